using System.ComponentModel;
using System.IO;

namespace DRAMETRO.Tests
{
    /// <summary>The sample catalogue opened through DBConn and DBVConn as Fenestra opens it.</summary>
    internal static class Catalogue
    {
        public static DBConn Geo(DRAMETRO_DB db, IContainer container)
        {
            string schema = Path.GetTempFileName();
            // Connect is given this schema file of the typed data set.
            db.WriteXmlSchema(schema);
            DBConn con = new DBConn();
            con.Connect("", schema, "");
            // The sample catalogue is set only after Connect; the fill below reads from it.
            con.ChangeConnection(Ui.DemoConnection);
            con.InitBinding(container);
            con.BindAllEg();
            con.FillAllTablesEG();
            return con;
        }

        public static DBVConn Var(DRAMETRO_Var_DB db, IContainer container)
        {
            string schema = Path.GetTempFileName();
            db.WriteXmlSchema(schema);
            DBVConn vcon = new DBVConn();
            vcon.Connect("", schema, "");
            // The variation file sits beside the geometry file under the same prefix, so
            // demo_geo.mdb becomes demo_var.mdb.
            vcon.ChangeConnection(Ui.DemoConnection.Replace("_geo.mdb", "_var.mdb"));
            vcon.InitBinding(container);
            vcon.BindAll();
            vcon.FillAllTables();
            return vcon;
        }
    }
}
