// Stand-in for Microsoft SQL Server (for this project's tests and demo):
// the T-SQL '+' operator as a SQLite function (the translation turns a + b into tsql_add(a, b)).
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>T-SQL '+': two strings are joined, otherwise numbers are added (a string converted to a number); NULL stays NULL.</summary>
    [SqliteFunction(Name = "tsql_add", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class TSqlAdd : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a[0] is string && a[1] is string) return (string)a[0] + (string)a[1];
            object x = Number(a[0]), y = Number(a[1]);
            if (x == null || y == null) return null;
            if (x is long && y is long) return (long)x + (long)y;
            return Convert.ToDouble(x) + Convert.ToDouble(y);
        }

        static object Number(object v)
        {
            long l;
            double d;
            string s = Convert.ToString(v, CultureInfo.InvariantCulture);
            if (v is long || v is double) return v;
            if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            return null;
        }
    }
}
