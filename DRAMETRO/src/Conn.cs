/*
 * Loads rows from an OLE DB database into one DataSet whose tables come from an XML schema, and
 * hands those tables to WinForms and Krypton grid controls. Connect must run before Select,
 * because only Connect creates the adapter; ChangeConnection later swaps in another connection.
 * Both derive a database folder and a short name from the connection string. Select is the only
 * path by which data enters the DataSet, and FillSpecialTables calls it once per table. GetTable,
 * FillListBox and BindBindingSource then read the same DSet and fall back to an empty detached
 * table when the name is unknown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using ComponentFactory.Krypton.Toolkit;
using CADConn2006;


public class Conn : IDisposable {
    protected string ConnectionString;
    protected OleDbConnection Connection;
    /// <summary>
    /// Exposes the same DataSet the other methods fill and read; assigning a new one changes which
    /// tables Select writes into, so it needs the schema's table names or Select skips every query.
    /// </summary>
    public System.Data.DataSet Data {
        get { return this.DSet; }
        set { this.DSet = value; }
    }
    protected System.Data.DataSet DSet;
    protected System.Data.OleDb.OleDbDataAdapter adapter;
    protected WriteVRML wv;
    protected StreamWriter sw;

    protected string DBPath;
    protected string CachePath;
    protected string DBShort;

    /// <summary>
    /// Makes clearing and filling a table one step per caller in Select; being unnamed, it orders
    /// only threads using this instance, and a thread already holding it can enter again.
    /// </summary>
    protected Mutex mut;

    public Conn(string SchemaPath) {
        this.DSet = new System.Data.DataSet();
        this.mut = new Mutex();
        this.DSet.ReadXmlSchema(SchemaPath);
    }

    public Conn() {
        this.DSet = new System.Data.DataSet();
        this.mut = new Mutex();
    }

    /// <summary>
    /// Reads the table layout and creates the adapter Select relies on; the OleDbConnection is only
    /// constructed here, not opened. With a null or empty connection string the folder, short name,
    /// cache path and VRML writer stay unset.
    /// </summary>
    public void Connect(string ConnectionString, string SchemaPath, string CachePath) {
        this.DSet.ReadXmlSchema(SchemaPath);
        this.ConnectionString = ConnectionString;
        this.Connection = new System.Data.OleDb.OleDbConnection(ConnectionString);

        if(!String.IsNullOrEmpty(ConnectionString)) {
            this.DBPath = ConnectionString;
            //backslash is not separator
            this.DBPath = this.DBPath.Replace(@"\", "/");
            // Example: "Provider=X;Data Source=C:\db\site_a.mdb" becomes ".../Data
            // Source=C:/db/site_a.mdb", and the text between the last = and the last / gives
            // "C:/db"; if no / follows the last =, the length goes negative and Substring throws.
            this.DBPath = this.DBPath.Substring(this.DBPath.LastIndexOf("=") + 1, this.DBPath.LastIndexOf("/") - this.DBPath.LastIndexOf("=") - 1);
            this.CachePath = CachePath;
            string fn = Path.GetFileNameWithoutExtension(ConnectionString);
            this.DBShort = fn;
            // For a file named site_a the short name is site; a file name without an underscore
            // makes IndexOf return -1 and Substring throws.
            this.DBShort = this.DBShort.Substring(0, fn.IndexOf("_"));
            this.wv = new WriteVRML(this.DBPath, this.CachePath);
        }
        this.adapter = new System.Data.OleDb.OleDbDataAdapter();
    }

    private void CloseConnection() {
        this.Connection?.Close();
    }

    /// <summary>
    /// Swaps databases without rereading the schema or creating an adapter, so it relies on Connect
    /// having run. Returns false and changes nothing for a null or empty string.
    /// </summary>
    public bool ChangeConnection(string ConnectionString) {
        if(!String.IsNullOrEmpty(ConnectionString)) {
            this.ConnectionString = ConnectionString;
            this.Connection = new System.Data.OleDb.OleDbConnection(ConnectionString);

            this.DBPath = ConnectionString;
            //backslash is not separator
            this.DBPath = this.DBPath.Replace(@"\", "/");
            this.DBPath = this.DBPath.Substring(this.DBPath.LastIndexOf("=") + 1, this.DBPath.LastIndexOf("/") - this.DBPath.LastIndexOf("=") - 1);
            string fn = Path.GetFileNameWithoutExtension(ConnectionString);
            this.DBShort = fn;
            this.DBShort = this.DBShort.Substring(0, fn.IndexOf("_"));

            // The cache folder is fixed under the machine-wide application data folder instead of
            // coming from the caller, with one subfolder per short name, e.g. ...\Cache\site\ for
            // site_a.
            string cacheG = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\ExampleVendor\\SoltaDor2" + "\\Cache\\";
            this.CachePath = cacheG;

            string cacheL = cacheG + this.DBShort + "\\";
            this.CachePath = cacheL;
            // CreateDirectory also creates any missing parent folders.
            if(!Directory.Exists(cacheL)) {
                Directory.CreateDirectory(this.CachePath);
            }
            return true;
        }
        return false;
    }

    //select datas and store in the DSet object which was created with the schema
    public void Select(string Query, string TableName, bool vanish) {
        // Exceptions from waiting, filling and releasing are all caught, so a failed query raises
        // nothing and the caller sees only what the table holds afterwards.
        try {
            mut.WaitOne();
        }
        catch(Exception) {

        }
        // A TableName not in the schema is skipped without touching the database. With vanish
        // false, Fill adds to the existing rows, updating rows whose primary key matches when the
        // schema defines one.
        if(this.DSet.Tables.Contains(TableName)) {
            if(vanish) {
                this.DSet.Tables[TableName].Clear();
            }
            this.adapter.SelectCommand = new OleDbCommand(Query, this.Connection);
            try {
                this.adapter.Fill(this.DSet, TableName);
            }
            catch(Exception) {

            }
        }
        // ReleaseMutex throws when this thread does not own the mutex, as after a failed wait; the
        // catch keeps that from escaping.
        try {
            mut.ReleaseMutex();
        }
        catch(Exception) {
        }
    }

    /// <summary>
    /// Reloads every listed table in full, clearing it first; a ] in a name is doubled so the
    /// bracketed identifier stays closed, e.g. a]b becomes [a]]b].
    /// </summary>
    public void FillSpecialTables(string[] TNames) {
        int tableIndex = 0;
        if(tableIndex < TNames.Length) {
            do {
                this.Select("SELECT * FROM [" + TNames[tableIndex].Replace("]", "]]") + "]", TNames[tableIndex], true);
            }
            while(++tableIndex < TNames.Length);
        }
    }

    /// <summary>
    /// Never returns null: an unknown name yields a new empty table outside DSet, so rows added to
    /// it are not kept.
    /// </summary>
    public System.Data.DataTable GetTable(string TableName) {
        if(this.DSet.Tables.Contains(TableName)) {
            return this.DSet.Tables[TableName];
        }
        else {
            return new System.Data.DataTable();
        }
    }

    public string getConnectionString() {
        return this.ConnectionString;
    }

    //from Connection object, get certain Table object and fill the ListBox which is located by the ListBox parameter.
    public void FillListBox(ListBox lbox, string TableName, string ColName) {
        if(lbox.Items.Count > 0) {
            do {
                lbox.Items.RemoveAt(0);
            }
            while(lbox.Items.Count > 0);
        }
        System.Data.DataTable dataTable;
        if(this.DSet.Tables.Contains(TableName)) {
            dataTable = this.DSet.Tables[TableName];
        }
        else {
            dataTable = new System.Data.DataTable();
        }
        // A missing table or column leaves the box empty. Each cell is cast to string, so a DBNull
        // or non-string value throws InvalidCastException after the earlier rows were already
        // added.
        if(dataTable.Columns.Contains(ColName)) {
            int rowIndex = 0;
            if(rowIndex < dataTable.Rows.Count) {
                do {
                    lbox.Items.Add((string)dataTable.Rows[rowIndex][ColName]);
                }
                while(++rowIndex < dataTable.Rows.Count);
            }
        }
    }

    //from Connection object, get certain Table object and bind the Datasource of the BindingSource which is located by the BindingSource parameter.
    public void BindBindingSource(System.Windows.Forms.BindingSource bs, string TableName) {
        System.Data.DataTable dt;
        if(this.DSet.Tables.Contains(TableName)) {
            dt = this.DSet.Tables[TableName];
        }
        else {
            dt = new System.Data.DataTable();
        }
        // An unknown table binds an empty detached table, so bound controls show no rows.
        bs.DataSource = dt;
    }

    

    //set visible some columns which are written into the string list object named the CNames
    public int SetVisibleDCColumns(KryptonDataGridView kdgv, string[] CNames) {
        // Returns -1 when the grid has no columns, else the number made visible. Columns match on
        // DataPropertyName: with columns bound to A, B and C and CNames {B, Z}, only B stays
        // visible and 1 is returned.
        if(kdgv.Columns.Count > 0) {
            int columnIndex;
            int re = 0;      //just count the number of the visible columns
            columnIndex = 0;
            if(columnIndex < kdgv.Columns.Count) {
                do {
                    if(Array.IndexOf<string>(CNames, kdgv.Columns[columnIndex].DataPropertyName) > -1) {//if the CNames array has the DataPropertyName
                        kdgv.Columns[columnIndex].Visible = true;      //set the visibility of the columnIndex'st column in kdgv true
                        re++;
                    }
                    else {
                        kdgv.Columns[columnIndex].Visible = false;     //set it false
                    }
                }
                while(++columnIndex < kdgv.Columns.Count);
            }
            return re;
        }
        return -1;
    }

    //set the headers of some columns which are written into the string list object named the CNames
    public int SetDCHeaderNames(KryptonDataGridView kdgv, string[] CNames, string[] HNames) {
        // Matches CNames against the column Name rather than the DataPropertyName used by
        // SetVisibleDCColumns. HNames is read at the same index, so it needs an entry at every
        // CNames position that matches. Returns the number of headers set, or -1 for a grid
        // without columns.
        if(kdgv.Columns.Count > 0) {
            int nameIndex;
            int re = 0;
            nameIndex = 0;
            if(nameIndex < CNames.GetLength(0)) {
                do {
                    if(kdgv.Columns.Contains(CNames[nameIndex])) {            //if the Columns has the CName
                        kdgv.Columns[CNames[nameIndex]].HeaderText = HNames[nameIndex];  //set the same name as the HName
                        re++;
                    }
                }
                while(++nameIndex < CNames.GetLength(0));
            }
            return re;
        }
        return -1;
    }

    public string getDBShort() {
        return this.DBShort;
    }

    public string getDBPath() {
        return this.DBPath;
    }

    public string getCachePath() {
        return this.CachePath;
    }

    /// <summary>
    /// Closes the connection only when called with disposing true, as the public Dispose does.
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if(disposing) {
            this.CloseConnection();
        }
    }

    public void Dispose() {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
