// Stand-in for Microsoft SQL Server (for this project's tests and demo):
// tokenizes T-SQL and translates the constructs the project uses into SQLite.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServer
{
    /// <summary>One T-SQL token. Kind: w word, i quoted identifier, s string literal, n number, v @variable, o operator.</summary>
    public class Tok
    {
        /// <summary>
        /// Splits T-SQL text into tokens and rewrites the token list into SQLite text. Translate
        /// applies its rewrites token by token in one left-to-right pass, handles '+' in a second
        /// pass, and rejoins the tokens with spaces.
        /// </summary>
        public char Kind;
        public string Text;

        public Tok(char Kind, string Text)
        {
            this.Kind = Kind;
            this.Text = Text;
        }

        public bool Is(string s)
        {
            return (this.Kind == 'w' || this.Kind == 'o') && string.Equals(this.Text, s, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsName
        {
            get { return this.Kind == 'w' || this.Kind == 'i'; }
        }

        public override string ToString()
        {
            return this.Kind == 'i' ? "\"" + this.Text.Replace("\"", "\"\"") + "\"" : this.Text;
        }
    }

    public static class TSql
    {
        // Words that are never a column, alias or function name in the project's SQL.
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "DISTINCT", "FROM", "WHERE", "AND", "OR", "NOT", "IN", "EXISTS", "LIKE", "ON", "AS", "JOIN",
            "WHEN", "THEN", "ELSE", "CASE", "BY", "HAVING", "UNION", "VALUES", "SET", "LIMIT", "ORDER", "GROUP",
            "INNER", "OUTER", "LEFT", "BETWEEN", "IF", "ALL", "IS", "BEGIN", "RETURN", "INTO", "WITH"
        };

        static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "varchar", "TEXT" }, { "nvarchar", "TEXT" }, { "char", "TEXT" }, { "nchar", "TEXT" },
            { "int", "INTEGER" }, { "bigint", "INTEGER" }, { "smallint", "INTEGER" }, { "tinyint", "INTEGER" },
            { "float", "REAL" }, { "real", "REAL" }, { "decimal", "NUMERIC" }, { "numeric", "NUMERIC" }
        };

        // T-SQL functions -> SQLite: text before the argument list, text after it
        static readonly Dictionary<string, string[]> Functions = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "GETDATE", new[] { "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'", ")" } },
            { "DAY", new[] { "CAST(strftime('%d',", ") AS INTEGER)" } },
            { "MONTH", new[] { "CAST(strftime('%m',", ") AS INTEGER)" } },
            { "YEAR", new[] { "CAST(strftime('%Y',", ") AS INTEGER)" } },
            { "LEN", new[] { "length(rtrim(", "))" } },
            { "ASCII", new[] { "unicode(", ")" } }
        };

        public static List<Tok> Tokenize(string sql)
        {
            List<Tok> list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int s = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') s = ++i;
                    for (i++; i < n; i++)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') i++;
                            else break;
                        }
                    }
                    if (i >= n) throw new Exception("Unclosed quotation mark after the character string '" + sql.Substring(s + 1) + "'.");
                    list.Add(new Tok('s', sql.Substring(s, ++i - s)));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    StringBuilder sb = new StringBuilder();
                    for (i++; i < n; i++)
                    {
                        if (sql[i] == close)
                        {
                            if (i + 1 < n && sql[i + 1] == close) i++;
                            else break;
                        }
                        sb.Append(sql[i]);
                    }
                    i++;
                    list.Add(new Tok('i', sb.ToString()));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    list.Add(new Tok('n', sql.Substring(s, i - s)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
                {
                    for (i++; i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$' || sql[i] == '@'); i++) { }
                    string w = sql.Substring(s, i - s);
                    list.Add(c == '@' ? new Tok('v', w.ToLowerInvariant()) : new Tok('w', w));
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    int len = two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" ? 2 : 1;
                    list.Add(new Tok('o', sql.Substring(i, len)));
                    i += len;
                }
            }
            return list;
        }

        /// <summary>Translates one T-SQL statement (or expression) into SQLite text.</summary>
        public static string Translate(List<Tok> source, string login)
        {
            List<Tok> t = new List<Tok>(source);
            for (int i = 0; i < t.Count; i++)
            {
                // dbo.X and [dbo].[X] -> X; sys.X -> sys_X (the emulated catalog views)
                if (t[i].IsName && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && Op(t, i + 1, "."))
                {
                    t.RemoveRange(i, 2);
                    i--;
                    continue;
                }
                if (t[i].IsName && t[i].Text.Equals("sys", StringComparison.OrdinalIgnoreCase) && Op(t, i + 1, ".") && i + 2 < t.Count && t[i + 2].IsName)
                {
                    t[i] = new Tok('i', "sys_" + t[i + 2].Text);
                    t.RemoveRange(i + 1, 2);
                }
                // USER_NAME() -> the login's name
                if (t[i].Is("USER_NAME") && Op(t, i + 1, "(") && Op(t, i + 2, ")"))
                {
                    // USER_NAME() becomes the login name here, whereas SQL Server returns the
                    // database user the login is mapped to, which can differ (dbo for the database
                    // owner, for example).
                    t[i] = new Tok('s', "'" + login.Replace("'", "''") + "'");
                    t.RemoveRange(i + 1, 2);
                }
                // GETDATE(), DAY(x), MONTH(x), YEAR(x), LEN(x), ASCII(x) -> SQLite expressions
                string[] f;
                // GETDATE() becomes local-time text rather than a datetime value, and DAY, MONTH
                // and YEAR give a value only for text that SQLite's strftime can parse.
                if (t[i].Kind == 'w' && Op(t, i + 1, "(") && Functions.TryGetValue(t[i].Text, out f))
                {
                    int m = Match(t, i + 1);
                    t.RemoveAt(m);
                    t.InsertRange(m, Tokenize(f[1]));
                    t.RemoveRange(i, 2);
                    t.InsertRange(i, Tokenize(f[0]));
                }
                // CAST(x AS varchar(n)) -> CAST(x AS TEXT), ...
                if (t[i].Is("AS") && i + 1 < t.Count && t[i + 1].Kind == 'w' && Types.ContainsKey(t[i + 1].Text))
                {
                    t[i + 1] = new Tok('w', Types[t[i + 1].Text]);
                    if (Op(t, i + 2, "("))
                    {
                        // The length in parentheses is dropped, so a CAST to varchar(n) does not
                        // truncate to n characters, and a CAST to char(n) does not pad, as SQL
                        // Server would.
                        t.RemoveRange(i + 2, Match(t, i + 2) - i - 1);
                    }
                }
                // SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n
                if (t[i].Is("SELECT"))
                {
                    int k = i + 1 < t.Count && t[i + 1].Is("DISTINCT") ? i + 2 : i + 1;
                    // Only a plain TOP n or TOP (n) is rewritten, not TOP n PERCENT or WITH TIES.
                    // The count becomes a LIMIT placed before the first outer-level closing
                    // parenthesis or semicolon that follows it, or at the end of the list.
                    if (k < t.Count && t[k].Is("TOP"))
                    {
                        int len = Op(t, k + 1, "(") ? 4 : 2;
                        Tok count = t[k + len / 2];
                        t.RemoveRange(k, len);
                        int e = k, depth = 0;
                        for (; e < t.Count && !(depth == 0 && (Op(t, e, ")") || Op(t, e, ";"))); e++)
                        {
                            if (Op(t, e, "(")) depth++;
                            if (Op(t, e, ")")) depth--;
                        }
                        t.InsertRange(e, new[] { new Tok('w', "LIMIT"), count });
                    }
                }
            }
            // a + b -> tsql_add(a, b): numeric addition for numbers, concatenation for strings
            for (int i = 0; i < t.Count; i++)
            {
                if (!Op(t, i, "+") || i == 0 || !OperandEnd(t[i - 1]))
                {
                    continue;
                }
                int left = OperandBack(t, i - 1), right = Operand(t, i + 1);
                t.Insert(right, new Tok('o', ")"));
                t[i] = new Tok('o', ",");
                t.InsertRange(left, new[] { new Tok('w', "tsql_add"), new Tok('o', "(") });
                i += 2;
            }
            StringBuilder sb = new StringBuilder();
            foreach (Tok k in t)
            {
                sb.Append(k.ToString()).Append(' ');
            }
            return sb.ToString();
        }

        public static bool Op(List<Tok> t, int i, string s)
        {
            return i >= 0 && i < t.Count && t[i].Kind == 'o' && t[i].Text == s;
        }

        static bool OperandEnd(Tok k)
        {
            return k.Kind == 'i' || k.Kind == 's' || k.Kind == 'n' || k.Kind == 'v' || (k.Kind == 'o' && k.Text == ")")
                || (k.Kind == 'w' && (!Keywords.Contains(k.Text) || k.Is("END")));
        }

        /// <summary>Index of the parenthesis (or CASE/END) matching the one at i, searching in direction dir.</summary>
        public static int Match(List<Tok> t, int i, int dir = 1)
        {
            string open = t[i].Text.ToUpperInvariant(), close = open == "(" ? ")" : open == ")" ? "(" : open == "CASE" ? "END" : "CASE";
            int depth = 0;
            for (; i >= 0 && i < t.Count; i += dir)
            {
                if (t[i].Is(open)) depth++;
                else if (t[i].Is(close) && --depth == 0) return i;
            }
            throw new Exception("Incorrect syntax: unbalanced '" + open + "'.");
        }

        /// <summary>End (exclusive) of the primary starting at i.</summary>
        static int Primary(List<Tok> t, int i)
        {
            if (Op(t, i, "-") || Op(t, i, "+")) return Primary(t, i + 1);
            if (i >= t.Count) throw new Exception("Incorrect syntax near '+'.");
            if (Op(t, i, "(") || t[i].Is("CASE")) return Match(t, i) + 1;
            if (t[i].IsName && Op(t, i + 1, "(")) return Match(t, i + 1) + 1;
            while (t[i].IsName && Op(t, i + 1, ".") && i + 2 < t.Count) i += 2;
            return i + 1;
        }

        static int Operand(List<Tok> t, int i)
        {
            int e = Primary(t, i);
            while (Op(t, e, "*") || Op(t, e, "/") || Op(t, e, "%")) e = Primary(t, e + 1);
            return e;
        }

        /// <summary>Start of the primary ending at i.</summary>
        static int PrimaryBack(List<Tok> t, int i)
        {
            if (Op(t, i, ")"))
            {
                int k = Match(t, i, -1);
                return k > 0 && t[k - 1].IsName && !Keywords.Contains(t[k - 1].Text) ? k - 1 : k;
            }
            if (t[i].Is("END")) return Match(t, i, -1);
            while (t[i].IsName && Op(t, i - 1, ".") && i >= 2 && t[i - 2].IsName) i -= 2;
            return i;
        }

        static int OperandBack(List<Tok> t, int i)
        {
            int k = PrimaryBack(t, i);
            while (Op(t, k - 1, "*") || Op(t, k - 1, "/") || Op(t, k - 1, "%") || Op(t, k - 1, "-"))
            {
                if (k < 2 || !OperandEnd(t[k - 2])) return Op(t, k - 1, "-") ? k - 1 : k;
                k = PrimaryBack(t, k - 2);
            }
            return k;
        }
    }
}
