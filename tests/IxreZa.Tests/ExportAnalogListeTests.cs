/*
 * Tests the form that matches a list of taxon names, read from a text file, against the server's
 * names. Matched logs in, writes the lines to a temporary file, points the form at that file and
 * runs the match, then returns the form together with its source grid. Each test reads the grid
 * row by row through Row and checks which lines were filled, kept or left empty. The hierarchy
 * test then builds a tree from the grid's rows.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxreZa.Export;
using Xunit;

namespace IxreZa.Tests
{
    /// <summary>
    /// Job 17: a taxon list matched against TaxonSynonymy of DiversityTaxonNames_Plants.
    /// </summary>
    [Collection("Server")]
    public class ExportAnalogListeTests
    {
        /// <summary>
        /// The shared fixture, injected through the "Server" collection, so these tests use the
        /// same server as the other classes in that collection.
        /// </summary>
        private readonly ServerFixture _Server;

        public ExportAnalogListeTests(ServerFixture Server)
        {
            this._Server = Server;
        }

        private static string[] Row(DataGridView Grid, int Row)
        {
            // Reads cells 0 to 4 of one row as strings. A cell whose value is null or not a string
            // gives null, which is how the tests express a line that was not filled.
            return Enumerable.Range(0, 5).Select(c => Grid[c, Row].Value as string).ToArray();
        }

        private FormExportAnalogListe Matched(out DataGridView Grid, params string[] Lines)
        {
            this._Server.Login("reader", "Reader#2019");
            string File = Path.GetTempFileName();
            // Each argument becomes one line of the file, so each name lands in its own grid row,
            // in the given order.
            System.IO.File.WriteAllLines(File, Lines);
            FormExportAnalogListe f = new FormExportAnalogListe();
            f.Show();
            Ui.Field<TextBox>(f, "textBoxSourceFile").Text = File;
            // The file is loaded first and matched after that; the grid read afterwards holds the
            // result of both steps.
            Ui.Call(f, "SetFile", true);
            Ui.Call(f, "buttonQuelleAbgleichen_Click");
            Grid = Ui.Field<DataGridView>(f, "dataGridViewQuelle");
            return f;
        }

        [Fact]
        public void AUniqueNameIsFilledAnAmbiguousOneKeptAndAnUnknownOneLeftEmpty()
        {
            DataGridView Grid;
            using (this.Matched(out Grid, "Carex flava", "Carex fla", "Bellis perennis"))
            {
                // A unique match: the input name, followed by the found name and its ID 101, given
                // twice.
                Assert.Equal(new[] { "Carex flava", "Carex flava", "101", "Carex flava", "101" }, Row(Grid, 0));
                // An ambiguous prefix and a name the server does not hold both leave columns 1 to
                // 4 null.
                Assert.Equal(new[] { "Carex fla", null, null, null, null }, Row(Grid, 1));
                Assert.Equal(new[] { "Bellis perennis", null, null, null, null }, Row(Grid, 2));
            }
        }

        [Fact]
        public void ANameChosenForAnAmbiguousLineFillsItsRow()
        {
            DataGridView Grid;
            using (FormExportAnalogListe f = this.Matched(out Grid, "Carex flava", "Carex fla"))
            {
                // A line that was not ambiguous has no names to choose from: a message, no choice.
                Grid[0, 0].Selected = true;
                bool Message = false;
                // The hook only records that a dialog appeared and closes it, so the handler call
                // below can return.
                Ui.OnDialog<Form>(d => { Message = true; d.Close(); });
                Ui.Call(f, "buttonNamenAbgleichen_Click");
                Assert.True(Message);
                Grid.ClearSelection();
                Grid[0, 1].Selected = true;
                Ui.OnDialog<DiversityWorkbench.FormGetStringFromList>(d =>
                {
                    ListBox List = Ui.Field<ListBox>(d, "listBox");
                    // Picks the entry whose TaxonName is Carex flacca. If it is missing, FindIndex
                    // gives -1 and the row assertion below fails.
                    List.SelectedIndex = List.Items.Cast<System.Data.DataRowView>().ToList().FindIndex(r => r["TaxonName"].ToString() == "Carex flacca");
                    Ui.Field<Button>(d, "buttonOK").PerformClick();
                });
                Ui.Call(f, "buttonNamenAbgleichen_Click");
                Assert.Equal(new[] { "Carex fla", "Carex flacca", "102", "Carex flacca", "102" }, Row(Grid, 1));
            }
        }

        [Fact]
        public void TheHierarchyHoldsTheLowerTaxaAndSynonymsOfEachAcceptedName()
        {
            DataGridView Grid;
            using (FormExportAnalogListe f = this.Matched(out Grid, "Pulsatilla vulgaris"))
            {
                // A row added by hand stands for the genus with ID 100, so the tree gets a node
                // for it beside the matched species.
                Grid.Rows.Add("Carex", "Carex", "100", "Carex", "100");
                Ui.Call(f, "buttonGetHierarchy_Click");
                TreeView Tree = Ui.Field<TreeView>(f, "treeViewHierarchy");
                Assert.Equal(new[] { "Carex", "Pulsatilla vulgaris" }, Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Under the genus come the lower names and the synonym Carex glauca, in the order
                // the tree lists them.
                Assert.Equal(new[] { "Carex flava", "Carex flacca", "Carex flacca subsp. erythrostachys", "Carex glauca" },
                    Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Anemone pulsatilla" }, Tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }
    }
}
