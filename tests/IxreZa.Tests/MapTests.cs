/*
 * Checks the map path from search to legend. The test logs in, switches to production and searches
 * project 1 for Carex flacca with subordinate taxa and synonyms. It then fills the colour dialog,
 * opens the map and the legend, and finally checks the filtered map table. The symbol and colour
 * settings live in the file that Karte.SettingFile names. The test saves that file's contents and
 * deletes it so the map starts without settings; the finally block writes the contents back, or
 * deletes the file again if none existed. Map objects are read from the tags of the geography
 * form's list view and compared with the seeded finds.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DiversityWorkbench.Spreadsheet;
using WpfSamplingPlotPage;
using Xunit;

namespace IxreZa.Tests
{
    [Collection("Server")]
    public class MapTests
    {
        private ServerFixture _Server;

        public MapTests(ServerFixture Server)
        {
            this._Server = Server;
        }

        /// <summary>
        /// Project 1, Carex flacca with subordinate taxa and synonyms: finds 301 (5813/1, status 3,
        /// 2019, first collector Schmidt), 302 (5813/24, D, 2018), 303 (5814/3, no status, 2020),
        /// 307 (5916/3, 2, 2016).
        /// </summary>
        [Fact]
        public void MapShowsTheFindsAtTheirQuadrantsWithTheSymbolsAndColoursOfTheColourDialog()
        {
            this._Server.Login("editor", "Editor#2019");
            using (FormIxreZa f = new FormIxreZa())
            {
                f.Show();
                Ui.Call(f, "labelTest_Click");
                string File = Karte.SettingFile();
                string Saved = System.IO.File.Exists(File) ? System.IO.File.ReadAllText(File) : null;
                // The file is deleted even if it is absent, because File.Delete does not throw for
                // a missing file.
                System.IO.File.Delete(File);
                try
                {
                    ComboBox Project = Ui.Field<ComboBox>(f, "comboBoxProject");
                    // Selects by ProjectID rather than by name, using the index of the row whose
                    // ProjectID is 1 in the combo box's DataTable.
                    Project.SelectedIndex = ((DataTable)Project.DataSource).Rows.IndexOf(((DataTable)Project.DataSource).Select("ProjectID = 1")[0]);
                    Ui.Call(f, "comboBoxProject_SelectionChangeCommitted");
                    ComboBox Taxon = Ui.Field<ComboBox>(f, "comboBoxTaxon");
                    Taxon.Text = "Carex flacca";
                    // The drop-down handler runs after the text is typed so that FindStringExact
                    // can find the item; the commit handler is then called by hand.
                    Ui.Call(f, "comboBoxTaxon_DropDown");
                    Taxon.SelectedIndex = Taxon.FindStringExact("Carex flacca");
                    Ui.Call(f, "comboBoxTaxon_SelectionChangeCommitted");
                    Ui.Field<CheckBox>(f, "checkBoxHierarchy").Checked = true;
                    Ui.Field<CheckBox>(f, "checkBoxSynonyms").Checked = true;
                    Ui.Call(f, "buttonSuche_Click");
                    Assert.Equal("4 Funde", Ui.Field<Label>(f, "labelResult").Text);

                    // Nothing saved yet: the map asks for colours and symbols first.
                    Assert.Equal("", new Karte().Sheet().GeographyColorColumn);
                    Assert.Equal("", new Karte().Sheet().GeographySymbolColumn);

                    // The colour dialog, as the user fills it: symbols by status, colours by year.
                    Ui.OnDialog<FormMapSymbols>(d =>
                    {
                        // Symbols are taken from the last-status column and colours from the
                        // AverageYear column.
                        Ui.Field<ComboBox>(d, "comboBoxSymbolColumn").SelectedItem = "letzter_Status";
                        Ui.Field<ComboBox>(d, "comboBoxColorColumn").SelectedItem = "AverageYear";
                        DataGridView Symbols = Ui.Field<DataGridView>(d, "dataGridViewSymbols");
                        // The rows are cleared first, so only the three symbol entries and two
                        // colour entries given here count.
                        Symbols.Rows.Clear();
                        Symbols.Rows.Add("D", "Cross");
                        Symbols.Rows.Add("3", "Square");
                        Symbols.Rows.Add("2", "Triangle");
                        DataGridView Colors = Ui.Field<DataGridView>(d, "dataGridViewColors");
                        Colors.Rows.Clear();
                        Colors.Rows.Add("2019", "Red");
                        Colors.Rows.Add("2016", "Blue");
                        Ui.Field<Button>(d, "buttonOK").PerformClick();
                    });
                    Ui.Call(f, "buttonMapColor_Click");
                    // Pressing OK in the dialog stored the settings file.
                    Assert.True(System.IO.File.Exists(File));

                    Ui.Call(f, "buttonSpreadsheetMap_Click");
                    // Single fails if no geography form is open, or if more than one is.
                    Form Map = Application.OpenForms.OfType<DiversityWorkbench.FormGeography>().Single();
                    List<GeoObject> O = Ui.Field<ListView>(Map, "listViewObjects").Items.Cast<ListViewItem>().Select(i => (GeoObject)i.Tag).ToList();
                    Map.Close();
                    Assert.Equal(new[] { "5813/1", "5813/2", "5814/3", "5916/3" }, O.Select(o => o.Identifier).OrderBy(s => s));
                    // Worked value: TK25 5814 = row 58, column 14: north edge 55°54′ − 57·6′ = 50°12′,
                    // west edge 5°50′ + 13·10′ = 8°00′; quadrant 3 (SW): 50°09′–50°06′ N, 8°00′–8°05′ E.
                    GeoObject Q = O.Single(o => o.Identifier == "5814/3");
                    Assert.Equal(50.15, Q.North, 6);
                    Assert.Equal(50.10, Q.South, 6);
                    Assert.Equal(8.0, Q.West, 6);
                    Assert.Equal(8 + 5 / 60.0, Q.East, 6);
                    // 303 has no status and no symbol row, and it is shown with the circle.
                    Assert.Equal(SymbolType.Circle, Q.Symbol);
                    Assert.Contains("Jahr: 2020", Q.Text);
                    GeoObject Q1 = O.Single(o => o.Identifier == "5813/1");
                    Assert.Equal(SymbolType.Square, Q1.Symbol);
                    // Colours are compared with ToArgb, because Color equality also compares
                    // whether a colour is a named colour.
                    Assert.Equal(Color.Red.ToArgb(), Q1.Color.ToArgb());
                    Assert.Contains(": Schmidt, Peter", Q1.Text);
                    GeoObject Q4 = O.Single(o => o.Identifier == "5916/3");
                    Assert.Equal(SymbolType.Triangle, Q4.Symbol);
                    Assert.Equal(Color.Blue.ToArgb(), Q4.Color.ToArgb());

                    Ui.Call(f, "buttonMapLegende_Click");
                    Form Legend = Application.OpenForms.OfType<FormMapLegend>().Single();
                    // Legend symbols come out sorted by value (2, 3, D), while colours keep the
                    // dialog's order, 2019 and then 2016.
                    Assert.Equal(new[] { "2", "3", "D" }, Ui.Field<ListView>(Legend, "listViewSymbols").Items.Cast<ListViewItem>().Select(i => i.Text));
                    Assert.Equal(new[] { "2019", "2016" }, Ui.Field<ListView>(Legend, "listViewColors").Items.Cast<ListViewItem>().Select(i => i.Text));
                    Legend.Close();

                    // The status filter compares the chosen status's AnalysisResult, not its display text.
                    ComboBox Status = Ui.Field<ComboBox>(f, "comboBoxStatus");
                    Ui.Call(f, "comboBoxStatus_DropDown");
                    Status.SelectedIndex = Status.FindStringExact("D - Daten unzureichend");
                    // DtMap is called directly; with status D chosen, only the find at 5813/2
                    // remains.
                    Assert.Equal(new[] { "5813/2" }, ((DataTable)Ui.Call(f, "DtMap")).Rows.Cast<DataRow>().Select(r => r["TK25_Quad"].ToString()));
                }
                finally
                {
                    // Restores the settings file that existed before the test, or removes the one
                    // the test created.
                    if (Saved != null)
                        System.IO.File.WriteAllText(File, Saved);
                    else
                        System.IO.File.Delete(File);
                }
            }
        }
    }
}
