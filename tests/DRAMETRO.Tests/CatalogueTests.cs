using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DRAMETRO.Tests
{
    public class CatalogueTests
    {
        [Fact]
        public void FilledTablesHoldTypedRowsTheObjectModelReads()
        {
            using (Container container = new Container())
            {
                DBConn con = Catalogue.Geo(new DRAMETRO_DB(), container);
                DBVConn vcon = Catalogue.Var(new DRAMETRO_Var_DB(), container);
                Assert.Equal(3, con.GetTable("Objekt").Rows.Count);
                // The fill leaves Geometrie empty. Its rows are loaded one at a time by a query
                // like the one below.
                Assert.Empty(con.GetTable("Geometrie").Rows);
                // The boxed cell is compared with a double, so this also checks that the column
                // comes back as double.
                Assert.Equal(0.548, con.GetTable("Punkt").Select("PunktID=1")[0]["KoordinateX"]);
                // An empty Verknuepfung arrives as DBNull.Value, not as null or 0.
                Assert.Equal(DBNull.Value, con.GetTable("PunktTyp").Select("PunktTyp=2")[0]["Verknuepfung"]);
                Assert.Equal(2, con.GetTable("PunktTyp").Select("PunktTyp=1")[0]["Verknuepfung"]);
                Assert.Equal(true, con.GetTable("Material").Select("MaterialID=1")[0]["RepeatS"]);
                // With no wildcard, LIKE matches 'BR' as a whole value.
                Assert.Equal("Breite", vcon.GetTable("Merkmal").Select("MerkmalsID LIKE 'BR'")[0]["Bezeichnung"]);
                Assert.Equal(500.0, vcon.GetTable("ObjektHatMerkmal").Select("ObjektID=1")[0]["Minimum"]);
                // After this query, Rows[0] is the row with GeometrieID 2.
                con.Select("SELECT * FROM Geometrie WHERE GeometrieID=2", "Geometrie", false);
                Assert.StartsWith("IndexedFaceSet", (string)con.GetTable("Geometrie").Rows[0]["WrlDatei"]);
            }
        }

        [Fact]
        public void ChooseDBListsTheSampleAndOkNamesItsGeometryFile()
        {
            using (ChooseDB dialog = new ChooseDB(false))
            {
                dialog.Show();
                Ui.Pump();
                ListView list = Ui.Get<ListView>(dialog, "lvDB");
                ListViewItem item = list.Items.Cast<ListViewItem>().Single(i => i.ImageKey == "demo");
                Assert.Equal("Demo-Katalog", item.Text);
                Ui.Call(dialog, "btOK_Click", null, EventArgs.Empty);
                // OK with no item selected reports "CANCEL" rather than a path.
                Assert.Equal("CANCEL", dialog.DB);
                item.Selected = true;
                Ui.Call(dialog, "btOK_Click", null, EventArgs.Empty);
                // The path is joined with a backslash, for example DemoFolder + "\demo_geo.mdb".
                Assert.Equal(Ui.DemoFolder + "\\demo_geo.mdb", dialog.DB);
                Assert.True(File.Exists(dialog.DB));
            }
        }
    }
}
