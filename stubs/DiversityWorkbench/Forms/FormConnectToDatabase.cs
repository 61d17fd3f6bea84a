// Stand-in for the outside DiversityWorkbench library: login dialog that tries the connection.
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DiversityWorkbench.Forms
{
    public partial class FormConnectToDatabase : Form
    {
        private ServerConnection _ServerConnection;

        #region Construction

        /// <summary>
        /// Shows server, login and password of the connection; "Verbinden" writes them back.
        /// </summary>
        public FormConnectToDatabase(ServerConnection ServerConnection)
        {
            this.InitializeComponent();
            this._ServerConnection = ServerConnection;
            this.textBoxServer.Text = ServerConnection.DatabaseServer;
            this.textBoxLogin.Text = ServerConnection.LoginName;
            this.textBoxPassword.Text = ServerConnection.Password;
            if (!string.IsNullOrEmpty(ServerConnection.DatabaseName))
                this.Text = "Verbindung zur Datenbank " + ServerConnection.DatabaseName;
        }

        #endregion

        #region Connect

        /// <summary>
        /// Closes with OK when the connection opens; otherwise shows the server's message and stays
        /// open.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            this._ServerConnection.DatabaseServer = this.textBoxServer.Text.Trim();
            this._ServerConnection.LoginName = this.textBoxLogin.Text.Trim();
            this._ServerConnection.Password = this.textBoxPassword.Text;
            this.labelMessage.Text = "";
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection Con = new SqlConnection(this._ServerConnection.ConnectionString))
                {
                    Con.Open();
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SqlException ex)
            {
                this.labelMessage.Text = ex.Errors.Count > 0 ? ex.Errors[0].Message : ex.Message;
            }
            catch (Exception ex)
            {
                DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
                this.labelMessage.Text = ex.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
