using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxreZa.Tests
{
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) on a free port with a fresh data folder.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        private Process _Server;

        public int Port { get; private set; }

        public ServerFixture()
        {
            this.Start();
        }

        /// <summary>
        /// A new server with fresh seeded catalogs, for tests that need the seed unchanged.
        /// </summary>
        public void Restart()
        {
            this.Dispose();
            this.Start();
        }

        private void Start()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            this.Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string Data = Path.Combine(Path.GetTempPath(), "ixreza-test-" + Guid.NewGuid().ToString("N"));
            string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Exe + "\" " + this.Port + " \"" + Data + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            this._Server = Process.Start(psi);
            string line;
            while ((line = this._Server.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
            {
            }
            System.Data.SqlClient.SqlConnection.ClearAllPools();
        }

        /// <summary>
        /// Logs in through the program's own start (Program.Login with the login dialog) and
        /// returns the dialog's message; a failed login is cancelled.
        /// </summary>
        public string Login(string Login, string Password)
        {
            string Message = "";
            Ui.OnDialog<DiversityWorkbench.Forms.FormConnectToDatabase>(f =>
            {
                Ui.Field<TextBox>(f, "textBoxServer").Text = "127.0.0.1," + this.Port;
                Ui.Field<TextBox>(f, "textBoxLogin").Text = Login;
                Ui.Field<TextBox>(f, "textBoxPassword").Text = Password;
                Ui.Field<Button>(f, "buttonConnect").PerformClick();
                if (f.Visible)
                {
                    Message = Ui.Field<Label>(f, "labelMessage").Text;
                    Ui.Field<Button>(f, "buttonCancel").PerformClick();
                }
            });
            Program.Login();
            return Message;
        }

        public void Dispose()
        {
            if (this._Server != null && !this._Server.HasExited)
                this._Server.Kill();
            this._Server = null;
        }
    }

    /// <summary>
    /// Drives forms as the user would: their controls and handlers, and modal dialogs from a timer.
    /// </summary>
    public static class Ui
    {
        public static T Field<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        /// <summary>
        /// Calls a handler or other private method of the form, e.g. Call(f, "buttonSuche_Click").
        /// </summary>
        public static object Call(object Owner, string Method, params object[] Args)
        {
            MethodInfo m = Owner.GetType().GetMethod(Method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (Args.Length == 0 && m.GetParameters().Length == 2)
                Args = new object[] { null, EventArgs.Empty };
            try
            {
                return m.Invoke(Owner, Args);
            }
            catch (TargetInvocationException ex)
            {
                // A handler that throws shows no dialog: its waiting action must not take the next one.
                if (_Waiting != null)
                    _Waiting.Dispose();
                throw ex.InnerException;
            }
        }

        private static Timer _Waiting;

        /// <summary>
        /// Runs the action on the next modal dialog of type T that opens (start it before the click
        /// that shows the dialog).
        /// </summary>
        public static void OnDialog<T>(Action<T> Action) where T : Form
        {
            Timer t = new Timer();
            _Waiting = t;
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible && f.Modal)
                    {
                        t.Stop();
                        t.Dispose();
                        Action((T)f);
                        return;
                    }
                }
            };
            t.Start();
        }
    }
}
