/*
 * Shows an info dialog with the program version and the database and user of the current
 * Connection session.
 */
using System;
using System.Windows.Forms;

namespace IxreZa
{
    public partial class FormAbout : Form
    {
        #region Construction

        public FormAbout()
        {
            this.InitializeComponent();
            // Runs in the constructor, so the labels hold the values from when the dialog was
            // created.
            this.initForm();
        }

        /// <summary>
        /// Shows the program's version and the database and user of the current session.
        /// </summary>
        private void initForm()
        {
            this.labelVersion.Text = "Version: " + Application.ProductVersion;
            this.labelDatabase.Text = "Datenbank: " + Connection.Database();
            this.labelUser.Text = "Benutzer: " + Connection.UserName();
        }

        #endregion

        #region Buttons

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
