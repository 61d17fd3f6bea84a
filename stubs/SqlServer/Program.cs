// Stand-in for Microsoft SQL Server (for this project's tests and demo):
// listens on 127.0.0.1 and answers Mono's System.Data.SqlClient (TDS 7.4, no TLS); each catalog is a
// SQLite file in the data folder, created from Seed/<Catalog>.sql when missing (Seed/master.sql: the logins;
// Seed/DiversityCollection.schema: the tables of both collection catalogs).
// Usage: mono SqlServer.exe [port (default 1433; 0 = any free port)] [data folder (default: "data" beside the exe)]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public static class Program
    {
        /// <summary>Catalog name -> SQLite file.</summary>
        public static Dictionary<string, string> Catalogs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static void Main(string[] args)
        {
            string home = AppDomain.CurrentDomain.BaseDirectory;
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            string data = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(home, "data"));
            Directory.CreateDirectory(data);
            SqliteFunction.RegisterFunction(typeof(TSqlAdd));
            foreach (string seed in Directory.GetFiles(Path.Combine(home, "Seed"), "*.sql"))
            {
                string file = Path.Combine(data, Path.GetFileNameWithoutExtension(seed) + ".sqlite");
                if (!File.Exists(file))
                {
                    // the two collection catalogs share their tables and common rows
                    string schema = Path.Combine(home, "Seed", "DiversityCollection.schema");
                    Create(file, (Path.GetFileName(seed).StartsWith("DiversityCollection_") ? File.ReadAllText(schema) : "") + File.ReadAllText(seed));
                }
                Catalogs[Path.GetFileNameWithoutExtension(seed)] = file;
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();
            while (true)
            {
                Thread thread = new Thread(new Session(listener.AcceptTcpClient()).Run);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        public static SqliteConnection Open(string catalog)
        {
            SqliteConnection con = new SqliteConnection("Data Source=" + Catalogs[catalog]);
            con.Open();
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA busy_timeout = 10000", con))
            {
                cmd.ExecuteNonQuery();
            }
            return con;
        }

        /// <summary>Runs the seed script into a new file, which gets its name only when complete.</summary>
        static void Create(string file, string script)
        {
            string temp = file + ".new";
            File.Delete(temp);
            using (SqliteConnection con = new SqliteConnection("Data Source=" + temp))
            {
                con.Open();
                using (SqliteTransaction tr = con.BeginTransaction())
                using (SqliteCommand cmd = new SqliteCommand(script, con, tr))
                {
                    cmd.ExecuteNonQuery();
                    tr.Commit();
                }
            }
            File.Move(temp, file);
        }
    }
}
