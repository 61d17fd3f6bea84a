/*
 * Drives the main window through its handlers against the seeded server. MainWindowBase logs in,
 * opens the form and by default switches it to production. Its helpers then pick combo box items,
 * run the search, select finds and list projects, all through Ui.Field and Ui.Call instead of real
 * clicks. Open must come first, because every helper reads _Form and only Open sets it.
 * MainWindowTests covers login, database switching, read-only projects, search widening and
 * filtering, and the details of a selected find. NewEntriesTests writes to the database, so its
 * Dispose restarts the server after each test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxreZa.Tests
{
    /// <summary>
    /// Jobs 1 to 9 of the main window, against the seed of stubs/SqlServer (project 1 'Kartierung
    /// Hessen': Carex flacca 301 and 307, its subspecies 302, its synonym Carex glauca 303).
    /// </summary>
    public abstract class MainWindowBase : IDisposable
    {
        protected readonly ServerFixture _Server;
        /// <summary>
        /// Stays null until Open runs; Dispose only closes it when it is set.
        /// </summary>
        protected FormIxreZa _Form;

        protected MainWindowBase(ServerFixture Server)
        {
            this._Server = Server;
        }

        /// <summary>
        /// The main window after the login, switched from the test database to production.
        /// </summary>
        protected FormIxreZa Open(string Login, string Password, bool Production = true)
        {
            this._Server.Login(Login, Password);
            this._Form = new FormIxreZa();
            this._Form.Show();
            // Lets queued window messages run, so the form finishes loading before any handler is
            // called.
            Application.DoEvents();
            // The default switches to production; passing false keeps the test database, as the
            // login tests do.
            if (Production)
                Ui.Call(this._Form, "labelTest_Click");
            return this._Form;
        }

        protected T Get<T>(string Name)
        {
            return Ui.Field<T>(this._Form, Name);
        }

        /// <summary>
        /// Chooses the item whose column has the text, as a user's choice in the drop-down does.
        /// </summary>
        protected void Choose(string ComboBox, string Column, string Text, string DropDown = null)
        {
            ComboBox cb = this.Get<ComboBox>(ComboBox);
            // The typed text goes in first, so a drop-down handler called next sees it.
            cb.Text = Text;
            if (DropDown != null)
                Ui.Call(this._Form, DropDown);
            // Finds the first item whose Column value equals Text. On a miss, the assertion
            // message names the missing text.
            int i = cb.Items.Cast<DataRowView>().ToList().FindIndex(r => r[Column].ToString() == Text);
            Assert.True(i > -1, Text);
            cb.SelectedIndex = i;
            // The handler is called only if the form declares a non-public instance method named
            // after the combo box, so a choice fires the same follow-up as a user's commit. Combo
            // boxes without such a method just keep the new index.
            if (typeof(FormIxreZa).GetMethod(ComboBox + "_SelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                Ui.Call(this._Form, ComboBox + "_SelectionChangeCommitted");
        }

        protected List<int> Search(string Taxon, bool SubTaxa = false, bool Synonyms = false)
        {
            // Every search picks the project and taxon afresh, and the two check boxes decide
            // whether subordinate taxa and synonyms widen it.
            this.Choose("comboBoxProject", "Project", "Kartierung Hessen");
            this.Choose("comboBoxTaxon", "TaxonName", Taxon, "comboBoxTaxon_DropDown");
            this.Get<CheckBox>("checkBoxHierarchy").Checked = SubTaxa;
            this.Get<CheckBox>("checkBoxSynonyms").Checked = Synonyms;
            return this.SearchAgain();
        }

        protected List<int> SearchAgain()
        {
            Ui.Call(this._Form, "buttonSuche_Click");
            // Reads the list box's data source as a DataTable and converts each row's
            // IdentificationUnitID to an int; this is the result the tests compare.
            return ((DataTable)this.Get<ListBox>("listBoxTaxa").DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["IdentificationUnitID"])).ToList();
        }

        protected void Select(params int[] UnitIDs)
        {
            ListBox lb = this.Get<ListBox>("listBoxTaxa");
            // Earlier selections are dropped first, and then each given ID's row is added, so
            // several finds can be selected together.
            lb.ClearSelected();
            foreach (int ID in UnitIDs)
                lb.SetSelected(lb.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt32(r["IdentificationUnitID"]) == ID), true);
        }

        public virtual void Dispose()
        {
            if (this._Form != null)
                this._Form.Dispose();
        }

        protected List<string> Projects()
        {
            // Returns the project names in the combo box's item order, including the empty first
            // item that the login tests expect.
            return this.Get<ComboBox>("comboBoxProject").Items.Cast<DataRowView>().Select(r => r["Project"].ToString()).ToList();
        }
    }

    [Collection("Server")]
    public class MainWindowTests : MainWindowBase
    {
        public MainWindowTests(ServerFixture Server) : base(Server)
        {
        }

        [Fact]
        public void LoginShowsTheProjectsAndAWrongPasswordLeavesTheWindowDisabled()
        {
            // Login returns text: a wrong password yields a message containing "Login failed", and
            // a window built afterwards keeps its main split container disabled.
            Assert.Contains("Login failed", this._Server.Login("editor", "falsch"));
            using (FormIxreZa f = new FormIxreZa())
                Assert.False(Ui.Field<SplitContainer>(f, "splitContainerMain").Enabled);

            // Passing false keeps the test database, so the project names carry the (Test) suffix
            // and the title names the test database.
            this.Open("editor", "Editor#2019", false);
            Assert.True(this.Get<SplitContainer>("splitContainerMain").Enabled);
            Assert.Equal(new[] { "", "Kartierung Hessen (Test)", "Rote Liste Nachsuche (Test)" }, this.Projects());
            Assert.StartsWith("IxreZa-Editor   DB: DiversityCollection_IxreZaTest   Benutzer: editor   Projekt:    Version: ", this._Form.Text);
            this._Form.Close();
            // Closing the window is expected to store the login name in the settings.
            Assert.Equal("editor", Properties.Settings.Default.Login);
        }

        [Fact]
        public void TheLabelSwitchesToProductionAndBackToTheTestDatabase()
        {
            this.Open("admin", "Admin#2019", false);
            Label Test = this.Get<Label>("labelTest");
            // One click switches to production and a second click switches back; the label text
            // and the project list follow each switch.
            Ui.Call(this._Form, "labelTest_Click");
            Assert.Equal("IxreZa", Test.Text);
            Assert.Equal(new[] { "", "Kartierung Hessen", "Rote Liste Nachsuche" }, this.Projects());
            Ui.Call(this._Form, "labelTest_Click");
            Assert.Equal("Test-Datenbank", Test.Text);
            Assert.Equal("DiversityCollection_IxreZaTest", Connection.Database());
        }

        [Fact]
        public void AReadOnlyProjectDisablesNewIdentificationAndStatus()
        {
            this.Open("editor", "Editor#2019");
            // For the editor this project is read-only, so both input boxes are disabled; choosing
            // Kartierung Hessen enables them again.
            this.Choose("comboBoxProject", "Project", "Rote Liste Nachsuche");
            Assert.False(this.Get<GroupBox>("groupBoxNeueBestimmung").Enabled);
            Assert.False(this.Get<GroupBox>("groupBoxNeuerStatus").Enabled);
            this.Choose("comboBoxProject", "Project", "Kartierung Hessen");
            Assert.True(this.Get<GroupBox>("groupBoxNeueBestimmung").Enabled);
            Assert.True(this.Get<GroupBox>("groupBoxNeuerStatus").Enabled);
        }

        [Fact]
        public void SubordinateTaxaAndSynonymsWidenTheSearchAndTheFiltersNarrowIt()
        {
            this.Open("reader", "Reader#2019");
            Label Result = this.Get<Label>("labelResult");
            // OrderBy makes each comparison independent of list order. Carex flacca alone gives
            // 301 and 307, adding subordinate taxa brings in 302, and adding synonyms brings in
            // 303.
            Assert.Equal(new[] { 301, 307 }, this.Search("Carex flacca").OrderBy(i => i));
            Assert.Equal("2 Funde", Result.Text);
            Assert.Equal(new[] { 301, 302, 307 }, this.Search("Carex flacca", true).OrderBy(i => i));
            Assert.Equal(new[] { 301, 302, 303, 307 }, this.Search("Carex flacca", true, true).OrderBy(i => i));

            // The TK filter 5813 keeps 301 and 302. Adding status D leaves only 302, and the label
            // switches to the singular.
            this.Choose("comboBoxTK", "TK", "5813", "comboBoxTK_DropDown");
            Assert.Equal(new[] { 301, 302 }, this.SearchAgain().OrderBy(i => i));
            this.Choose("comboBoxStatus", "DisplayText", "D - Daten unzureichend", "comboBoxStatus_DropDown");
            Assert.Equal(new[] { 302 }, this.SearchAgain());
            Assert.Equal("1 Fund", Result.Text);
            // With TK cleared and MISSING chosen, only the find without a status, 303, remains.
            this.Choose("comboBoxTK", "TK", "");
            this.Choose("comboBoxStatus", "DisplayText", "MISSING");
            Assert.Equal(new[] { 303 }, this.SearchAgain());
        }

        [Fact]
        public void TheSearchButtonNeedsATaxonAndIsOffAfterTheSearch()
        {
            this.Open("reader", "Reader#2019");
            Button Suche = this.Get<Button>("buttonSuche");
            this.Choose("comboBoxProject", "Project", "Kartierung Hessen");
            // With a project chosen but no taxon, the button stays off.
            Assert.False(Suche.Enabled);
            this.Choose("comboBoxTaxon", "TaxonName", "Carex flacca", "comboBoxTaxon_DropDown");
            Assert.True(Suche.Enabled);
            this.SearchAgain();
            // Running the search turns the button off again.
            Assert.False(Suche.Enabled);
        }

        [Fact]
        public void SelectingAFindShowsItsDetails()
        {
            this.Open("reader", "Reader#2019");
            this.Search("Carex flacca");
            this.Select(301);
            Assert.Equal("Nastätten, Mühlbachtal", this.Get<TextBox>("textBoxLocality").Text);
            // Dates appear as year/month/day without leading zeros, and an empty end date appears
            // as "-/-/-".
            Assert.Equal("2019/5/12", this.Get<TextBox>("textBoxDatumVon").Text);
            Assert.Equal("-/-/-", this.Get<TextBox>("textBoxDatumBis").Text);
            Assert.Equal("Carex flacca", this.Get<TextBox>("textBoxLastIdent").Text);
            Assert.Equal("+", this.Get<TextBox>("textBoxStatus1").Text);
            Assert.Equal("3", this.Get<TextBox>("textBoxLastStatus").Text);
            Assert.Equal("Die Seggen des westlichen Taunus", this.Get<TextBox>("textBoxReference").Text);
            Assert.Equal(2, this.Get<ListBox>("listBoxFinder").Items.Count);
            // The link ends with 102, the name ID of Carex flacca in the list-matching test, and
            // not with the unit ID 301.
            Assert.Equal("http://daten.ixreza.de/de/info_pflanzen.php?taxnr=102", this.Get<LinkLabel>("linkLabelLinkToBiB").Text);
        }

        [Fact]
        public void TheReferenceButtonShowsTheReferenceRecord()
        {
            this.Open("reader", "Reader#2019");
            this.Search("Carex flacca");
            this.Select(301);
            List<string> Values = null;
            // Reads the second column of the record grid in the dialog that the reference button
            // opens, then closes the dialog so the call below returns.
            Ui.OnDialog<DiversityWorkbench.FormRemoteQuery>(f =>
            {
                Values = Ui.Field<DataGridView>(f, "dataGridViewRecord").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "").ToList();
                f.Close();
            });
            Ui.Call(this._Form, "buttonSpecimenReference_Click");
            Assert.Contains("Die Seggen des westlichen Taunus", Values);
        }
    }

    /// <summary>
    /// New identifications and status values; the server is started anew after each test.
    /// </summary>
    [Collection("Server")]
    public class NewEntriesTests : MainWindowBase
    {
        public NewEntriesTests(ServerFixture Server) : base(Server)
        {
        }

        /// <summary>
        /// The form is disposed before the restart, and the restart removes the identifications and
        /// status values the test wrote before the next test runs.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this._Server.Restart();
        }

        [Fact]
        public void ANewIdentificationBecomesTheLastIdentification()
        {
            this.Open("editor", "Editor#2019");
            this.Search("Carex flacca", true);
            this.Select(307);
            this.Choose("comboBoxNewIdent", "TaxonName", "Carex flacca subsp. erythrostachys", "comboBoxNewIdent_DropDown");
            this.Get<TextBox>("textBoxNewIdentNotes").Text = "Ähren geprüft";
            Ui.Call(this._Form, "buttonNewIdent_Click");
            // After saving, the connection keeps 307 as the current unit.
            Assert.Equal("307", Connection.IdentificationUnitID());
            Assert.Equal("Carex flacca subsp. erythrostachys", this.Get<TextBox>("textBoxLastIdent").Text);
            Assert.EndsWith("; Ähren geprüft", this.Get<TextBox>("textBoxIdentificationNotes").Text);
            // textBoxIdent1 still holds the first identification, while the last one changes.
            Assert.Equal("Carex flacca", this.Get<TextBox>("textBoxIdent1").Text);
            // Without subordinate taxa, 307 drops out because its last identification is now the
            // subspecies, so only 301 is found.
            Assert.Equal(new[] { 301 }, this.Search("Carex flacca"));
        }

        [Fact]
        public void NewStatusValuesGetTheNextNumbers()
        {
            this.Open("editor", "Editor#2019");
            this.Search("Carex flacca");
            this.Select(301, 307);
            this.Choose("comboBoxStatusNeu", "DisplayText", "E", "comboBoxStatusNeu_DropDown");
            // E goes to both selected finds at once; D then goes to 301 alone.
            Ui.Call(this._Form, "buttonStatusNeuAlle_Click");
            this.Select(301);
            this.Choose("comboBoxStatusNeu", "DisplayText", "D - Daten unzureichend");
            Ui.Call(this._Form, "buttonStatusNeu_Click");
            Assert.Equal("D", this.Get<TextBox>("textBoxLastStatus").Text);
            DataTable dt = Connection.Select("SELECT IdentificationUnitID, AnalysisNumber, AnalysisResult FROM IdentificationUnitAnalysis WHERE AnalysisID = 2 AND IdentificationUnitID IN (301, 307) ORDER BY IdentificationUnitID, AnalysisNumber", false);
            // AnalysisNumber counts up per unit. 301 already had 1 and 2, so E gets 3 and D gets
            // 4; 307 had 1, so E gets 2.
            Assert.Equal(new[] { "301 1 +", "301 2 3", "301 3 E", "301 4 D", "307 1 2", "307 2 E" },
                dt.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
        }
    }
}
