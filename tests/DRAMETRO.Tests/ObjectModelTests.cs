using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DRAMETRO.Tests
{
    /// <summary>Catalogue objects read and written as VRML through the program's own classes.</summary>
    public class ObjectModelTests : IDisposable
    {
        private readonly Container container = new Container();
        private DRAMETRO_DB db = new DRAMETRO_DB();
        private DRAMETRO_Var_DB vdb = new DRAMETRO_Var_DB();
        private DBConn con;
        private DBVConn vcon;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "drametro-om-" + Guid.NewGuid().ToString("N"));

        public ObjectModelTests()
        {
            con = Catalogue.Geo(db, container);
            vcon = Catalogue.Var(vdb, container);
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            container.Dispose();
            Directory.Delete(folder, true);
        }

        private DRAMETROObjekt Read(int objektID)
        {
            ToolStripProgressBar progress = new ToolStripProgressBar();
            DRAMETROObjekt objekt = new DRAMETROObjekt(ref db);
            objekt.read_val(ref db, ref con, ref vcon, objektID, ref progress, 10);
            return objekt;
        }

        private string Write(DRAMETROObjekt objekt)
        {
            string path = Path.Combine(folder, "demo_" + Guid.NewGuid().ToString("N") + ".wrl");
            objekt.writeVRML(path);
            return File.ReadAllText(path).Replace("\r", "");
        }

        [Fact]
        public void ObjectWithChildHandleAndTextureIsWrittenAsBalancedVrml()
        {
            string text = Write(Read(1));
            Assert.StartsWith("#VRML V2.0 utf8\n#Variations: 0\n", text);
            Assert.Contains("#EndVar", text);
            Assert.Equal(text.Count(c => c == '['), text.Count(c => c == ']'));
            Assert.Equal(text.Count(c => c == '{'), text.Count(c => c == '}'));
            Assert.Equal(3, text.Split(new[] { "geometry IndexedFaceSet" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("diffuseColor 0.8 0.65 0.45", text);
            Assert.Contains("url [\"eiche.jpg\"]", text);
            Assert.Contains("texCoord TextureCoordinate", text);
            Assert.Contains("translation 0.002 0.002 0.45", text);
            Assert.Contains("#PointGroup\nTransform {\ntranslation 0.548 0.25 0.019", text);
            Assert.True(File.Exists(con.getCachePath() + "eiche.jpg"));

            // a handle point below the origin, and a part moved by exactly 1
            con.GetTable("Punkt").Select("PunktID=2")[0]["KoordinateY"] = -0.06;
            con.GetTable("BaugruppeHatBaugruppe").Select("BaugruppeIDChild=2")[0]["TranslationZ"] = 1.0;
            text = Write(Read(1));
            Assert.Contains("#PointGroup\nTransform {\ntranslation -0.01 0.06 ", text);
            Assert.Contains("translation 0.002 0.002 1\n", text);
        }

        [Fact]
        public void MaterialChoiceChangesTheMaterialAndAdoptMvarSRestoresIt()
        {
            DRAMETROObjekt objekt = Read(1);
            ComboBox groups = new ComboBox();
            objekt.fillMVCBox(ref groups, true);
            Assert.Equal(new object[] { "Front" }, groups.Items.Cast<object>());
            ListBox materials = new ListBox();
            objekt.fillMVList("original", ref materials, "Front", true);
            Assert.Equal(new object[] { "original", "Anthrazit", "Sand" }, materials.Items.Cast<object>());

            objekt.set_mvar("Front", "Anthrazit", true);
            objekt.adopt_mvar(ref con);
            string text = Write(objekt);
            Assert.Contains("#Variations: 1\n#Mat1: Front\n#Mat2: Anthrazit\n#EndVar", text);
            Assert.Contains("DEF Anthrazit", text);
            Assert.DoesNotContain("DEF Weiss", text);

            objekt.adopt_mvarS(ref con, "Front");
            text = Write(objekt);
            Assert.Contains("#Variations: 0", text);
            Assert.Contains("DEF Weiss", text);
            Assert.DoesNotContain("DEF Anthrazit", text);
        }

        [Fact]
        public void SizeChoiceScalesTheScene()
        {
            DRAMETROObjekt objekt = Read(3);
            ComboBox sizes = new ComboBox();
            objekt.fillSVCBox(ref sizes);
            Assert.Equal(new object[] { "Breite", "Hoehe" }, sizes.Items.Cast<object>());
            Assert.DoesNotContain("scale 1.", Write(objekt));
            objekt.adopt_svar(800, "BR");
            objekt.adopt_svar(700, "HO");
            string text = Write(objekt);
            Assert.Contains("#Size1: BR\n#Size2: 800\n#Size1: HO\n#Size2: 700", text);
            Assert.Contains("scale 1.33333333333333 0.875 1", text);
            Assert.Equal(text.Count(c => c == '['), text.Count(c => c == ']'));
        }

        [Fact]
        public void BackgroundThreadWritesNothingWhileStoppedThenWritesMissingCacheFilesAndEnds()
        {
            string path = Path.Combine(folder, "demo");
            ThClass paused = new ThClass(ref db, ref vdb, ref con, vcon, path);
            paused.ThStart();
            paused.ThStop();
            foreach (string file in Directory.GetFiles(folder)) File.Delete(file);
            Thread.Sleep(300);
            Assert.Empty(Directory.GetFiles(folder));
            paused.ThEnd();

            // an ended thread starts again
            ThClass thread = paused;
            thread.ThStart();
            for (int i = 0; i < 200 && !File.Exists(path + "_3.wrl"); i++) Thread.Sleep(50);
            thread.ThEnd();
            Assert.Equal(3, Directory.GetFiles(folder, "demo_*.wrl").Length);
            Assert.StartsWith("#VRML V2.0 utf8", File.ReadAllText(path + "_3.wrl"));
            Assert.False(Ui.Get<Thread>(thread, "trd").IsAlive);
        }
    }
}
