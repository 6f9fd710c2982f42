// Stand-in for the Jet OLE DB provider over SQLite: turns the Jet (Access) SQL that the program
// writes into SQLite SQL, and adds Jet's functions MID, LEN and CStr to SQLite (IIF it has).
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Rewrites Jet SQL into SQLite SQL through a token list and rebuilds a table for ALTER COLUMN;
    /// any Jet syntax that Translate does not handle is passed through unchanged.
    /// </summary>
    internal static class JetSql
    {
        /// <summary>
        /// Only plain word names, bracketed or not, match. Jet also accepts bracketed names that
        /// contain spaces, but here such a statement misses this pattern and reaches SQLite as it
        /// stands.
        /// </summary>
        private static readonly Regex AlterColumnSql = new Regex(
            @"^\s*alter\s+table\s+\[?(\w+)\]?\s+alter\s+column\s+\[?(\w+)\]?\s+(.+?)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        internal static void RegisterFunctions()
        {
            SqliteFunction.RegisterFunction(typeof(Mid));
            SqliteFunction.RegisterFunction(typeof(Len));
            SqliteFunction.RegisterFunction(typeof(CStr));
        }

        /// <summary>
        /// Rewrites what SQLite does not take: "delete * from", an alias in "update t k set k.c=",
        /// "select [distinct] top n" (as a LIMIT), and + next to a text literal (Jet joins text
        /// with +; SQLite with ||). Text literals are left as they are.
        /// </summary>
        internal static string Translate(string sql)
        {
            List<string> t = Tokens(sql);
            string limit = null;
            int first = Next(t, -1);
            if (first < t.Count)
            {
                int s = Next(t, first);
                if (Is(t, first, "delete") && s < t.Count && t[s] == "*")
                {
                    t[s] = "";
                }
                else if (Is(t, first, "update"))
                {
                    int alias = Next(t, s);
                    if (Is(t, alias, "as"))
                    {
                        t[alias] = "";
                        alias = Next(t, alias);
                    }
                    if (alias < t.Count && IsWord(t[alias]) && !Is(t, alias, "set"))
                    {
                        string name = t[alias];
                        t[alias] = "";
                        for (int i = 0; i + 1 < t.Count; i++)
                        {
                            if (Is(t, i, name) && t[i + 1] == ".")
                            {
                                t[i] = t[i + 1] = "";
                            }
                        }
                    }
                }
                else if (Is(t, first, "select"))
                {
                    if (Is(t, s, "distinct"))
                    {
                        s = Next(t, s);
                    }
                    // Jet's TOP n also returns every row tied with the last one on the ORDER BY
                    // columns, but LIMIT stops at exactly n rows. A PERCENT after the number is
                    // left in the statement.
                    if (Is(t, s, "top"))
                    {
                        int n = Next(t, s);
                        limit = t[n];
                        t[s] = t[n] = "";
                    }
                }
            }
            for (int i = 0; i < t.Count; i++)
            {
                // Only a + beside a quoted literal becomes ||. Jet also joins two text columns
                // with +, but here that stays SQLite's numeric addition.
                if (t[i] == "+")
                {
                    int p = i - 1, n = Next(t, i);
                    while (p >= 0 && t[p].Trim().Length == 0) p--;
                    if ((p >= 0 && t[p].StartsWith("'")) || (n < t.Count && t[n].StartsWith("'")))
                    {
                        t[i] = "||";
                    }
                }
            }
            string result = string.Concat(t).Trim().TrimEnd(';');
            return limit == null ? result : result + " LIMIT " + limit;
        }

        internal static bool IsAlterColumn(string sql, out string table, out string column, out string type)
        {
            Match m = AlterColumnSql.Match(sql ?? "");
            table = m.Groups[1].Value;
            column = m.Groups[2].Value;
            type = m.Groups[3].Value;
            return m.Success;
        }

        /// <summary>
        /// Jet's ALTER TABLE ... ALTER COLUMN: SQLite cannot change a column's type in place, so
        /// the table is built again with the new type, its rows copied over in column order, and
        /// its indexes made again; all in the caller's transaction, or in one of its own.
        /// </summary>
        internal static int AlterColumn(SqliteConnection conn, SqliteTransaction tx, string table, string column, string type)
        {
            List<string> columns = new List<string>();
            SortedList<long, string> key = new SortedList<long, string>();
            List<string> indexes = new List<string>();
            bool found = false;
            using (SqliteCommand info = new SqliteCommand("PRAGMA table_info([" + table + "])", conn, tx))
            using (SqliteDataReader r = info.ExecuteReader())
            {
                while (r.Read())
                {
                    string name = r.GetString(1);
                    string declared = r.IsDBNull(2) ? "" : r.GetString(2);
                    if (string.Equals(name, column, StringComparison.OrdinalIgnoreCase))
                    {
                        found = true;
                        if (string.Equals(declared, type, StringComparison.OrdinalIgnoreCase))
                        {
                            return 0;
                        }
                        declared = type;
                    }
                    columns.Add("[" + name + "] " + declared + (r.GetInt64(3) != 0 ? " NOT NULL" : "")
                                + (r.IsDBNull(4) ? "" : " DEFAULT " + r.GetValue(4)));
                    if (r.GetInt64(5) != 0)
                    {
                        key.Add(r.GetInt64(5), "[" + name + "]");
                    }
                }
            }
            if (!found)
            {
                throw new InvalidOperationException(columns.Count == 0 ? "no such table: " + table : "no such column: " + table + "." + column);
            }
            if (key.Count > 0)
            {
                columns.Add("PRIMARY KEY (" + string.Join(",", key.Values) + ")");
            }
            using (SqliteCommand idx = new SqliteCommand("select sql from sqlite_master where type='index' and tbl_name=? and sql is not null", conn, tx))
            {
                idx.Parameters.Add(new SqliteParameter { Value = table });
                using (SqliteDataReader r = idx.ExecuteReader())
                {
                    while (r.Read()) indexes.Add(r.GetString(0));
                }
            }
            SqliteTransaction own = tx == null ? conn.BeginTransaction() : null;
            try
            {
                List<string> steps = new List<string>
                {
                    "CREATE TABLE [" + table + "__jet] (" + string.Join(", ", columns) + ")",
                    "INSERT INTO [" + table + "__jet] SELECT * FROM [" + table + "]",
                    "DROP TABLE [" + table + "]",
                    "ALTER TABLE [" + table + "__jet] RENAME TO [" + table + "]"
                };
                steps.AddRange(indexes);
                foreach (string step in steps)
                {
                    using (SqliteCommand cmd = new SqliteCommand(step, conn, tx ?? own))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                if (own != null) own.Commit();
            }
            catch
            {
                if (own != null) own.Rollback();
                throw;
            }
            return 0;
        }

        private static List<string> Tokens(string sql)
        {
            List<string> tokens = new List<string>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int j = i + 1;
                if (c == '\'')
                {
                    while (j < sql.Length)
                    {
                        if (sql[j++] != '\'') continue;
                        if (j < sql.Length && sql[j] == '\'') j++;
                        else break;
                    }
                }
                else if (c == '[')
                {
                    j = sql.IndexOf(']', i);
                    j = j < 0 ? sql.Length : j + 1;
                }
                else if (char.IsWhiteSpace(c))
                {
                    while (j < sql.Length && char.IsWhiteSpace(sql[j])) j++;
                }
                else if (char.IsLetterOrDigit(c) || c == '_')
                {
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                }
                tokens.Add(sql.Substring(i, j - i));
                i = j;
            }
            return tokens;
        }

        private static int Next(List<string> t, int i)
        {
            do i++; while (i < t.Count && t[i].Trim().Length == 0);
            return i;
        }

        private static bool Is(List<string> t, int i, string word)
        {
            return i < t.Count && string.Equals(t[i], word, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsWord(string token)
        {
            return token.Length > 0 && (char.IsLetter(token[0]) || token[0] == '_' || token[0] == '[');
        }

        /// <summary>Jet's Mid(text, start[, length]), start counted from 1.</summary>
        [SqliteFunction(Name = "MID", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class Mid : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                // Jet's Mid raises an error for a start below 1 or a negative length, but here
                // both are clamped: Mid('abc', 0) makes start 0 and gives 'abc'.
                int start = Math.Min(Math.Max(Convert.ToInt32(args[1]) - 1, 0), s.Length);
                int length = args.Length > 2 ? Math.Max(Math.Min(Convert.ToInt32(args[2]), s.Length - start), 0) : s.Length - start;
                return s.Substring(start, length);
            }
        }

        /// <summary>Jet's Len(text).</summary>
        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                return Convert.ToString(args[0], CultureInfo.InvariantCulture).Length;
            }
        }

        /// <summary>Jet's CStr(value): the value as text; Null stays Null.</summary>
        [SqliteFunction(Name = "CSTR", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class CStr : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return null;
                return Convert.ToString(args[0], CultureInfo.CurrentCulture);
            }
        }
    }
}
