using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace DRAMETRO.Tests
{
    /// <summary>
    /// The main window's jobs on the sample catalogue, begun behind the licence check.
    /// </summary>
    public class MainWindowTests
    {
        private static KryptonDataGridView Grid(Fenestra f) => Ui.Get<KryptonDataGridView>(f, "kryptonDataGridView1");

        /// <summary>
        /// Names follows grid order, so the assertions that use it also check the sort.
        /// </summary>
        private static string[] Names(Fenestra f) =>
            Grid(f).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["Bezeichnung"].ToString()).ToArray();

        private static void Select(Fenestra f, string name)
        {
            // First throws if no row has that name. Setting CurrentCell moves the selection, and
            // Pump lets the selection handlers run before the caller asserts.
            DataGridViewRow row = Grid(f).Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["Bezeichnung"].ToString() == name);
            Grid(f).CurrentCell = row.Cells["colName"];
            Ui.Pump();
        }

        /// <summary>
        /// The cache name is CachePath + "demo_" + ObjektID + ".wrl". ObjektID 2, for example,
        /// gives CachePath + "demo_2.wrl". CachePath must therefore end with a separator.
        /// </summary>
        private static string CacheFile(Fenestra f, int objektID) => Ui.Get<string>(f, "CachePath") + "demo_" + objektID + ".wrl";

        private static Fenestra OpenAllTypes()
        {
            // Resetting first keeps settings saved by another test, such as a filter or type
            // checks, from narrowing the grid.
            Ui.ResetSettings();
            Fenestra f = Ui.OpenMainWindow();
            // btSelAll_Click checks every object type, so all three objects of the sample are
            // listed.
            Ui.Call(f, "btSelAll_Click", null, EventArgs.Empty);
            Ui.Pump();
            return f;
        }

        [Fact]
        public void OpeningTheSampleCatalogueFillsObjectTypesAndGrid()
        {
            Ui.ResetSettings();
            using (Fenestra f = Ui.OpenMainWindow())
            {
                KryptonCheckedListBox types = Ui.Get<KryptonCheckedListBox>(f, "kclbObjectType");
                Assert.Equal(new[] { "Spiegel", "Unterschrank" }, types.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal(new object[] { "Spiegel" }, types.CheckedItems.Cast<object>());
                Assert.Equal(3, Grid(f).Rows.Count);
                Assert.StartsWith("DRAMETRO", f.Text);
                Assert.EndsWith("DEMO", Ui.Get<ToolStripStatusLabel>(f, "ssLabelDB").Text);
                f.Close();
            }
        }

        [Fact]
        public void NavigationMovesTheRowAndTheInfoPageShowsIt()
        {
            using (Fenestra f = OpenAllTypes())
            {
                Assert.Equal(3, Grid(f).Rows.Count);
                Ui.Call(f, "btFirstEntry_Click", null, EventArgs.Empty);
                Ui.Call(f, "btNextEntry_Click", null, EventArgs.Empty);
                Ui.Pump();
                // sorted by article number: RG-800, SP-600, US-600
                Assert.Equal(1, Grid(f).SelectedRows[0].Index);
                Assert.Equal("Kippspiegel 600", Ui.Get<TextBox>(f, "tbname").Text);
                Assert.Equal("Spiegel", Ui.Get<TextBox>(f, "tbobjecttype").Text);
                Assert.Equal("SP-600", Ui.Get<TextBox>(f, "tbartnr").Text);
                Ui.Call(f, "btLastEntry_Click", null, EventArgs.Empty);
                Ui.Pump();
                Assert.Equal("US-600", Ui.Get<TextBox>(f, "tbartnr").Text);
                // opening a catalogue again (File, Open database) binds the grid anew
                Ui.Call(f, "Fenestra_Reload");
                Assert.Equal("Database: DEMO", Ui.Get<ToolStripStatusLabel>(f, "ssLabelDB").Text);
                Ui.Call(f, "btLastEntry_Click", null, EventArgs.Empty);
                Ui.Pump();
                Assert.Equal("Waschtischunterschrank 600", Ui.Get<TextBox>(f, "tbname").Text);

                // a catalogue without a logo opens too
                string plain = Path.Combine(Path.GetTempPath(), "drametro-plain");
                Directory.CreateDirectory(plain);
                // Both copies keep the _geo/_var pair under one prefix, the same layout as the
                // demo files.
                File.Copy(Ui.DemoFolder + "/demo_geo.mdb", plain + "/plain_geo.mdb", true);
                File.Copy(Ui.DemoFolder + "/demo_var.mdb", plain + "/plain_var.mdb", true);
                Ui.Conf(Ui.Get<object>(f, "conf"), "s_ConnectionString", Ui.DemoConnection.Replace(Ui.DemoFolder + "/demo", plain + "/plain"));
                Ui.Call(f, "Fenestra_Reload");
                // The status label shows the catalogue prefix in upper case, so plain becomes
                // PLAIN.
                Assert.Equal("Database: PLAIN", Ui.Get<ToolStripStatusLabel>(f, "ssLabelDB").Text);
                f.Close();
            }
        }

        [Fact]
        public void FieldFilterAndTypeListNarrowTheGridAndResetRestoresIt()
        {
            using (Fenestra f = OpenAllTypes())
            {
                ToolStripComboBox field = Ui.Get<ToolStripComboBox>(f, "FilterBox");
                ToolStripTextBox value = Ui.Get<ToolStripTextBox>(f, "FilterBox2");
                // Field 2 filters the name by substring without regard to case: "regal" matches
                // only "Offenes Regal 800".
                field.SelectedIndex = 2;
                value.Text = "regal";
                Ui.Pump();
                Assert.Equal(new[] { "Offenes Regal 800" }, Names(f));
                Ui.Call(f, "FOperatBut_Click", null, EventArgs.Empty);
                Ui.Call(f, "FClick", null, EventArgs.Empty);
                Assert.Equal(2, Grid(f).Rows.Count);

                // Field 0 compares ObjektID using the operator button's text. Kippspiegel 600 has
                // ObjektID 3.
                field.SelectedIndex = 0;
                Ui.Get<ToolStripButton>(f, "OperatBut").Text = "=";
                value.Text = "3";
                Ui.Pump();
                Assert.Equal(new[] { "Kippspiegel 600" }, Names(f));

                // Clearing first means only the box raised by the next filter counts.
                Ui.Dismissed.Clear();
                // A non-number in the numeric field raises an error box, which Ui records as
                // "Error | OK".
                value.Text = "x";
                Ui.Pump();
                Assert.Contains("Error | OK", Ui.Dismissed);

                Ui.Call(f, "FReset_Click", null, EventArgs.Empty);
                Assert.Equal(3, Grid(f).Rows.Count);
                KryptonCheckedListBox types = Ui.Get<KryptonCheckedListBox>(f, "kclbObjectType");
                // Unchecking Spiegel removes Kippspiegel 600. The rest keep article-number order,
                // RG-800 then US-600.
                types.SetItemChecked(types.Items.IndexOf("Spiegel"), false);
                Assert.Equal(new[] { "Offenes Regal 800", "Waschtischunterschrank 600" }, Names(f));
                f.Close();
            }
        }

        [Fact]
        public void SelectingARowWritesItsCacheFileForTheViewer()
        {
            using (Fenestra f = OpenAllTypes())
            {
                // Emptying the cache first means the file found below can only have been written
                // by the selection.
                Ui.Call(f, "tslEmptyCache_Click", null, EventArgs.Empty);
                Assert.Empty(Directory.GetFiles(Ui.Get<string>(f, "CachePath")));
                Assert.Equal("0 MB", Ui.Get<ToolStripStatusLabel>(f, "tslCacheSize").Text);

                Select(f, "Offenes Regal 800");
                string file = CacheFile(f, 2);
                Assert.True(File.Exists(file));
                // LastRead equal to the file shows that the viewer loaded the very file that was
                // written.
                Assert.Equal(file, Module1.LastRead);
                Assert.StartsWith("#VRML V2.0 utf8", File.ReadAllText(file));
                f.Close();
            }
        }

        [Fact]
        public void MaterialAndSizeChoicesRewriteTheFileAndComeBackWithTheRow()
        {
            using (Fenestra f = OpenAllTypes())
            {
                Ui.Call(f, "tslEmptyCache_Click", null, EventArgs.Empty);
                Select(f, "Waschtischunterschrank 600");
                ComboBox groups = Ui.Get<ComboBox>(f, "cbMVar");
                ListBox start = Ui.Get<ListBox>(f, "lbMVarStart");
                ListBox goal = Ui.Get<ListBox>(f, "lbMVarGoal");
                Assert.Equal("Front", groups.Text);
                start.SelectedIndex = start.Items.IndexOf("Anthrazit");
                Ui.Pump();
                ComboBox sizes = Ui.Get<ComboBox>(f, "cbGVar");
                KryptonTrackBar track = Ui.Get<KryptonTrackBar>(f, "kTBSize");
                Assert.Equal("Breite", sizes.Text);
                Assert.Equal(600, track.Value);
                // Vbsize_Click writes the track value into the cache file.
                track.Value = 700;
                Ui.Call(f, "Vbsize_Click", null, EventArgs.Empty);
                string text = File.ReadAllText(CacheFile(f, 1));
                // #Mat1 holds the group and #Mat2 the material. #Size1 holds the MerkmalsID (BR,
                // "Breite") and #Size2 the value. Stripping \r lets the checks pass with either
                // line ending.
                Assert.Contains("#Mat1: Front\n#Mat2: Anthrazit", text.Replace("\r", ""));
                Assert.Contains("#Size1: BR\n#Size2: 700", text.Replace("\r", ""));
                Assert.Contains("DEF Anthrazit", text);

                // Leaving the row and coming back reads the choices from the cache file again, so
                // they survive row changes.
                Select(f, "Offenes Regal 800");
                Assert.Empty(goal.Items);
                Select(f, "Waschtischunterschrank 600");
                Assert.Equal(new object[] { "Anthrazit" }, goal.Items.Cast<object>());
                Assert.Equal(700, track.Value);
                Assert.Equal("700", Ui.Get<TextBox>(f, "tbSize").Text);

                // the add and remove buttons move the chosen material between the lists
                start.SelectedIndex = start.Items.IndexOf("Sand");
                Ui.Call(f, "VbAddList_Click", null, EventArgs.Empty);
                Assert.Equal(new object[] { "Sand" }, goal.Items.Cast<object>());
                Assert.Contains("#Mat2: Sand", File.ReadAllText(CacheFile(f, 1)));
                goal.SelectedIndex = 0;
                Ui.Call(f, "VbRemoveList_Click", null, EventArgs.Empty);
                Assert.Empty(goal.Items);
                // Once the last material is removed, the #Mat lines are gone from the header.
                Assert.DoesNotContain("#Mat1", File.ReadAllText(CacheFile(f, 1)));
                // Selecting in the start list on its own adds the material to the goal list, as it
                // did with Anthrazit above.
                start.SelectedIndex = start.Items.IndexOf("Sand");
                Assert.Equal(new object[] { "Sand" }, goal.Items.Cast<object>());

                // further size lines before the material are read past
                string vrml = File.ReadAllText(CacheFile(f, 1));
                // The header is rewritten with #Size3 and #Size4 before the #Mat lines, and the
                // body is kept from "#EndVar" on. The reader must skip those lines and still find
                // size 650 and Anthrazit.
                File.WriteAllText(CacheFile(f, 1), "#VRML V2.0 utf8\n#Variations: 2\n#Size1: BR\n#Size2: 650\n#Size3: 0\n#Size4: 0\n#Mat1: Front\n#Mat2: Anthrazit\n" + vrml.Substring(vrml.IndexOf("#EndVar")));
                Select(f, "Offenes Regal 800");
                Select(f, "Waschtischunterschrank 600");
                Assert.Equal(650, track.Value);
                Assert.Equal(new object[] { "Anthrazit" }, goal.Items.Cast<object>());
                f.Close();
            }
        }

        [Fact]
        public void ArchlineExportLeavesThe3dsFileAndCommandForTheStandIn()
        {
            // Path.Combine below needs a TEMP directory. The export writes ALItems.txt there.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TEMP")))
                Environment.SetEnvironmentVariable("TEMP", "/tmp");
            string temp = Environment.GetEnvironmentVariable("TEMP");
            string log = Path.Combine(temp, "archline-standin", "args.txt");
            // Deleting the old log means the wait loop can only see the one written by this
            // export.
            File.Delete(log);
            using (Fenestra f = OpenAllTypes())
            {
                Select(f, "Kippspiegel 600");
                Ui.Get<KryptonTrackBar>(f, "kTBSize").Value = 800;
                Ui.Call(f, "Vbsize_Click", null, EventArgs.Empty);
                Ui.Call(f, "EXanARCHlineÜbergebenToolStripMenuItem_Click", null, EventArgs.Empty);
                string threeDS = Path.ChangeExtension(CacheFile(f, 3), "3ds");
                // the viewer stand-in writes the scene it read as the 3DS file: the size choice stays
                Assert.Contains("#Size2: 800", File.ReadAllText(threeDS));
                Assert.Equal("#MERGE #DELTA #olifolder SoltaDor.oli #allwindow \"" + threeDS + "\" 1100", File.ReadAllText(Path.Combine(temp, "ALItems.txt")).Trim());
                // This waits up to 100 × 50 ms = 5 s for the launched process to write its
                // arguments.
                for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(50);
                Assert.EndsWith("ARCHline.ppr", File.ReadAllText(log).Trim());
                // The export stores the importer scale for ARCHline under the current user.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\CadLine\\ARCHline.XP2012\\Interface"))
                    Assert.Equal("1000", key.GetValue("General3DImporter_Scale"));
                f.Close();
            }
        }

        [Fact]
        public void GeneratingPreviewImagesFillsTheImageColumn()
        {
            using (Fenestra f = OpenAllTypes())
            {
                Ui.Call(f, "me_gpi_click", null, EventArgs.Empty);
                DataGridViewColumn column = Grid(f).Columns["colImage"];
                Assert.True(column.Visible);
                Assert.All(Grid(f).Rows.Cast<DataGridViewRow>(), r => Assert.IsAssignableFrom<Image>(r.Cells[column.Index].Value));
                // The preview bitmap is saved beside the cache file with a .bmp extension, for
                // example demo_1.bmp.
                Assert.True(File.Exists(Path.ChangeExtension(CacheFile(f, 1), "bmp")));
                f.Close();
            }
        }

        [Fact]
        public void WithoutACatalogueTheStartAsksForOneAndCancelEndsIt()
        {
            Ui.Dismissed.Clear();
            // With an empty connection string the start asks for a catalogue. The one prompt Ui
            // dismisses counts as cancel, after which no ThObject is created.
            using (Fenestra f = Ui.OpenMainWindow(conf => Ui.Conf(conf, "s_ConnectionString", "")))
            {
                Assert.Single(Ui.Dismissed);
                Assert.Empty(Grid(f).Rows);
                Assert.Null(Ui.Get<ThClass>(f, "ThObject"));
            }
        }

        [Fact]
        public void ClosingSavesTheSettingsAndTheNextStartRestoresFilterRowLanguageAndTheme()
        {
            using (Fenestra f = OpenAllTypes())
            {
                ToolStripComboBox languages = Ui.Get<ToolStripComboBox>(f, "miLanguage");
                Assert.Equal(new[] { "English", "German" }, languages.Items.Cast<object>().Select(l => l.ToString()));
                languages.SelectedIndex = 1;
                Ui.Call(f, "me_visStyleBlue_CheckedChanged", null, EventArgs.Empty);
                Ui.Pump();
                Ui.Get<ToolStripComboBox>(f, "FilterBox").SelectedIndex = 2;
                Ui.Get<ToolStripTextBox>(f, "FilterBox2").Text = "6";
                Ui.Pump();
                Grid(f).CurrentCell = Grid(f).Rows[1].Cells["colName"];
                Ui.Pump();
                // Closing saves the filter, the type checks, the row, the language and the theme
                // for the next start.
                f.Close();
            }
            using (Fenestra f = Ui.OpenMainWindow())
            {
                Assert.Equal("6", Ui.Get<ToolStripTextBox>(f, "FilterBox2").Text);
                Assert.Equal(2, Ui.Get<KryptonCheckedListBox>(f, "kclbObjectType").CheckedItems.Count);
                // The restored filter "6" on field 2 matches the two names containing 600.
                Assert.Equal(new[] { "Kippspiegel 600", "Waschtischunterschrank 600" }, Names(f));
                Assert.Equal(1, Grid(f).SelectedRows[0].Index);
                // German was chosen, so the menu comes up as "&Datei".
                Assert.Equal("&Datei", Ui.Get<ToolStripMenuItem>(f, "dateiToolStripMenuItem").Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(f, "visStyleBlue").Checked);
                Assert.False(Ui.Get<ToolStripMenuItem>(f, "visStyleSystem").Checked);
                f.Close();
            }
            // Choosing German changed this thread's UI culture. Resetting it and the settings lets
            // later tests start in English with defaults.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            Ui.ResetSettings();
        }
    }
}
