// Stand-in for the Jet OLE DB provider's Excel driver ("Extended Properties=Excel 8.0"): the workbook
// (.xls or .xlsx, read with the ExcelDataReader package) is loaded into an in-memory SQLite database,
// a table per sheet named as Jet names it ("Sheet1$"), its columns named by the first row when the
// properties say HDR=Yes (Jet's default) and F1, F2, ... otherwise; every value is text.
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Copies every sheet into a new in-memory SQLite database when the connection is made, so an
    /// INSERT or UPDATE changes only that copy and never reaches the workbook, whereas Jet's Excel
    /// driver writes such changes to the file.
    /// </summary>
    internal static class JetExcel
    {
        internal static bool IsExcel(string connectionString)
        {
            return connectionString.IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0
                && connectionString.IndexOf("Extended Properties", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>An open in-memory database holding the workbook's sheets.</summary>
        internal static SqliteConnection Load(string file, string connectionString)
        {
            bool hdr = connectionString.IndexOf("HDR=No", StringComparison.OrdinalIgnoreCase) < 0;
            SqliteConnection db = new SqliteConnection("Data Source=:memory:");
            db.Open();
            using (FileStream fs = File.Open(file, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = reader.GetValue(i);
                        rows.Add(row);
                    }
                    int width = 0;
                    foreach (object[] r in rows) width = Math.Max(width, r.Length);
                    string[] names = new string[width];
                    for (int i = 0; i < width; i++)
                    {
                        object head = hdr && rows.Count > 0 && i < rows[0].Length ? rows[0][i] : null;
                        names[i] = head == null || Convert.ToString(head).Trim() == "" ? "F" + (i + 1) : Convert.ToString(head).Trim();
                    }
                    if (hdr && rows.Count > 0) rows.RemoveAt(0);
                    string table = "[" + reader.Name + "$]";
                    List<string> cols = new List<string>();
                    foreach (string n in names) cols.Add("[" + n.Replace("]", "") + "] TEXT");
                    if (cols.Count == 0) continue;
                    using (SqliteCommand create = new SqliteCommand("CREATE TABLE " + table + " (" + string.Join(", ", cols) + ")", db)) create.ExecuteNonQuery();
                    foreach (object[] r in rows)
                    {
                        bool empty = true;
                        foreach (object v in r) if (v != null && Convert.ToString(v).Trim() != "") empty = false;
                        if (empty) continue;
                        using (SqliteCommand insert = new SqliteCommand("", db))
                        {
                            string[] marks = new string[width];
                            for (int i = 0; i < width; i++)
                            {
                                marks[i] = "?";
                                insert.Parameters.Add(new SqliteParameter { Value = i < r.Length && r[i] != null ? (object)Convert.ToString(r[i]) : DBNull.Value });
                            }
                            insert.CommandText = "INSERT INTO " + table + " VALUES (" + string.Join(", ", marks) + ")";
                            insert.ExecuteNonQuery();
                        }
                    }
                } while (reader.NextResult());
            }
            return db;
        }
    }
}
