/*
 * Lists, for the chosen project, each distinct pair of TK25 quadrant and last-identified taxon in
 * a read-only grid, and saves the grid as a text file. On Load, initForm checks the project
 * through Connection, then fillExport runs one parameterised query into a fresh DataTable that is
 * bound to the grid. The Speichern button is enabled only when a project is set and that query
 * succeeded. WriteFile then reads the grid, not the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IxreZa.Export
{
    public partial class FormExport : Form
    {
        #region Construction

        /// <summary>
        /// Replaced on each fill and used as the grid's DataSource.
        /// </summary>
        private DataTable _DtExport;

        public FormExport()
        {
            this.InitializeComponent();
        }

        private void FormExport_Load(object sender, EventArgs e)
        {
            this.initForm();
        }

        /// <summary>
        /// Lists the taxa per TK25 quadrant of the chosen project. Without a project the form only
        /// says so and nothing can be saved.
        /// </summary>
        private void initForm()
        {
            // Connection reports "-1" as the project ID when none is chosen, so the query is never
            // run in that case.
            if (Connection.ProjectID() == "-1")
            {
                this.labelProjekt.Text = "Bitte ein Projekt auswählen";
                this.buttonSpeichern.Enabled = false;
                return;
            }
            this.labelProjekt.Text = "Projekt: " + Connection.Project();
            // A failed query returns false here, which leaves the save button disabled.
            this.buttonSpeichern.Enabled = this.fillExport();
        }

        #endregion

        #region Data

        /// <summary>
        /// One row per quadrant (TK25 sheet + "/" + first digit of the quadrant, as DtMap forms it)
        /// and taxon of the last identification of the project's finds. Returns false on an error.
        /// </summary>
        private bool fillExport()
        {
            // DISTINCT collapses many finds of one taxon in a quadrant into one row. For example,
            // Location1 "6534" with Location2 "23" gives "6534/2". Rows whose Location2 is empty
            // or NULL fail LEN(...) > 0, so SUBSTRING always has a first character to take.
            string SQL = "SELECT DISTINCT L.Location1 + '/' + SUBSTRING(L.Location2, 1, 1) AS TK25_Quadrant, U.LastIdentificationCache AS Taxon "
                + "FROM CollectionEventLocalisation AS L "
                + "INNER JOIN CollectionSpecimen AS S ON S.CollectionEventID = L.CollectionEventID "
                + "INNER JOIN CollectionProject AS P ON P.CollectionSpecimenID = S.CollectionSpecimenID "
                + "INNER JOIN IdentificationUnit AS U ON U.CollectionSpecimenID = S.CollectionSpecimenID "
                + "WHERE L.LocalisationSystemID = 3 AND LEN(L.Location2) > 0 AND P.ProjectID = @ProjectID "
                + "AND U.LastIdentificationCache IS NOT NULL "
                + "ORDER BY TK25_Quadrant, Taxon";
            try
            {
                // A new table on each call keeps rows from an earlier fill from being appended to.
                this._DtExport = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(SQL, Connection.ConnectionString()))
                {
                    // The ID is passed as an int parameter. A non-numeric value makes int.Parse
                    // throw, which the catch turns into a false result.
                    da.SelectCommand.Parameters.Add("@ProjectID", SqlDbType.Int).Value = int.Parse(Connection.ProjectID());
                    da.Fill(this._DtExport);
                }
                this.dataGridViewExport.DataSource = this._DtExport;
                this.labelAnzahl.Text = this._DtExport.Rows.Count.ToString() + " Zeile(n)";
                return true;
            }
            catch (Exception ex)
            {
                // The error is logged and shown, and the grid keeps whatever it was bound to
                // before.
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
        }

        #endregion

        #region Save

        private void buttonSpeichern_Click(object sender, EventArgs e)
        {
            // Starts in the module's workbench folder, creating it if missing.
            DirectoryInfo diModule = new DirectoryInfo(DiversityWorkbench.WorkbenchResources.WorkbenchDirectory.WorkbenchDirectoryModule());
            // Creating the folder first means InitialDirectory points at a folder that exists.
            if (!diModule.Exists) diModule.Create();
            this.saveFileDialog.InitialDirectory = diModule.FullName;
            this.saveFileDialog.FileName = "Sippen_je_Quadrant.txt";
            this.saveFileDialog.Filter = "Text Files|*.txt|All Files|*.*";
            // Nothing is written on Cancel or when the name is empty.
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK && this.saveFileDialog.FileName.Length > 0)
                this.WriteFile(this.saveFileDialog.FileName);
        }

        /// <summary>
        /// Writes the grid as tab-separated text (UTF-8): a header line with the column names,
        /// then one line per row.
        /// </summary>
        private void WriteFile(string Path)
        {
            try
            {
                // The false argument overwrites any existing file, and Encoding.UTF8 writes a byte
                // order mark at its start.
                using (StreamWriter sw = new StreamWriter(Path, false, Encoding.UTF8))
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (DataGridViewColumn C in this.dataGridViewExport.Columns)
                    {
                        if (sb.Length > 0) sb.Append('\t');
                        sb.Append(C.HeaderText);
                    }
                    sw.WriteLine(sb.ToString());
                    foreach (DataGridViewRow R in this.dataGridViewExport.Rows)
                    {
                        // Skips the grid's placeholder row for new entries.
                        if (R.IsNewRow) continue;
                        sb.Clear();
                        foreach (DataGridViewCell Cell in R.Cells)
                        {
                            // A tab goes before every cell except the first, giving lines such as
                            // "6534/2\tTaxon".
                            if (Cell.ColumnIndex > 0) sb.Append('\t');
                            // A null cell becomes an empty field, so each line still has the same
                            // number of tabs.
                            if (Cell.Value != null) sb.Append(Cell.Value.ToString());
                        }
                        sw.WriteLine(sb.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from opening or writing the file are logged and shown, and the dialog
                // stays open.
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
