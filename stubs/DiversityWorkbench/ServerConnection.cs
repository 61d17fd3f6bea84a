// Stand-in for the outside DiversityWorkbench library: server, database and login of a connection.
using System.Data.SqlClient;

namespace DiversityWorkbench
{
    public class ServerConnection
    {
        #region Construction

        /// <summary>
        /// Takes server ("Data Source"), database ("Initial Catalog"), login ("User ID") and
        /// password from the connection string; other keys are not kept.
        /// </summary>
        public ServerConnection(string ConnectionString)
        {
            SqlConnectionStringBuilder Builder = new SqlConnectionStringBuilder(ConnectionString ?? "");
            this.DatabaseServer = Builder.DataSource;
            this.DatabaseName = Builder.InitialCatalog;
            this.LoginName = Builder.UserID;
            this.Password = Builder.Password;
        }

        #endregion

        #region Properties

        public string DatabaseServer { get; set; }

        public string DatabaseName { get; set; }

        public string LoginName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// "Data Source=…;Initial Catalog=…;User ID=…;Password=…;" (callers replace
        /// "Initial Catalog=X;" in it).
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return "Data Source=" + this.DatabaseServer + ";Initial Catalog=" + this.DatabaseName
                    + ";User ID=" + this.LoginName + ";Password=" + this.Password + ";";
            }
        }

        #endregion
    }
}
