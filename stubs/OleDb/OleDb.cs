// Stands in for System.Data.OleDb with the Jet engine, which is not to be had here (Mono's own
// OleDb throws "not implemented"). Only what Conn.cs calls is here. The catalogue files keep their
// names (<short>_geo.mdb, <short>_var.mdb) but are SQLite files: the SQL is handed as written to
// SQLite through Mono.Data.Sqlite, on the file named by "Data Source=" in the connection string.
using Mono.Data.Sqlite;

namespace System.Data.OleDb {
    public class OleDbConnection {
        internal SqliteConnection Sqlite;

        /// <summary>
        /// Nothing is opened here, so an empty connection string does not throw; Fill opens and
        /// closes the file. Like Jet, a missing file is not created.
        /// </summary>
        public OleDbConnection(string connectionString) {
            System.Data.Common.DbConnectionStringBuilder given = new System.Data.Common.DbConnectionStringBuilder();
            given.ConnectionString = connectionString;
            object file;
            given.TryGetValue("Data Source", out file);
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = (string)file;
            sqlite.FailIfMissing = true;
            this.Sqlite = new SqliteConnection(sqlite.ToString());
        }

        public void Close() {
            this.Sqlite.Close();
        }
    }

    public class OleDbCommand {
        internal SqliteCommand Sqlite;

        public OleDbCommand(string cmdText, OleDbConnection connection) {
            this.Sqlite = new SqliteCommand(cmdText, connection.Sqlite);
        }
    }

    public class OleDbDataAdapter {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet, string srcTable) {
            return new SqliteDataAdapter(this.SelectCommand.Sqlite).Fill(dataSet, srcTable);
        }
    }
}
