// Stand-in for the outside DiversityWorkbench library: shows the record of a references catalog
// that a URI names.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DiversityWorkbench
{
    public partial class FormRemoteQuery : Form
    {
        #region Construction

        /// <summary>
        /// The URI's last path segment is the RefID, e.g. http://tnt.diversityworkbench.de/References_IxreZa/3.
        /// </summary>
        public FormRemoteQuery(string URI, Reference Reference)
        {
            this.InitializeComponent();
            this.labelURI.Text = URI;
            this.showRecord(URI, Reference);
        }

        #endregion

        #region Record

        /// <summary>
        /// Lists each column name and value of the ReferenceTitle row with the URI's RefID.
        /// </summary>
        private void showRecord(string URI, Reference Reference)
        {
            string Segment = URI.TrimEnd('/');
            Segment = Segment.Substring(Segment.LastIndexOf('/') + 1);
            int RefID;
            if (!int.TryParse(Segment, out RefID))
            {
                this.labelMessage.Text = "Keine RefID in der URI " + URI;
                return;
            }
            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection Con = new SqlConnection(Reference.ServerConnection.ConnectionString))
                using (SqlCommand Cmd = new SqlCommand("SELECT * FROM ReferenceTitle WHERE RefID = @RefID", Con))
                {
                    Cmd.Parameters.Add("@RefID", SqlDbType.Int).Value = RefID;
                    using (SqlDataAdapter Adapter = new SqlDataAdapter(Cmd))
                    {
                        Adapter.Fill(dt);
                    }
                }
                if (dt.Rows.Count == 0)
                {
                    this.labelMessage.Text = "Kein Eintrag für " + URI;
                    return;
                }
                foreach (DataColumn Column in dt.Columns)
                {
                    object Value = dt.Rows[0][Column];
                    this.dataGridViewRecord.Rows.Add(Column.ColumnName, Value == DBNull.Value ? "" : Value.ToString());
                }
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                this.labelMessage.Text = ex.Message;
            }
        }

        #endregion
    }
}
