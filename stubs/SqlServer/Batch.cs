// Stand-in for Microsoft SQL Server (for this project's tests and demo):
// runs a T-SQL batch: DECLARE, SET @v = ..., IF ... [ELSE ...], BEGIN ... END are evaluated here,
// every other statement is translated and run in SQLite with the variables bound as parameters.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SqlServer
{
    public class Batch
    {
        static readonly HashSet<string> StatementWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "DECLARE", "SET", "IF", "BEGIN", "END", "ELSE", "SELECT", "INSERT", "UPDATE", "DELETE", "PRINT", "RETURN"
        };

        private Session session;
        private TdsWriter writer;
        private int doneToken;
        private List<Tok> t;
        private int p;
        private Dictionary<string, object> vars;
        private Dictionary<string, string> types = new Dictionary<string, string>();

        /// <summary>Position of the last DONE token written (-1: none).</summary>
        public long LastDone = -1;

        public Batch(Session Session, TdsWriter Writer, int DoneToken, List<Tok> Tokens, Dictionary<string, object> Vars)
        {
            this.session = Session;
            this.writer = Writer;
            this.doneToken = DoneToken;
            this.t = Tokens;
            this.vars = Vars;
        }

        public void Run()
        {
            while (this.p < this.t.Count)
            {
                this.Statement(true);
            }
        }

        private void Statement(bool exec)
        {
            Tok k = this.t[this.p];
            if (TSql.Op(this.t, this.p, ";"))
            {
                this.p++;
            }
            else if (k.Is("BEGIN"))
            {
                for (this.p++; !this.t[this.p].Is("END");)
                {
                    this.Statement(exec);
                    if (this.p >= this.t.Count) throw new Exception("Incorrect syntax: BEGIN without END.");
                }
                this.p++;
            }
            else if (k.Is("IF"))
            {
                int e = this.End(this.p + 1);
                List<Tok> condition = new List<Tok> { new Tok('w', "CASE"), new Tok('w', "WHEN") };
                condition.AddRange(this.t.GetRange(this.p + 1, e - this.p - 1));
                condition.AddRange(TSql.Tokenize("THEN 1 ELSE 0 END"));
                bool c = exec && Convert.ToInt64(this.session.Scalar(condition, this.vars)) == 1;
                this.p = e;
                this.Statement(exec && c);
                int save = this.p;
                while (TSql.Op(this.t, this.p, ";")) this.p++;
                if (this.p < this.t.Count && this.t[this.p].Is("ELSE"))
                {
                    this.p++;
                    this.Statement(exec && !c);
                }
                else this.p = save;
            }
            else if (k.Is("DECLARE"))
            {
                do
                {
                    string name = this.t[++this.p].Text;
                    int e = ++this.p, depth = 0;
                    for (; e < this.t.Count && !(depth == 0 && (TSql.Op(this.t, e, ",") || TSql.Op(this.t, e, ";") || TSql.Op(this.t, e, "=") || StatementWords.Contains(this.t[e].Text))); e++)
                    {
                        depth += TSql.Op(this.t, e, "(") ? 1 : TSql.Op(this.t, e, ")") ? -1 : 0;
                    }
                    // A DECLARE in a branch that does not run declares nothing here, whereas SQL
                    // Server declares each variable of the batch whichever branch runs; a second
                    // DECLARE of the same name simply overwrites it here instead of raising an
                    // error.
                    if (exec) this.types[name] = this.t[this.p].Text.ToLowerInvariant();
                    if (exec) this.vars[name] = null;
                    this.p = e;
                    if (TSql.Op(this.t, this.p, "=")) this.Assign(name, exec, true);
                }
                while (TSql.Op(this.t, this.p, ","));
            }
            else if (k.Is("SET") && this.p + 2 < this.t.Count && this.t[this.p + 1].Kind == 'v' && TSql.Op(this.t, this.p + 2, "="))
            {
                this.p++;
                this.Assign(this.t[this.p++].Text, exec, false);
            }
            else if (k.Is("SET"))
            {
                // SET options such as NOCOUNT ON are skipped without effect here, while SQL Server
                // applies them to the session.
                this.p = this.End(this.p + 1); // SET NOCOUNT ON and the like: nothing to do
            }
            else
            {
                int e = this.p, depth = 0, cases = 0;
                for (; e < this.t.Count; e++)
                {
                    Tok x = this.t[e];
                    if (depth == 0 && (TSql.Op(this.t, e, ";") || (cases == 0 && (x.Is("END") || x.Is("ELSE") || x.Is("DECLARE") || x.Is("IF") || x.Is("BEGIN"))))) break;
                    depth += TSql.Op(this.t, e, "(") ? 1 : TSql.Op(this.t, e, ")") ? -1 : 0;
                    cases += x.Is("CASE") ? 1 : x.Is("END") ? -1 : 0;
                }
                if (exec) this.LastDone = this.session.Statement(this.t.GetRange(this.p, e - this.p), this.vars, this.writer, this.doneToken);
                this.p = e;
            }
        }

        /// <summary>At "= expression": evaluates it (in SQLite) and stores it in the variable, converted to its declared type.</summary>
        private void Assign(string name, bool exec, bool declare)
        {
            int e = this.End(this.p + 1, declare);
            if (exec)
            {
                if (!this.types.ContainsKey(name)) throw new Exception("Must declare the scalar variable \"" + name + "\".");
                object v = this.session.Scalar(this.t.GetRange(this.p + 1, e - this.p - 1), this.vars);
                string type = this.types[name];
                if (v != null && (type.EndsWith("int") || type == "bit"))
                {
                    long l;
                    if (v is string && !long.TryParse((string)v, out l)) throw new Exception("Conversion failed when converting the varchar value '" + v + "' to data type " + type + ".");
                    // Convert.ToInt64 rounds a fractional value to the nearest even integer, where
                    // SQL Server truncates it when converting to int; a bit variable also keeps
                    // any number here, where SQL Server turns every nonzero value into 1.
                    v = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                }
                else if (v != null && type.EndsWith("char"))
                {
                    v = Convert.ToString(v, CultureInfo.InvariantCulture);
                }
                this.vars[name] = v;
            }
            this.p = e;
        }

        /// <summary>End of the expression starting at i: a ';' or a statement word outside parentheses and CASE.</summary>
        private int End(int i, bool comma = false)
        {
            for (int depth = 0, cases = 0; i < this.t.Count; i++)
            {
                Tok x = this.t[i];
                if (depth == 0 && cases == 0 && (TSql.Op(this.t, i, ";") || (comma && TSql.Op(this.t, i, ",")) || (x.Kind == 'w' && StatementWords.Contains(x.Text)))) return i;
                depth += TSql.Op(this.t, i, "(") ? 1 : TSql.Op(this.t, i, ")") ? -1 : 0;
                cases += x.Is("CASE") ? 1 : x.Is("END") ? -1 : 0;
            }
            return i;
        }
    }
}
