/*
 * Checks three forms against the shared server. The export form lists one taxon per quadrant and
 * writes the list as a tab-separated file with a header. The maintenance form corrects a stale
 * LastIdentificationCache and reports how many entries it changed. The main window shows its
 * maintenance button only to the admin login. Database and project are set before each form is
 * created, the order these tests keep.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxreZa.Export;
using IxreZa.Wartung;
using Xunit;

namespace IxreZa.Tests
{
    [Collection("Server")]
    public class FormsTests
    {
        private readonly ServerFixture _Server;

        public FormsTests(ServerFixture Server)
        {
            this._Server = Server;
        }

        [Fact]
        public void ExportListsTheTaxaOfEachQuadrantAndWritesThem()
        {
            // Fresh seed: unit 305 (5915/4) still has its stale cache 'Primula elatior'.
            this._Server.Restart();
            this._Server.Login("admin", "Admin#2019");
            Connection.ChangeDatabase();
            Connection.setProjectID(1);
            string[] Expected = { "5813/1\tCarex flacca", "5813/2\tCarex flacca subsp. erythrostachys", "5814/1\tPulsatilla vulgaris",
                "5814/3\tCarex glauca", "5915/2\tCarex flava", "5915/4\tPrimula elatior", "5916/3\tCarex flacca" };
            string File = Path.GetTempFileName();
            using (FormExport f = new FormExport())
            {
                f.Show();
                DataGridView Grid = Ui.Field<DataGridView>(f, "dataGridViewExport");
                // Each grid row is turned into quadrant, tab, taxon, the same shape as a file
                // line, so one Expected array serves both checks.
                List<string> Rows = Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "\t" + r.Cells[1].Value).ToList();
                Assert.Equal(Expected, Rows);
                Ui.Call(f, "WriteFile", File);
            }
            string[] Lines = System.IO.File.ReadAllLines(File);
            // The file begins with a header line, and Skip(1) drops it before the data rows are
            // compared.
            Assert.Equal("TK25_Quadrant\tTaxon", Lines[0]);
            Assert.Equal(Expected, Lines.Skip(1));
        }

        [Fact]
        public void MaintenanceCorrectsAStaleCacheAndReportsTheCount()
        {
            this._Server.Login("admin", "Admin#2019");
            Connection.ChangeDatabase();
            Connection.setProjectID(1);
            // Puts a wrong cache on unit 305, so exactly one entry differs from what maintenance
            // computes.
            Assert.True(Connection.ExecuteSQL("UPDATE IdentificationUnit SET LastIdentificationCache = 'Primula elatior' WHERE IdentificationUnitID = 305"));
            using (FormWartung f = new FormWartung())
            {
                Label Ergebnis = Ui.Field<Label>(f, "labelErgebnis");
                Ui.Call(f, "buttonAktualisieren_Click");
                Assert.Equal("1 Einträge aktualisiert", Ergebnis.Text);
                DataTable dt = new DataTable();
                Connection.FillTable("SELECT LastIdentificationCache FROM IdentificationUnit WHERE IdentificationUnitID = 305", dt, false);
                Assert.Equal("Primula veris", dt.Rows[0][0]);
                // A second run finds nothing left to change and reports 0, which shows that the
                // first run stored its correction.
                Ui.Call(f, "buttonAktualisieren_Click");
                Assert.Equal("0 Einträge aktualisiert", Ergebnis.Text);
            }
        }

        /// <summary>
        /// Runs once per login: admin expects the button to be visible, editor expects it hidden.
        /// </summary>
        [Theory]
        [InlineData("admin", "Admin#2019", true)]
        [InlineData("editor", "Editor#2019", false)]
        public void WartungIsShownOnlyToTheAdministrator(string Login, string Password, bool Visible)
        {
            this._Server.Login(Login, Password);
            using (FormIxreZa f = new FormIxreZa())
            {
                f.Show();
                Assert.Equal(Visible, Ui.Field<Button>(f, "buttonWartung").Visible);
            }
        }
    }
}
