/*
 * Holds the session in static fields and runs the program's queries against SQL Server through
 * ADO.NET. setServerConnection must come first: until it gets a non-null connection, every
 * connection string is empty and each query fails into the error handler. A chosen project
 * (setProjectID) scopes the project, sheet and find queries, and setUnitID then fixes the current
 * find and its collection event. A new login, a database switch or a new project clears that chain
 * back to -1 through resetProject. Database errors in Fill, ExecuteSQL and ChangeDatabase are
 * caught, logged and shown in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace IxreZa
{
    /// <summary>
    /// The state of the session: the server and login of the login dialog, the chosen
    /// collection database (the test database first, as the main window's label shows at its
    /// start), project and find. ConnectionString is empty until a login succeeded.
    /// </summary>
    public static class Connection
    {
        #region Session

        private const string DatabaseProduction = "DiversityCollection_IxreZa";
        private const string DatabaseTest = "DiversityCollection_IxreZaTest";
        /// <summary>
        /// Only queries that pass TaxonNames true (Select, FillTable) read this database; it uses
        /// the same server and login as the collection database.
        /// </summary>
        private const string DatabaseTaxonNames = "DiversityTaxonNames_Plants";

        private static DiversityWorkbench.ServerConnection _ServerConnection;
        /// <summary>
        /// Reset to the test database by every setServerConnection; only ChangeDatabase moves it.
        /// </summary>
        private static string _Database = DatabaseTest;
        private static string _UserName = "";
        /// <summary>
        /// -1 marks no project; ProjectID() hands it out as the string "-1".
        /// </summary>
        private static int _ProjectID = -1;
        private static string _Project = "";
        /// <summary>
        /// Defaults to true, so without a project nothing counts as editable.
        /// </summary>
        private static bool _ReadOnly = true;
        private static int _IdentificationUnitID = -1;
        /// <summary>
        /// Held as text because setUnitID copies it from the query result with ToString.
        /// </summary>
        private static string _CollectionEventID = "-1";

        /// <summary>
        /// Takes the server and login that the login dialog connected with; null when the login
        /// was cancelled. Project and find are reset.
        /// </summary>
        public static void setServerConnection(DiversityWorkbench.ServerConnection ServerConnection)
        {
            _ServerConnection = ServerConnection;
            // Database and project are reset before the user name query, so that query runs
            // against the test database of the new server.
            _Database = DatabaseTest;
            _UserName = "";
            resetProject();
            // When the login was cancelled (null), the user name stays "" and ConnectionString()
            // stays empty.
            if (ServerConnection != null)
                _UserName = Select("SELECT USER_NAME()", false).Rows[0][0].ToString();
        }

        public static string ConnectionString()
        {
            return ConnectionString(_Database);
        }

        private static string ConnectionString(string Database)
        {
            // An empty string rather than null, so callers can test its length; a query given it
            // fails and is reported by Fill.
            if (_ServerConnection == null)
                return "";
            // The catalog is the only part that varies, so one login serves both the collection
            // and the taxon names database.
            return "Data Source=" + _ServerConnection.DatabaseServer + ";Initial Catalog=" + Database + ";User ID=" + _ServerConnection.LoginName + ";Password=" + _ServerConnection.Password + ";";
        }

        public static string Database()
        {
            return _Database;
        }

        public static string Login()
        {
            return _ServerConnection == null ? "" : _ServerConnection.LoginName;
        }

        public static string UserName()
        {
            return _UserName;
        }

        /// <summary>
        /// Switches between the production and the test database; true when the other one could
        /// be opened. The project and the find are reset.
        /// </summary>
        public static bool ChangeDatabase()
        {
            if (_ServerConnection == null)
                return false;
            // _Database only ever holds the test or the production name, so this flips between
            // them: test gives production, production gives test.
            string Database = _Database == DatabaseTest ? DatabaseProduction : DatabaseTest;
            try
            {
                // Opening a connection first proves the login can reach the other database; on
                // failure _Database and the project stay as they were.
                using (SqlConnection con = new SqlConnection(ConnectionString(Database)))
                {
                    con.Open();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
                return false;
            }
            _Database = Database;
            // Project and find IDs belong to one database, so they are cleared after a switch.
            resetProject();
            return true;
        }

        public static List<string> DatabaseRoles()
        {
            List<string> Roles = new List<string>();
            // The roles of the current user in the current collection database; the list is empty
            // when the user has no role or the query fails.
            DataTable dt = Select("SELECT R.name FROM sys.database_role_members AS M INNER JOIN sys.database_principals AS R ON M.role_principal_id = R.principal_id INNER JOIN sys.database_principals AS U ON M.member_principal_id = U.principal_id WHERE U.name = USER_NAME()", false);
            foreach (DataRow r in dt.Rows)
                Roles.Add(r[0].ToString());
            return Roles;
        }

        #endregion

        #region Project

        /// <summary>
        /// The projects the login may use (ProjectID, Project), after an empty entry for no project.
        /// </summary>
        public static DataTable dtProjectList()
        {
            // The UNION adds the NULL row and removes duplicates; ascending ORDER BY puts NULL
            // first in SQL Server. Access is matched on the dialog's login name, not on
            // USER_NAME().
            return Select("SELECT NULL AS ProjectID, NULL AS Project UNION SELECT P.ProjectID, P.Project FROM ProjectProxy AS P INNER JOIN ProjectUser AS U ON P.ProjectID = U.ProjectID WHERE U.LoginName = @Login ORDER BY Project", false, "@Login", Login());
        }

        public static void setProjectID(int ProjectID)
        {
            // Reset first, so an ID the login may not use leaves no project: -1, empty name and
            // read-only.
            resetProject();
            DataTable dt = Select("SELECT P.Project, U.ReadOnly FROM ProjectProxy AS P INNER JOIN ProjectUser AS U ON P.ProjectID = U.ProjectID WHERE U.LoginName = @Login AND P.ProjectID = @ProjectID", false, "@Login", Login(), "@ProjectID", ProjectID);
            if (dt.Rows.Count > 0)
            {
                _ProjectID = ProjectID;
                _Project = dt.Rows[0][0].ToString();
                // ReadOnly comes from the ProjectUser row of this login, so the same project can
                // be editable for one login and read-only for another.
                _ReadOnly = Convert.ToBoolean(dt.Rows[0][1]);
            }
        }

        private static void resetProject()
        {
            _ProjectID = -1;
            _Project = "";
            _ReadOnly = true;
            _IdentificationUnitID = -1;
            _CollectionEventID = "-1";
        }

        public static string ProjectID()
        {
            return _ProjectID.ToString();
        }

        public static string Project()
        {
            return _Project;
        }

        /// <summary>
        /// True without a project or with read-only access to it.
        /// </summary>
        public static bool IsReadOnly()
        {
            return _ReadOnly;
        }

        /// <summary>
        /// The TK25 sheets of the project's finds, after an empty entry for no filter.
        /// </summary>
        public static DataTable dtTkList()
        {
            // The NULL row stands for no sheet filter and sorts first; the sheets come only from
            // localisations of system 3 within the current project.
            return Select("SELECT NULL AS TK UNION SELECT DISTINCT L.Location1 AS TK FROM CollectionEventLocalisation AS L INNER JOIN CollectionSpecimen AS S ON S.CollectionEventID = L.CollectionEventID INNER JOIN CollectionProject AS P ON P.CollectionSpecimenID = S.CollectionSpecimenID WHERE L.LocalisationSystemID = 3 AND P.ProjectID = @ProjectID ORDER BY TK", false, "@ProjectID", _ProjectID);
        }

        #endregion

        #region Taxa and finds

        /// <summary>
        /// The names starting with Text (TaxonName, NameURI).
        /// </summary>
        public static DataTable Taxa(string Text)
        {
            // LIKE with a trailing % is a prefix match, so an empty Text lists all names. The URI
            // ends in the NameID after its last slash, which is what Taxon splits off again.
            return Select("SELECT TaxonName, 'http://tnt.diversityworkbench.de/TaxonNames_Plants/' + CAST(NameID AS varchar) AS NameURI FROM TaxonSynonymy WHERE TaxonName LIKE @Text + '%' ORDER BY TaxonName", true, "@Text", Text);
        }

        /// <summary>
        /// The project's finds whose last identification has one of the URIs, filtered by TK
        /// sheet and last status (the display text of the status) as DtMap filters them ("MISSING":
        /// no status).
        /// </summary>
        public static DataTable Funde(List<string> URIs, string TK, string Status)
        {
            // Parameters alternate name and value, the form Fill reads in pairs.
            List<object> Parameters = new List<object>() { "@ProjectID", _ProjectID };
            // DisplayText example: Location1 "5432", Location2 "3", no year, taxon "Abc", no
            // analysis gives "5432/3|-|Abc|-". The inner join keeps only the highest
            // IdentificationSequence, the last identification; the left join takes the highest
            // AnalysisNumber of analysis 2, so finds without one still appear.
            string SQL = "SELECT DISTINCT U.IdentificationUnitID, L.Location1 + '/' + L.Location2 + '|' + CASE WHEN E.CollectionYear IS NULL THEN '-' ELSE CAST(E.CollectionYear AS varchar) END + '|' + I.TaxonomicName + '|' + CASE WHEN A.AnalysisResult IS NULL THEN '-' ELSE A.AnalysisResult END AS DisplayText "
                + "FROM IdentificationUnit AS U INNER JOIN CollectionSpecimen AS S ON S.CollectionSpecimenID = U.CollectionSpecimenID "
                + "INNER JOIN CollectionProject AS P ON P.CollectionSpecimenID = S.CollectionSpecimenID "
                + "INNER JOIN CollectionEvent AS E ON E.CollectionEventID = S.CollectionEventID "
                + "INNER JOIN CollectionEventLocalisation AS L ON L.CollectionEventID = E.CollectionEventID AND L.LocalisationSystemID = 3 "
                + "INNER JOIN Identification AS I ON I.IdentificationUnitID = U.IdentificationUnitID AND I.IdentificationSequence = (SELECT MAX(X.IdentificationSequence) FROM Identification AS X WHERE X.IdentificationUnitID = U.IdentificationUnitID) "
                + "LEFT OUTER JOIN IdentificationUnitAnalysis AS A ON A.IdentificationUnitID = U.IdentificationUnitID AND A.AnalysisID = 2 AND A.AnalysisNumber = (SELECT MAX(Y.AnalysisNumber) FROM IdentificationUnitAnalysis AS Y WHERE Y.IdentificationUnitID = U.IdentificationUnitID AND Y.AnalysisID = 2) "
                + "WHERE P.ProjectID = @ProjectID AND I.NameURI IN (";
            // One parameter per URI: three URIs give "IN (@U0, @U1, @U2)", with the values bound
            // as @U0 to @U2.
            for (int i = 0; i < URIs.Count; i++)
            {
                SQL += (i > 0 ? ", " : "") + "@U" + i.ToString();
                Parameters.Add("@U" + i.ToString());
                Parameters.Add(URIs[i]);
            }
            SQL += ")";
            // A null or empty TK adds no sheet filter.
            if (TK != null && TK.Length > 0)
            {
                SQL += " AND L.Location1 = @TK";
                Parameters.Add("@TK");
                Parameters.Add(TK);
            }
            // "MISSING" keeps the finds the left join found no analysis for, whose AnalysisResult
            // is therefore NULL.
            if (Status == "MISSING")
                SQL += " AND A.AnalysisResult IS NULL";
            else if (Status != null && Status.Length > 0)
            {
                // Status is a display text; the subquery maps it to the stored result values of
                // analysis 2.
                SQL += " AND A.AnalysisResult IN (SELECT R.AnalysisResult FROM AnalysisResult AS R WHERE R.AnalysisID = 2 AND R.DisplayText = @Status)";
                Parameters.Add("@Status");
                Parameters.Add(Status);
            }
            // Sorting by the text puts the finds in order of sheet, then quadrant, then year.
            return Select(SQL + " ORDER BY DisplayText", false, Parameters.ToArray());
        }

        /// <summary>
        /// Sets the current find and reads its collection event.
        /// </summary>
        public static void setUnitID(int IdentificationUnitID)
        {
            // Set even when no row matches; the event then stays "-1".
            _IdentificationUnitID = IdentificationUnitID;
            DataTable dt = Select("SELECT S.CollectionEventID FROM CollectionSpecimen AS S INNER JOIN IdentificationUnit AS U ON U.CollectionSpecimenID = S.CollectionSpecimenID WHERE U.IdentificationUnitID = @UnitID", false, "@UnitID", IdentificationUnitID);
            _CollectionEventID = dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "-1";
        }

        public static string IdentificationUnitID()
        {
            return _IdentificationUnitID.ToString();
        }

        public static string CollectionEventID()
        {
            return _CollectionEventID;
        }

        #endregion

        #region SQL

        /// <summary>
        /// Replaces the rows of the table with the result of the SQL; TaxonNames reads the taxon
        /// names database instead of the collection database.
        /// </summary>
        public static bool FillTable(string SQL, DataTable Table, bool TaxonNames)
        {
            // Fixed 30-second timeout and no parameters, so any values must already be in the SQL
            // text.
            return Fill(Table, SQL, TaxonNames ? ConnectionString(DatabaseTaxonNames) : ConnectionString(), 30, new object[0]);
        }

        /// <summary>
        /// Always reads the collection database; Timeout is in seconds.
        /// </summary>
        public static bool FillTableWithDefaultConnection(string SQL, int Timeout, DataTable Table)
        {
            return Fill(Table, SQL, ConnectionString(), Timeout, new object[0]);
        }

        /// <summary>
        /// Runs one statement without parameters on the current collection database; true on
        /// success, false after the error was shown.
        /// </summary>
        public static bool ExecuteSQL(string SQL)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionString()))
                using (SqlCommand cmd = new SqlCommand(SQL, con))
                {
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ShowError(ex);
                return false;
            }
        }

        /// <summary>
        /// The result of a query whose values are given as name/value pairs of parameters.
        /// </summary>
        internal static DataTable Select(string SQL, bool TaxonNames, params object[] Parameters)
        {
            DataTable dt = new DataTable();
            // Fill's result is dropped: a failed query reaches the caller only as a table without
            // rows, after the message box.
            Fill(dt, SQL, TaxonNames ? ConnectionString(DatabaseTaxonNames) : ConnectionString(), 30, Parameters);
            return dt;
        }

        private static bool Fill(DataTable Table, string SQL, string ConnectionString, int Timeout, object[] Parameters)
        {
            try
            {
                // Cleared first so rows of an earlier fill don't remain beside the new ones.
                Table.Clear();
                using (SqlDataAdapter ad = new SqlDataAdapter(SQL, ConnectionString))
                {
                    ad.SelectCommand.CommandTimeout = Timeout;
                    // Reads pairs: {"@Login", "x", "@ProjectID", 5} gives two parameters; an
                    // unpaired last element is ignored.
                    for (int i = 0; i + 1 < Parameters.Length; i += 2)
                        ad.SelectCommand.Parameters.AddWithValue((string)Parameters[i], Parameters[i + 1]);
                    // The adapter opens and closes the connection itself.
                    ad.Fill(Table);
                }
                return true;
            }
            catch (Exception ex)
            {
                ShowError(ex);
                return false;
            }
        }

        private static void ShowError(Exception ex)
        {
            // The exception is written to the log before the modal message box, which blocks until
            // the user closes it.
            DiversityWorkbench.ExceptionHandling.WriteToErrorLogFile(ex);
            MessageBox.Show(ex.Message);
        }

        #endregion
    }
}
