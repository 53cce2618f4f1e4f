// Stand-in for the Access database engine behind System.Data.OleDb, which Mono does not implement.
// Compiled into the program, its types take the place of System.Data's. It reads the database
// file through Debian's mdbtools (mdb-tables, mdb-export). Only the members that AccessToExcel
// calls are here.
namespace System.Data.OleDb {
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Diagnostics;
    using System.Text;
    using System.Text.RegularExpressions;
    
    public static class OleDbSchemaGuid {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
    
    public class OleDbConnection {
        
        internal readonly string DataSource;
        
        // Read on the first Open only: the exports open and close the connection for every table.
        private string[] tables;
        
        private bool open;
        
        public OleDbConnection(string connectionString) {
            DataSource = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }
        
        // Fails when the file is missing or is not an Access database.
        public void Open() {
            if (open) {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            tables = tables ?? Mdb("mdb-tables", "-1", DataSource).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            open = true;
        }
        
        public void Close() {
            open = false;
        }
        
        // The user tables, sorted by name as the provider gives them.
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions) {
            DataTable result = new DataTable();
            result.Columns.Add("TABLE_NAME");
            Array.Sort(tables, StringComparer.OrdinalIgnoreCase);
            foreach (string name in tables) {
                result.Rows.Add(name);
            }
            return result;
        }
        
        // Runs an mdbtools command and gives its output; its error message when it fails.
        internal static string Mdb(string tool, params string[] arguments) {
            StringBuilder line = new StringBuilder();
            foreach (string argument in arguments) {
                line.Append(" \"").Append(argument.Replace("\"", "\\\"")).Append('"');
            }
            ProcessStartInfo start = new ProcessStartInfo(tool, line.ToString()) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = Encoding.UTF8 };
            using (Process process = Process.Start(start)) {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0) {
                    throw new InvalidOperationException(error.Trim());
                }
                return output;
            }
        }
    }
    
    public class OleDbDataAdapter : Component {
        
        private readonly string table;
        
        private readonly OleDbConnection connection;
        
        // The query is SELECT * FROM [name], with "]]" standing for "]".
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) {
            table = Regex.Match(selectCommandText, @"^SELECT \* FROM \[(.*)\]$", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Replace("]]", "]");
            connection = selectConnection;
        }
        
        // mdb-export gives a CSV whose first line is the column names; a NULL is an empty,
        // unquoted field.
        public int Fill(DataSet dataSet, string srcTable) {
            string csv = OleDbConnection.Mdb("mdb-export", connection.DataSource, table);
            List<object[]> rows = new List<object[]>();
            List<object> fields = new List<object>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            bool inQuotes = false;
            for (int i = 0; i < csv.Length; i++) {
                char c = csv[i];
                if (inQuotes && c == '"' && i + 1 < csv.Length && csv[i + 1] == '"') {
                    field.Append(c);
                    i++;
                }
                else if (c == '"') {
                    inQuotes = !inQuotes;
                    quoted = true;
                }
                else if (!inQuotes && (c == ',' || c == '\n')) {
                    fields.Add((field.Length == 0 && !quoted) ? (object)DBNull.Value : field.ToString());
                    field.Clear();
                    quoted = false;
                    if (c == '\n') {
                        rows.Add(fields.ToArray());
                        fields.Clear();
                    }
                }
                else {
                    field.Append(c);
                }
            }
            DataTable result = dataSet.Tables.Add(srcTable);
            foreach (object column in rows[0]) {
                result.Columns.Add((string)column);
            }
            for (int r = 1; r < rows.Count; r++) {
                result.Rows.Add(rows[r]);
            }
            return rows.Count - 1;
        }
    }
}
