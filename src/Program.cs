using System;
using System.Windows.Forms;

namespace IxreZa
{
    static class Program
    {
        /// <summary>
        /// The program's start: the login dialog, then the main window (disabled when the login
        /// was cancelled).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login();
            Application.Run(new FormIxreZa());
        }

        /// <summary>
        /// Shows the login dialog for the server and login of the settings and hands its result
        /// to Connection.
        /// </summary>
        internal static void Login()
        {
            DiversityWorkbench.ServerConnection SC = new DiversityWorkbench.ServerConnection("Data Source=" + Properties.Settings.Default.Server + ";Initial Catalog=DiversityCollection_IxreZaTest;User ID=" + Properties.Settings.Default.Login + ";Password=;");
            DiversityWorkbench.Forms.FormConnectToDatabase f = new DiversityWorkbench.Forms.FormConnectToDatabase(SC);
            Connection.setServerConnection(f.ShowDialog() == DialogResult.OK ? SC : null);
        }
    }
}
