// Stand-in for Microsoft SQL Server (for this project's tests and demo):
// one client connection: PRELOGIN, LOGIN7, SQL batches and sp_executesql, answered from SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// Serves one client connection on its own thread, reading each request message in turn and
    /// answering it synchronously from the SQLite connection opened at login, which every later
    /// batch and RPC reuses until the socket closes.
    /// </summary>
    public class Session
    {
        private TcpClient client;
        private TdsStream tds;
        private string login = "";
        private SqliteConnection db;

        public Session(TcpClient Client)
        {
            this.client = Client;
            this.tds = new TdsStream(Client.GetStream());
        }

        public void Run()
        {
            try
            {
                byte[] payload;
                for (int type; (type = this.tds.Read(out payload)) >= 0;)
                {
                    if (type == 0x12)
                    {
                        // VERSION 15.0.2000, ENCRYPTION = NOT_SUP, INSTOPT ok, MARS off
                        this.tds.Send(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 15, 0, 7, 0xD0, 0, 0, 2, 0, 0 });
                    }
                    else if (type == 0x10)
                    {
                        if (!this.Login(payload)) break;
                    }
                    else if (type == 0x01 && this.db != null)
                    {
                        int start = BitConverter.ToInt32(payload, 0);
                        this.Execute(Encoding.Unicode.GetString(payload, start, payload.Length - start), new Dictionary<string, object>(), false);
                    }
                    else if (type == 0x03 && this.db != null)
                    {
                        this.Rpc(payload);
                    }
                    else if (type == 0x06 || type == 0x0E)
                    {
                        // A transaction manager request (0x0E) gets only a DONE, so no transaction
                        // is begun or ended and no transaction descriptor is returned, unlike SQL
                        // Server. An attention (0x06) cannot interrupt anything, since each batch
                        // has finished before the next message is read.
                        this.tds.Send(new TdsWriter().Done(0xFD, type == 0x06 ? 0x20 : 0, 0, 0).Data.ToArray());
                    }
                    else break;
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("connection ended: " + e.Message);
            }
            finally
            {
                if (this.db != null) this.db.Dispose();
                this.client.Close();
            }
        }

        #region Login

        private bool Login(byte[] b)
        {
            Func<int, string> field = at => Encoding.Unicode.GetString(b, BitConverter.ToUInt16(b, at), BitConverter.ToUInt16(b, at + 2) * 2);
            this.login = field(40);
            byte[] pw = Encoding.Unicode.GetBytes(field(44));
            for (int i = 0; i < pw.Length; i++)
            {
                int x = pw[i] ^ 0xA5;
                pw[i] = (byte)((x >> 4) | (x << 4));
            }
            string password = Encoding.Unicode.GetString(pw), catalog = field(68);
            if (catalog.Length == 0) catalog = "master";
            TdsWriter w = new TdsWriter();
            object stored;
            using (SqliteConnection master = Program.Open("master"))
            using (SqliteCommand cmd = new SqliteCommand("SELECT Password FROM Logins WHERE LoginName = @l", master))
            {
                cmd.Parameters.Add(new SqliteParameter("@l", this.login));
                stored = cmd.ExecuteScalar();
            }
            // Passwords are compared as plain text with the Logins table of the master catalog,
            // not with stored hashes as in SQL Server.
            if (stored is string && (string)stored == password && !Program.Catalogs.ContainsKey(catalog))
            {
                w.Error(4060, 1, 11, "Cannot open database \"" + catalog + "\" requested by the login. The login failed.");
            }
            if (!(stored is string) || (string)stored != password || !Program.Catalogs.ContainsKey(catalog))
            {
                w.Error(18456, 1, 14, "Login failed for user '" + this.login + "'.").Done(0xFD, 2, 0, 0);
                this.tds.Send(w.Data.ToArray());
                return false;
            }
            this.db = Program.Open(catalog);
            w.EnvChange(1, catalog, "master");
            w.Byte(0xE3).UShort(8).Byte(7).Byte(5).Bytes(TdsWriter.Collation).Byte(0);
            w.EnvChange(4, TdsStream.PacketSize.ToString(), TdsStream.PacketSize.ToString());
            w.Token(0xAD, t => t.Byte(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).BStr("Microsoft SQL Server").Bytes(new byte[] { 15, 0, 7, 0xD0 }));
            this.tds.Send(w.Done(0xFD, 0, 0, 0).Data.ToArray());
            return true;
        }

        #endregion

        #region Requests

        /// <summary>RPC: sp_executesql (proc id 10 or by name) with statement, declarations and typed parameters.</summary>
        private void Rpc(byte[] b)
        {
            int p = BitConverter.ToInt32(b, 0);
            int nameLength = BitConverter.ToUInt16(b, p);
            string proc = nameLength == 0xFFFF ? (BitConverter.ToUInt16(b, p + 2) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(b, p + 2)) : Encoding.Unicode.GetString(b, p + 2, nameLength * 2);
            p += (nameLength == 0xFFFF ? 4 : 2 + nameLength * 2) + 2;
            List<object> values = new List<object>();
            Dictionary<string, object> vars = new Dictionary<string, object>();
            string error = proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) ? null : "Could not find stored procedure '" + proc + "'.";
            try
            {
                while (p < b.Length && b[p] != 0x80 && b[p] != 0xFF)
                {
                    string name = Encoding.Unicode.GetString(b, p + 1, b[p] * 2).ToLowerInvariant();
                    p += 2 + b[p] * 2;
                    object v = TdsValue.Read(b, ref p);
                    // The declaration list (the second parameter) is never parsed, so declared
                    // types, lengths and OUTPUT flags have no effect.
                    if (values.Count >= 2) vars[name] = v;
                    values.Add(v);
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            if (error != null)
            {
                this.tds.Send(new TdsWriter().Error(2812, 1, 16, error).Done(0xFE, 2, 0, 0).Data.ToArray());
                return;
            }
            this.Execute(values.Count > 0 ? values[0] as string ?? "" : "", vars, true);
        }

        /// <summary>Runs a batch and sends its results, row counts and errors.</summary>
        private void Execute(string sql, Dictionary<string, object> vars, bool rpc)
        {
            TdsWriter w = new TdsWriter();
            Batch batch = new Batch(this, w, rpc ? 0xFF : 0xFD, TSql.Tokenize(sql), vars);
            bool error = false;
            try
            {
                batch.Run();
            }
            catch (Exception e)
            {
                string message = e.Message.Replace("SQLite error", "").Trim();
                // SQLite errors are all reported as number 50000 with SQLite's message, and any
                // other failure as 102, rather than with SQL Server's specific numbers.
                w.Error(e is SqliteException ? 50000 : 102, 1, 16, message);
                error = true;
            }
            if (rpc)
            {
                // Output parameters are never sent back, unlike SQL Server; the reply holds only a
                // return status of 0 and the DONEPROC.
                w.Byte(0x79).Int(0).Done(0xFE, error ? 2 : 0, 0, 0);
            }
            else if (error || batch.LastDone < 0)
            {
                w.Done(0xFD, error ? 2 : 0, 0, 0);
            }
            else
            {
                w.Data.Position = batch.LastDone + 1;
                w.Data.WriteByte(0x10);
                w.Data.Position = w.Data.Length;
            }
            this.tds.Send(w.Data.ToArray());
        }

        #endregion

        #region SQLite

        private SqliteCommand Command(List<Tok> statement, Dictionary<string, object> vars)
        {
            SqliteCommand cmd = this.db.CreateCommand();
            cmd.CommandText = TSql.Translate(statement, this.login);
            foreach (Tok t in statement)
            {
                if (t.Kind != 'v' || cmd.Parameters.Contains(t.Text)) continue;
                if (!vars.ContainsKey(t.Text)) throw new Exception("Must declare the scalar variable \"" + t.Text + "\".");
                object v = vars[t.Text];
                if (v is bool) v = (bool)v ? 1L : 0L;
                if (v is DateTime) v = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff");
                cmd.Parameters.Add(new SqliteParameter(t.Text, v ?? DBNull.Value));
            }
            return cmd;
        }

        public object Scalar(List<Tok> expression, Dictionary<string, object> vars)
        {
            List<Tok> select = new List<Tok> { new Tok('w', "SELECT") };
            select.AddRange(expression);
            using (SqliteCommand cmd = this.Command(select, vars))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        /// <summary>Runs one statement; writes its result set (if any) and a DONE token; returns the DONE's position.</summary>
        public long Statement(List<Tok> statement, Dictionary<string, object> vars, TdsWriter w, int doneToken)
        {
            long count;
            using (SqliteCommand cmd = this.Command(statement, vars))
            {
                SqliteDataReader r = cmd.ExecuteReader();
                if (r.FieldCount > 0)
                {
                    count = Results.Write(w, r);
                    r.Close();
                }
                else
                {
                    r.Close();
                    count = r.RecordsAffected;
                }
            }
            string verb = statement[0].Text.ToUpperInvariant();
            int command = verb == "SELECT" ? 0xC1 : verb == "INSERT" ? 0xC3 : verb == "DELETE" ? 0xC4 : verb == "UPDATE" ? 0xC5 : 0;
            long position = w.Data.Length;
            w.Done(doneToken, 0x11, command, Math.Max(count, 0));
            return position;
        }

        #endregion
    }

    /// <summary>Writes COLMETADATA and ROW tokens, choosing each column's type from its values.</summary>
    public static class Results
    {
        public static int Write(TdsWriter w, SqliteDataReader r)
        {
            int n = r.FieldCount;
            List<object[]> rows = new List<object[]>();
            while (r.Read())
            {
                object[] row = new object[n];
                for (int i = 0; i < n; i++) row[i] = r.GetValue(i);
                rows.Add(row);
            }
            char[] kinds = new char[n];
            w.Byte(0x81).UShort(n);
            for (int c = 0; c < n; c++)
            {
                // Column types come from the returned values, not from the table schema as in SQL
                // Server. A column whose values are all null, or a result with no rows, is
                // described as nvarchar(4000), and integers become bigint only when a value leaves
                // the int range.
                kinds[c] = Kind(rows, c);
                w.Int(0).UShort(1);
                switch (kinds[c])
                {
                    case 'i': w.Byte(0x26).Byte(4); break;
                    case 'l': w.Byte(0x26).Byte(8); break;
                    case 'f': w.Byte(0x6D).Byte(8); break;
                    case 'b': w.Byte(0x68).Byte(1); break;
                    case 'd': w.Byte(0x6F).Byte(8); break;
                    case 'x': w.Byte(0xA5).UShort(8000); break;
                    default: w.Byte(0xE7).UShort(kinds[c] == 'm' ? 0xFFFF : 8000).Bytes(TdsWriter.Collation); break;
                }
                string name = r.GetName(c);
                w.BStr(name.IndexOf('(') >= 0 || name.IndexOf('\'') >= 0 ? "" : name);
            }
            foreach (object[] row in rows)
            {
                w.Byte(0xD1);
                for (int c = 0; c < n; c++) Value(w, kinds[c], row[c]);
            }
            return rows.Count;
        }

        static char Kind(List<object[]> rows, int c)
        {
            char k = ' ';
            foreach (object[] row in rows)
            {
                object v = row[c];
                char vk = v is DBNull ? k : v is string ? 's' : v is bool ? 'b' : v is DateTime ? 'd' : v is byte[] ? 'x'
                    : v is double || v is float || v is decimal ? 'f'
                    : v is long || v is int || v is short || v is byte ? (Convert.ToInt64(v) == (int)Convert.ToInt64(v) ? 'i' : 'l') : 's';
                if (vk == 's' && ((string)Convert.ToString(v, CultureInfo.InvariantCulture)).Length > 4000) vk = 'm';
                k = k == ' ' || k == vk ? vk : "il".IndexOf(k) >= 0 && "il".IndexOf(vk) >= 0 ? 'l'
                    : "ilf".IndexOf(k) >= 0 && "ilf".IndexOf(vk) >= 0 ? 'f' : k == 'm' || vk == 'm' ? 'm' : 's';
            }
            return k == ' ' ? 's' : k;
        }

        static void Value(TdsWriter w, char kind, object v)
        {
            bool isNull = v is DBNull;
            switch (kind)
            {
                case 'i': if (isNull) w.Byte(0); else w.Byte(4).Int(Convert.ToInt32(v)); return;
                case 'l': if (isNull) w.Byte(0); else w.Byte(8).Long(Convert.ToInt64(v)); return;
                case 'f': if (isNull) w.Byte(0); else w.Byte(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); return;
                case 'b': if (isNull) w.Byte(0); else w.Byte(1).Byte((bool)v ? 1 : 0); return;
                case 'd':
                    if (isNull)
                    {
                        w.Byte(0);
                        return;
                    }
                    DateTime d = (DateTime)v;
                    w.Byte(8).Int((d.Date - new DateTime(1900, 1, 1)).Days).Int((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                    return;
                case 'x': if (isNull) w.UShort(0xFFFF); else w.UShort(((byte[])v).Length).Bytes((byte[])v); return;
            }
            string s = isNull ? null : v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, CultureInfo.InvariantCulture);
            byte[] b = s == null ? null : Encoding.Unicode.GetBytes(s);
            if (kind == 'm')
            {
                if (b == null) w.Long(-1);
                else if (b.Length == 0) w.Long(0).Int(0);
                else w.Long(b.Length).Int(b.Length).Bytes(b).Int(0);
            }
            else if (b == null) w.UShort(0xFFFF);
            else w.UShort(b.Length).Bytes(b);
        }
    }
}
