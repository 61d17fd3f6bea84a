/*
 * Keeps the cached last-identification name of a project's identification units in line with their
 * identifications. The constructor shows the chosen project, or asks for one when the project ID
 * is "-1". The button runs one UPDATE for that project and reports how many rows changed. On
 * failure it shows the error in the label and a message box and writes it to the error log.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace IxreZa.Wartung
{
    public partial class FormWartung : Form
    {
        #region Construction

        public FormWartung()
        {
            this.InitializeComponent();
            if (Connection.ProjectID() == "-1")
                this.labelProjekt.Text = "Bitte ein Projekt auswählen";
            else
                this.labelProjekt.Text = "Projekt: " + Connection.Project();
        }

        #endregion

        #region LastIdentificationCache

        /// <summary>
        /// Sets LastIdentificationCache of the project's finds to the TaxonomicName of their
        /// latest identification (highest IdentificationSequence) where it differs or is NULL.
        /// Finds without any identification are left as they are.
        /// </summary>
        private void buttonAktualisieren_Click(object sender, EventArgs e)
        {
            if (Connection.ProjectID() == "-1")
            {
                this.labelErgebnis.Text = "Bitte ein Projekt auswählen";
                return;
            }
            // Correlated subquery on the outer IdentificationUnit row, pasted twice as text so
            // that SET and the comparison both use the same highest-sequence name.
            string Latest = "(SELECT TOP 1 I.TaxonomicName FROM Identification AS I "
                + "WHERE I.CollectionSpecimenID = IdentificationUnit.CollectionSpecimenID AND I.IdentificationUnitID = IdentificationUnit.IdentificationUnitID "
                + "ORDER BY I.IdentificationSequence DESC)";
            // Without EXISTS, units with no identification would get NULL from the subquery, and a
            // NULL cache would be rewritten to NULL and counted. The final condition skips rows
            // already equal, so only real changes are counted.
            string SQL = "UPDATE IdentificationUnit SET LastIdentificationCache = " + Latest + " "
                + "WHERE CollectionSpecimenID IN (SELECT CollectionSpecimenID FROM CollectionProject WHERE ProjectID = @ProjectID) "
                + "AND EXISTS (SELECT * FROM Identification AS I WHERE I.CollectionSpecimenID = IdentificationUnit.CollectionSpecimenID AND I.IdentificationUnitID = IdentificationUnit.IdentificationUnitID) "
                + "AND (LastIdentificationCache IS NULL OR LastIdentificationCache <> " + Latest + ")";
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection con = new SqlConnection(Connection.ConnectionString()))
                using (SqlCommand cmd = new SqlCommand(SQL, con))
                {
                    // The "-1" check above guarantees a chosen project; a non-numeric ID throws
                    // here and is reported by the catch.
                    cmd.Parameters.Add("@ProjectID", SqlDbType.Int).Value = int.Parse(Connection.ProjectID());
                    con.Open();
                    // Rows actually changed, e.g. three units with new names give "3 Einträge
                    // aktualisiert".
                    int Count = cmd.ExecuteNonQuery();
                    this.labelErgebnis.Text = Count.ToString() + " Einträge aktualisiert";
                }
            }
            catch (Exception ex)
            {
                this.labelErgebnis.Text = "Fehler: " + ex.Message;
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // Reached after success and after a caught error, since the catch does not rethrow.
            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
