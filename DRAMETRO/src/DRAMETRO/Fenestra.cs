/*
 * Main catalogue window. It opens an object database through the shared DBConn and DBVConn
 * connections and lists its objects in a grid. The grid is narrowed by a checked list of object
 * types and by a field, operator and value filter, and FilterClass combines the two parts into the
 * string written to con.bsObj.Filter. The form previews the selected object in 3D with material
 * and size variations, and passes a generated 3D file on to external CAD programs. The constructor
 * reads the mapped per-user configuration and builds the controls. Fenestra_Reload binds a
 * database and starts the ThClass background worker, and Fenestra_FormClosing writes layout,
 * filter and preferences back to the DRAMETROConf section. The boolean fields
 * kryptonDataGridView1Change, lbMVarStartChange, lbMVarStartPreview and fCheck are shared guards:
 * code that changes a control sets them so that the control's handler skips its work or its
 * re-rendering.
 */
namespace DRAMETRO
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Management;
	using System.Reflection;
	using System.Resources;
	using System.Configuration;
	using System.Runtime.CompilerServices;
	using System.Runtime.ExceptionServices;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Windows.Forms;
	using CADConn2006;
	using ItemsDLL;
	using ComponentFactory.Krypton.Toolkit;
	using System.Globalization;
	using Microsoft.Win32;
	
	public partial class Fenestra : KryptonForm
	{
		/// <summary>
		/// Typed datasets used here mainly for table and column names, such as
		/// Objekt.ObjektIDColumn.ColumnName, when building filter expressions and reading rows
		/// through con and vcon.
		/// </summary>
		private DRAMETRO_DB DRAMETRO_DB;
		private DRAMETRO_Var_DB DRAMETRO_Var_DB;
		private FilterClass filt;
		/// <summary>
		/// Static, so the connection created by the first Fenestra_Reload is reused by later
		/// reloads and shared by every instance of the form; Fenestra_Reload creates one only while
		/// the field is null.
		/// </summary>
		private static DBConn con;
		private static DBVConn vcon;
		
		private Splash sp;
		
		//setting up some variables
		private bool debug;
		private ItemsActivation myActivation;
		private Configuration config;
		private DRAMETROConf conf;
		/// <summary>
		/// Target CAD program version, 2006 to 2013 as set by SetALVersion. It selects the command
		/// syntax, the registry keys and the executable names in PlaceInAL, and adds a '.bin'
		/// suffix in SwitchToApplication from 2012 on.
		/// </summary>
		private int ALVersion;
		private int curTheme;
		/// <summary>
		/// lastRow to lastPKList hold the filter state kept between sessions: getInitFilter
		/// captures it on closing and setInitFilter restores it. lastRow is −1 when no grid row was
		/// selected.
		/// </summary>
		private int lastRow;
		private string lastFTyp;
		private string lastFSign;
		private string lastFVal;
		/// <summary>
		/// One ',t' or ',f' per type-list item in list order, then a closing '.'. For example
		/// ',t,f,t.' means checked, unchecked, checked, and '.' alone means the list was empty.
		/// setInitFilter consumes the string while it parses it.
		/// </summary>
		private string lastPKList;
		private string choosenLanguage;
		/// <summary>
		/// True while code rebuilds or reselects lbMVarStart, so that
		/// lbMVarStart_SelectedIndexChanged does not treat the selection as the user's material
		/// choice.
		/// </summary>
		private bool lbMVarStartChange;
		/// <summary>
		/// When false, a material applied in lbMVarStart_SelectedIndexChanged is not re-rendered.
		/// Handlers that render on their own clear it while they run.
		/// </summary>
		private bool lbMVarStartPreview;
		/// <summary>
		/// Reentrancy guard for kryptonDataGridView1_SelectionChanged: while it is true, the
		/// variation pages are not rebuilt. Fenestra_Reload holds it during rebinding.
		/// </summary>
		private bool kryptonDataGridView1Change;
		/// <summary>
		/// When false, kclbObjectType_ItemCheck and FTextChanged do nothing. This lets batch
		/// changes to the type list or the filter boxes rebuild the filter once, at the end.
		/// </summary>
		private bool fCheck;
		private bool fFlush;
		/// <summary>
		/// Index of the type-list item clicked last; it is the anchor for shift-click ranges in
		/// kclbObjectType_ItemCheck.
		/// </summary>
		private int lastChecked;
		private DataGridViewImageColumn colImage;
		/// <summary>
		/// commonAppPath\Cache\&lt;DBShort&gt;\ with a trailing backslash. It holds per-object .wrl
		/// files and is emptied by tslEmptyCache_Click.
		/// </summary>
		private string CachePath;
		private string DBPath;
		private string DBShort;
		private DRAMETROObjekt ActObject;
		/// <summary>
		/// Generated 3D file handed on by PlaceInAL and Give_SketchUp; PlaceInAL does nothing when
		/// this file does not exist.
		/// </summary>
		private string ThreeDSFile;
		private double posHeight;
		private double posRel;
		/// <summary>
		/// Parallel to lbMVarGoal.Items: entry i is the material group whose chosen material is
		/// lbMVarGoal.Items[i]. Each add first removes the group's earlier entry, so a group
		/// appears at most once.
		/// </summary>
		private List<string> GGrouplist;
		private List<string> MGrouplist;
		private ThClass ThObject;
		private UpdateCheck uc;
		private int splitLeft;
		private int splitRight;
		private string AppCaption;
		private ResourceManager ARM;
		private CultureInfo ACI;
		/// <summary>
		/// When false, selecting a grid row does not rebuild the preview or the variation pages.
		/// FillObjectTypes and FClick clear it temporarily and then restore the saved value.
		/// </summary>
		private bool autoPreview;
		private string commonAppPath;
		private string userAppPath;
		private PreView prev;
		private DbType myDbType;
		
		private ComponentFactory.Krypton.Navigator.KryptonPage pHandle;
		private ToolStripMenuItem AEVersion2011;
		private ToolStripMenuItem AEVersion2012;
		private ToolStripMenuItem variationsToolStripMenuItem;
		private ToolStripMenuItem useMVToolStripMenuItem;
		private ToolStripMenuItem useSVToolStripMenuItem;
		private ToolStripMenuItem useHPToolStripMenuItem;
		private ToolStripMenuItem scaleToolStripMenuItem;
		private PictureBox pbImageGen;
		private ToolStripMenuItem AEVersion2013;
		private ExportType ExportTo;
		private KryptonSplitContainer kryptonSplitContainer1;
		private KryptonSplitContainer kryptonSplitContainer2;
		private KryptonHeaderGroup khgObjectTypes;
		private KryptonCheckedListBox kclbObjectType;
		private KryptonSplitContainer kryptonSplitContainer4;
		private KryptonHeaderGroup kryptonHeaderGroup1;
		private KryptonDataGridView kryptonDataGridView1;
		private ToolStrip toolStrip3;
		private ToolStripButton btFirstEntry;
		private ToolStripButton btPrevEntry;
		private ToolStripTextBox tbObjID;
		private ToolStripButton btNextEntry;
		private ToolStripButton btLastEntry;
		private ToolStripSplitButton btExport;
		private ToolStripMenuItem exportierenToolStripMenuItem;
		private ToolStripMenuItem anARCHlineÜbergebenToolStripMenuItem;
		private ToolStripMenuItem insertIntoAutoCADToolStripMenuItem;
		private ToolStripMenuItem insertIntoSketchUpToolStripMenuItem;
		private KryptonSplitContainer kryptonSplitContainer6;
		private KryptonHeaderGroup khgPreview;
		private ButtonSpecHeaderGroup bsPrevLeftRight;
		private ToolStrip toolStrip2;
		private ToolStripButton btZoomReset;
		private ToolStripButton btZoomOut;
		private ToolStripButton btZoomIn;
		private ToolStripSplitButton sbtRenderMode;
		private ToolStripMenuItem rmPointCloud;
		private ToolStripMenuItem rmBoundingBox;
		private ToolStripMenuItem rmWireFrame;
		private ToolStripMenuItem rmWireFrameHidden;
		private ToolStripMenuItem rmShadingWithEdge;
		private ToolStripMenuItem rmShading;
		private ToolStripSplitButton tsbViewType;
		private ToolStripMenuItem viewAxo;
		private ToolStripMenuItem viewPersp;
		private ToolStripComboBox cbView;
		private ToolStripButton btSaveView;
		private PictureBox pbPreview;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel1;
		private ToolStripComboBox FilterBox;
		private ToolStripButton OperatBut;
		private ToolStripTextBox FilterBox2;
		private ToolStripButton FilterBut;
		private ToolStripButton btResetFilter;
		private ToolStrip toolStrip4;
		private ToolStripButton btSelAll;
		private ToolStripLabel lSelect;
		private ToolStripLabel lAll;
		private ToolStripButton btSellNone;
		private ToolStripLabel lNone;
		private ComponentFactory.Krypton.Docking.KryptonDockableNavigator kryptonDockableNavigator1;
		private ComponentFactory.Krypton.Navigator.KryptonPage PMaterial;
		private ComponentFactory.Krypton.Navigator.KryptonPage PSize;
		private System.Windows.Forms.Button bRemoveList;
		private System.Windows.Forms.Button bAddList;
		private System.Windows.Forms.ListBox lbMVarStart;
		private System.Windows.Forms.ComboBox cbMVar;
		private System.Windows.Forms.ListBox lbMVarGoal;
		private System.Windows.Forms.ComboBox cbGVar;
		private System.Windows.Forms.Label luborder;
		private System.Windows.Forms.Label llborder;
		private System.Windows.Forms.Button bsize;
		private KryptonTrackBar kTBSize;
		private System.Windows.Forms.TextBox tbSize;
		private ToolStripMenuItem generatePreviewImagesToolStripMenuItem;
		private ComponentFactory.Krypton.Navigator.KryptonPage PInfo;
		private System.Windows.Forms.TextBox tbartnr;
		private System.Windows.Forms.TextBox tbobjecttype;
		private System.Windows.Forms.TextBox tbname;
		private System.Windows.Forms.Label lartnr;
		private System.Windows.Forms.Label lobjecttype;
		private System.Windows.Forms.Label lName;
		private KryptonManager kryptonManager;
		private MenuStrip msMainMenu;
		private ToolStripMenuItem dateiToolStripMenuItem;
		private ToolStripMenuItem datenbankÖffnenToolStripMenuItem;
		private ToolStripMenuItem neueDatenbankenAusInternetLadenToolStripMenuItem;
		private ToolStripMenuItem beendenToolStripMenuItem;
		private ToolStripMenuItem einstellungenToolStripMenuItem;
		private ToolStripMenuItem hauptspeicherbedarfMinimierenToolStripMenuItem;
		private ToolStripMenuItem automatischeVorschauToolStripMenuItem;
		private ToolStripMenuItem openGLToolStripMenuItem1;
		private ToolStripMenuItem miThumbNails;
		private ToolStripMenuItem miCreateThumbs;
		private ToolStripMenuItem miAutoCreateThumbs;
		private ToolStripMenuItem aRCHlineVerisonToolStripMenuItem;
		private ToolStripMenuItem AEVersion2006;
		private ToolStripMenuItem AEVersion2007;
		private ToolStripMenuItem AEVersion2008;
		private ToolStripMenuItem AEVersion2009;
		private ToolStripMenuItem AEVersion2010;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem LangToolStripMenuItem;
		private ToolStripComboBox miLanguage;
		private ToolStripMenuItem ThemeToolStripMenuItem;
		private ToolStripMenuItem visStyleSystem;
		private ToolStripMenuItem visStyleBlue;
		private ToolStripMenuItem visStyleGrey;
		private ToolStripMenuItem visStyleBlack;
		private ToolStripMenuItem hilfeToolStripMenuItem;
		private ToolStripMenuItem registrierungToolStripMenuItem;
		private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem miAddToList;
		private StatusStrip ssDRAMETRO;
		private ToolStripProgressBar progressB;
		private ToolStripStatusLabel tsStatus;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private ToolStripStatusLabel ssLabelDB;
		private ToolStripStatusLabel toolStripStatusLabel5;
		private ToolStripStatusLabel toolStripStatusLabel7;
		private ToolStripStatusLabel tslCacheSize;
		private ToolStripStatusLabel toolStripStatusLabel4;
		private ToolStripStatusLabel tslEmptyCache;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel lVersion;
		private PictureBox pbDB;
		private KryptonPanel MainPanel;
		private IContainer components;
		
		/// <summary>
		/// Set from conf.s_DBType in Fenestra_Reload or from the file extension in
		/// me_btOpenDB_Click; Export does nothing for Excel.
		/// </summary>
		private enum DbType
		{
			Excel = 1,
			Access = 0
		}
		
		/// <summary>
		/// Target chosen in the export drop-down. Export switches on it, and FileExport has no case
		/// there.
		/// </summary>
		private enum ExportType
		{
			SketchUp = 3,
			AutoCAD = 2,
			ARCHline = 1,
			FileExport = 0
		}
		
		/// <summary>
		/// Startup runs in this order: create the data folders, check activation, stop if another
		/// instance answers, open the debug log, show the splash, read the configuration, then
		/// build the controls. If an exception escapes before completed is set, the finally block
		/// disposes the half-built form.
		/// </summary>
		public Fenestra([MarshalAs(UnmanagedType.U1)] bool debugme)
		{
			int ve;
			int ie;
			string text;
			FileStream logStream = null;
			bool completed = false;
			try
			{
				DateTime myDate;
				int minor;
				ve = Assembly.GetExecutingAssembly().GetName().Version.Major;
				text = ve.ToString();
				minor = Assembly.GetExecutingAssembly().GetName().Version.Minor;
				ie = minor;
				// Shared data such as the cache lives under the common application data folder.
				// Per-user files, meaning the config files, the debug log and command.rb, live
				// under the roaming folder. Both folders are created here because the later code
				// writes into them directly.
				commonAppPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\ExampleVendor\\SoltaDor2";
				userAppPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ExampleVendor\\SoltaDor2";
				if(!Directory.Exists(commonAppPath))
				{
					Directory.CreateDirectory(commonAppPath);
				}
				if(!Directory.Exists(userAppPath))
				{
					Directory.CreateDirectory(userAppPath);
				}
				
				DRAMETRO_Var_DB = new DRAMETRO_Var_DB();
				DRAMETRO_DB = new DRAMETRO_DB();
				DRAMETRO_Var_DB.DataSetName = "DRAMETRO_Var_DB";
				DRAMETRO_Var_DB.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
				DRAMETRO_DB.DataSetName = "DRAMETRO_DB";
				DRAMETRO_DB.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
				debug = debugme;
				prev = new PreView();
				// Before a fixed cutoff date the program counts as activated without any check.
				// After it, ItemsActivation decides, and a user who is not activated sees the
				// activation dialog once.
				myDate = new DateTime(2015, 1, 31);
				if(DateTime.Compare(DateTime.Now, myDate) < 0)
				{
					Global.activ = true;
				} else
				{
					myActivation = new ItemsActivation();
					Global.activ = true;
					Global.activ = myActivation.isActivated();
					if(!myActivation.isActivated())
					{
						myActivation.ShowDialog();
						// Still not activated after the dialog, so the application exits.
						// completed is set before returning so that the finally block does not
						// dispose the form.
						if(!myActivation.isActivated())
						{
							Global.activ = false;
							Application.Exit();
							completed = true;
							return;
						}
					}
				}
				
				// ALVersion is still 0 here, so no '.bin' suffix is added. If another process with
				// the same name brings its window forward, this instance exits without building
				// any UI.
				if(SwitchToApplication(Process.GetCurrentProcess().ProcessName))
				{
					Application.Exit();
				} else
				{
					Global.firstInstance = true;
					if(debug)
					{
						try
						{
							// The log is opened in append mode, so every debug session adds to the
							// same debug.log. A failure only shows a message, and DebugLog still
							// writes to the remaining listeners.
							logStream = new FileStream(userAppPath + "\\debug.log", FileMode.Append);
							Debug.Listeners.Add(new TextWriterTraceListener(logStream));
							Debug.AutoFlush = true;
						}
						catch(Exception ex)
						{
							MessageBox.Show((ex.InnerException ?? ex).Message);
						}
					}
					DebugLog("Starting UP");
					sp = new Splash();
					sp.Show();
					// The configuration must be read before InitializeComponent. Fenestra_Config
					// sets the thread's UI culture, and ComponentResourceManager.ApplyResources
					// loads the localized texts for that culture.
					Fenestra_Config();
					InitializeComponent();
					// Needs the grid that InitializeComponent creates. The inserted column shows
					// the bound 'Image' property, which me_gpi_click makes visible.
					kdgvSetImageCol();
				}
				completed = true;
			}
			finally
			{
				if (!completed)
					base.Dispose(true);
			}
		}
		
		//clean Up
		private void DisposeComponents()
		{
			IContainer container = this.components;
			if (container != null)
			{
				container.Dispose();
			}
		}

		/// <summary>
		/// With disposing true, the designer container, including the KryptonManager registered in
		/// it, is released first. The finally block makes sure the base form is disposed even if
		/// that throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		#region Switch App
		/// <summary>
		/// Returns true as soon as some other process with this name has its window brought
		/// forward, that is, when Module1.SetForegroundWindow returns nonzero. Returns false when
		/// there is no such process or none responds. Example: with ALVersion 2012, the name 'X' is
		/// looked up as 'X.bin'.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private bool SwitchToApplication(string appName)
		{
			if (ALVersion >= 2012)
			{
				appName = appName + ".bin";
			}
			IEnumerator enumerator = Process.GetProcessesByName(appName).GetEnumerator();
			while (enumerator.MoveNext())
			{
				Process process = (Process)enumerator.Current;
				// The current process is skipped, so a single running instance never matches
				// itself.
				if (process.Id != Process.GetCurrentProcess().Id)
				{
					if (Module1.SetForegroundWindow(process.MainWindowHandle.ToInt32()) != 0)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Writes only when debug is set. A line looks like '14:03:07.1234567: Starting UP'.
		/// </summary>
		private void DebugLog(string Message)
		{
			if (debug)
			{
				Debug.WriteLine(DateTime.Now.ToString("HH:mm:ss.fffffff") + ": " + Message);
			}
		}
		#endregion
		
		#region Config
		/// <summary>
		/// Opens the configuration with the exe config next to the executable, and the roaming and
		/// local user files in userAppPath. It makes sure the DRAMETROConf section exists, then
		/// applies the stored UI language.
		/// </summary>
		private void Fenestra_Config()
		{
			bool sectionMissing;
			ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
			fileMap.ExeConfigFilename = Path.ChangeExtension(Application.ExecutablePath, "config");
			fileMap.RoamingUserConfigFilename = userAppPath + "\\roaming.conf";
			fileMap.LocalUserConfigFilename = userAppPath + "\\local.conf";
			config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.PerUserRoamingAndLocal);
			try
			{
				// Reading the sections throws when a user file cannot be read. Both per-user files
				// are then deleted and the configuration is reopened, which loses the user's saved
				// settings.
				sectionMissing = config.Sections["DRAMETROConf"] == null;
			}
			catch(System.Exception)
			{
				File.Delete(fileMap.LocalUserConfigFilename);
				File.Delete(fileMap.RoamingUserConfigFilename);
				config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.PerUserRoamingAndLocal);
			}
			// First run, or the files were just deleted: a default section is added that may be
			// overridden down to the local user level.
			if((config.Sections["DRAMETROConf"] == null))
			{
				conf = new DRAMETROConf();
				conf.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToLocalUser;
				config.Sections.Add("DRAMETROConf", conf);
				// The section is fetched again after Add so that conf refers to the instance the
				// configuration holds. ForceSave with a full save writes it even when every value
				// is a default.
				conf = ((config.GetSection("DRAMETROConf") as DRAMETROConf));
				conf.SectionInformation.ForceSave = true;
				config.Save(ConfigurationSaveMode.Full);
			}
			else
			{
				conf = ((config.GetSection("DRAMETROConf") as DRAMETROConf));
				conf.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToLocalUser;
			}
			// An empty language keeps the system UI culture. An invalid culture name is ignored
			// and the system culture stays.
			choosenLanguage = conf.s_language;
			if ((choosenLanguage != ""))
			{
				try
				{
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(choosenLanguage);
				}
				catch(Exception)
				{
					//ignore wrong culture string in conf
				}
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Shows the export split button with localized 'insert into' captions for two targets. It
		/// hides the SketchUp and file-export entries and makes the first target's caption the
		/// button's default text.
		/// </summary>
		private void AdjustLicThingies()
		{
			btExport.Visible = true;
			btExport.Enabled = true;
			this.Text = AppCaption;
			anARCHlineÜbergebenToolStripMenuItem.Text = ARM.GetString("sInsertInto", ACI) + " ARCHline";
			insertIntoAutoCADToolStripMenuItem.Text = ARM.GetString("sInsertInto", ACI) + " AutoCAD";
			insertIntoSketchUpToolStripMenuItem.Visible = false;
			btExport.Text = anARCHlineÜbergebenToolStripMenuItem.Text;
			exportierenToolStripMenuItem.Visible = false;
		}

		/// <summary>
		/// Rebinds the form to the database named in conf. The steps run in this order: set the
		/// guards, stop the worker, switch the connections, bind and fill the tables, set the cache
		/// folder and status label, load the logo, refill the type list, bind the grid, render the
		/// first object, then start a new worker.
		/// </summary>
		private void Fenestra_Reload()
		{
			string logoPath = null;
			int labelLength;
			FileInfo fileInfo;
			string fileExtension;
			base.Cursor = Cursors.WaitCursor;
			PMaterial.Visible = false;
			PSize.Visible = false;
			// These guards keep the selection, type-list and material handlers quiet while the
			// grid, list and boxes are refilled.
			kryptonDataGridView1Change = true;
			fCheck = true;
			lbMVarStartChange = true;
			// The worker is stopped before the connections and the cache path change under it; a
			// new ThClass is created near the end.
			ThClass threadClass = this.ThObject;
			if(threadClass != null)
			{
				threadClass.ThEnd();
			}
			if(con == null)
			{
				//Create new DBConn
				con = new DBConn();
			}
			if(vcon == null)
			{
				//Create new DBVConn
				vcon = new DBVConn();
			}
			if(filt == null)
			{
				//Create new Filterclass
				filt = new FilterClass();
			}
			//set database
			if(conf.s_DBType.Equals("Access"))
			{
				myDbType = DbType.Access;
				con.ChangeConnection(conf.s_ConnectionString);
				// The variation database sits next to the geometry database. For example, a Data
				// Source ending in 'Doors_Geo.mdb' becomes 'Doors_Var.mdb'; both the capitalized
				// and the lower-case spellings are handled.
				string varConnectionString = conf.s_ConnectionString.Replace("_Geo.mdb", "_Var.mdb");
				varConnectionString = varConnectionString.Replace("_geo.mdb", "_var.mdb");
				vcon.ChangeConnection(varConnectionString);
				DebugLog("ConnectionString: " + con.getConnectionString());
			}
			// For Excel only the type is recorded. Both connections keep whatever connection
			// string they had before.
			if(conf.s_DBType.Equals("Excel"))
			{
				myDbType = DbType.Excel;
				DebugLog("ConnectionString: " + conf.s_ConnectionString);
			}
			// Bindings must exist before the tables are filled, because the binding sources used
			// below (bsObj, bsObjTyp) come from them.
			con.InitBinding(this.components);
			vcon.InitBinding(this.components);
			con.BindAllEg();
			vcon.BindAll();
			con.FillAllTablesEG();
			vcon.FillAllTables();
			// A fresh FilterClass drops any type or text condition left from the previous
			// database.
			filt = new FilterClass();
			this.GGrouplist = new List<string>();
			this.MGrouplist = new List<string>();
			this.DBShort = con.getDBShort();
			this.DBPath = con.getDBPath();
			// Each database has its own cache folder, for example commonAppPath\Cache\ABC\ when
			// DBShort is 'ABC'.
			CachePath = commonAppPath + "\\Cache\\";
			CachePath = CachePath + this.DBShort + "\\";
			if(!Directory.Exists(CachePath))
			{
				Directory.CreateDirectory(CachePath);
			}
			// A label ending in ':' gets ' ABC' appended. Otherwise the label keeps its text up to
			// the colon plus the following space and replaces the rest: 'Database: OLD' becomes
			// 'Database: ABC'.
			labelLength = ssLabelDB.Text.Length;
			if(labelLength > 0)
			{
				if((ssLabelDB.Text.Substring(labelLength - 1, 1) != ":"))
				{
					ssLabelDB.Text = ssLabelDB.Text.Substring(0, ssLabelDB.Text.IndexOf(':') + 2) + this.DBShort.ToUpper();
				} else
				{
					ssLabelDB.Text = ssLabelDB.Text + " " + this.DBShort.ToUpper();
				}
			}
			// A logo named after the database in the MM folder is preferred.
			if(File.Exists(this.DBPath + "\\MM\\" + this.DBShort + ".jpg"))
			{
				logoPath = this.DBPath + "\\MM\\" + this.DBShort + ".jpg";
			} else if(Directory.Exists(this.DBPath + "\\MM\\"))
			{
				// Otherwise the last .jpg or .jpeg file enumerated in MM is used. The comparison
				// is case-sensitive, so '.JPG' does not match, and with no match logoPath stays
				// null and no image is loaded.
				IEnumerator enumerator = new DirectoryInfo(this.DBPath + "\\MM\\").GetFiles().GetEnumerator();
				if(enumerator.MoveNext())
				{
					do
					{
						fileInfo = (FileInfo)enumerator.Current;
						fileExtension = Path.GetExtension(fileInfo.FullName);
						if (fileExtension.Equals(".jpg") || fileExtension.Equals(".jpeg"))
						{
							logoPath = fileInfo.FullName;
						}
					}while (enumerator.MoveNext());
				}
			}
			pbDB.ImageLocation = logoPath;
			//forward slashes: Mono's image loader maps no backslashes
			if(logoPath != null)
			{
				pbDB.Load(logoPath.Replace('\\', '/'));
			}
			// The object list starts at its first row, sorted by article number ascending, with no
			// filter.
			con.bsObj.Position = 0;
			con.bsObj.Sort = this.DRAMETRO_DB.Objekt.ArtikelnummerColumn.ColumnName + " ASC";
			con.bsObj.RemoveFilter();
			// The type list is filled while the grid is still bound to the old source;
			// FillObjectTypes moves bsObj and filters it temporarily.
			FillObjectTypes();
			//the new binding source brings new columns: name them before the selection handler reads them
			kryptonDataGridView1.SelectionChanged -= new EventHandler(kryptonDataGridView1_SelectionChanged);
			kryptonDataGridView1.DataSource = con.bsObj;
			kdgvCollLoad();
			kryptonDataGridView1.SelectionChanged += new EventHandler(kryptonDataGridView1_SelectionChanged);
			con.SetVisibleDCColumns(this.kryptonDataGridView1, new string[]
			{
				null,
				null,
				this.DRAMETRO_DB.Objekt.BezeichnungColumn.ColumnName,
				this.DRAMETRO_DB.Objekt.ArtikelnummerColumn.ColumnName,
				null,
				null
			});
			Module1.At3d_Show();
			// From here on, selections in lbMVarStart apply materials. VbtPreview_Click then
			// renders the current object and fills the material list.
			lbMVarStartChange = false;
			// A new DRAMETROObjekt is created so that no material or size choices carry over from
			// the previous database.
			ActObject = new DRAMETROObjekt(ref this.DRAMETRO_DB);
			VbtPreview_Click(this, new EventArgs());
			base.ResumeLayout();
			// CachePath already ends in DBShort\, so the worker gets a prefix such as
			// ...\Cache\ABC\ABC. This matches the '<DBShort>_<id>.wrl' names that
			// kryptonDataGridView1_SelectionChanged reads.
			this.ThObject = new ThClass(ref this.DRAMETRO_DB, ref this.DRAMETRO_Var_DB, ref con, vcon, this.CachePath + this.DBShort);
			this.ThObject.ThStart();
			prev.StartView();
			prev.StartView();
			base.Cursor = Cursors.Default;
			kryptonDataGridView1Change = false;
		}

		/// <summary>
		/// Copies window geometry, splitter positions, 3D view camera, preferences and filter state
		/// into conf and saves it. It then starts a downloaded updater if one is pending and stops
		/// the background worker.
		/// </summary>
		private void Fenestra_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// con.bsObj is null when no database was ever loaded. The exception is caught and
				// the last-used position is simply not updated.
				conf.s_LUO = con.bsObj.Position;
			}
			catch(NullReferenceException)
			{
			}
			conf.s_updateCheckOnStart = uc.cbCheckOnStart.Checked;
			conf.s_View = prev.GetViewType();
			conf.s_CamX = prev.GetRota(1);
			conf.s_CamY = prev.GetRota(2);
			conf.s_CamZ = prev.GetRota(3);
			conf.s_usedScale = Global.usedScale;
			conf.s_Theme = curTheme;
			conf.s_language = choosenLanguage;
			conf.s_ALVersion = ALVersion;
			conf.s_openGL = openGLToolStripMenuItem1.Checked;
			conf.s_autocreateThumbs = miAutoCreateThumbs.Checked;
			conf.s_mainWindowSizeX = base.Size.Width;
			conf.s_mainWindowSizeY = base.Size.Height;
			conf.s_mainWindowPosX = base.Left;
			conf.s_mainWindowPosY = base.Top;
			conf.s_useMV = Global.useMV;
			conf.s_useSV = Global.useSV;
			conf.s_useHP = Global.useHP;
			// getInitFilter must run first so that the lastXxx fields copied below reflect the
			// current filter and selection.
			this.getInitFilter();
			conf.s_lastRow = this.lastRow;
			conf.s_lastFTyp = this.lastFTyp;
			conf.s_lastFSign = this.lastFSign;
			conf.s_lastFValue = this.lastFVal;
			conf.s_lastPKList = this.lastPKList;
			conf.s_ksC1 = kryptonSplitContainer1.SplitterDistance;
			conf.s_ksC2 = kryptonSplitContainer2.SplitterDistance;
			conf.s_ksC4 = kryptonSplitContainer4.SplitterDistance;
			conf.s_ksC6 = kryptonSplitContainer6.SplitterDistance;
			conf.s_ksC1X = kryptonSplitContainer1.Size.Width;
			conf.s_ksC1Y = kryptonSplitContainer1.Size.Height;
			conf.s_ksC2X = kryptonSplitContainer2.Size.Width;
			conf.s_ksC2Y = kryptonSplitContainer2.Size.Height;
			conf.s_ksC4X = kryptonSplitContainer4.Size.Width;
			conf.s_ksC4Y = kryptonSplitContainer4.Size.Height;
			conf.s_ksC6X = kryptonSplitContainer6.Size.Width;
			conf.s_ksC6Y = kryptonSplitContainer6.Size.Height;
			// The saved language is applied to the closing thread again; an invalid name is
			// ignored as at startup.
			if ((choosenLanguage != ""))
			{
				try
				{
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(choosenLanguage);
				}
				catch(Exception)
				{
					//ignore wrong culture string in conf
				}
			}
			try
			{
				// Only changed values are written. A save error is shown to the user and closing
				// continues.
				config.Save(ConfigurationSaveMode.Modified);
			}
			catch(ConfigurationErrorsException ex)
			{
				MessageBox.Show((ex.InnerException ?? ex).Message);
			}
			if (prev.isLoaded() != 0)
			{
				this.prev.Stop();
			}
			// A non-empty availableUpdate means a download finished: the user is told, then
			// ItemsUpdate.exe is started from the temp folder before this process ends.
			if (uc.availableUpdate != "")
			{
				MessageBox.Show(ARM.GetString("sDownloadFinished", ACI), ARM.GetString("sDownloadFinishedTitle", ACI), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Process updateProcess = new Process();
				updateProcess.StartInfo.FileName = Path.GetTempPath() + "\\ItemsUpdate.exe";
				updateProcess.StartInfo.UseShellExecute = false;
				Process.Start(updateProcess.StartInfo);
			}
			uc.Close();
			this.ThObject?.ThEnd();
			DebugLog("Exiting");
		}

		/// <summary>
		/// Stores the version and checks only its menu item; a value outside 2006 to 2013 unchecks
		/// all of them. This overrides the toggling done by the items that have CheckOnClick set.
		/// </summary>
		private void SetALVersion(int version)
		{
			ALVersion = version;
			AEVersion2006.Checked = version == 2006;
			AEVersion2007.Checked = version == 2007;
			AEVersion2008.Checked = version == 2008;
			AEVersion2009.Checked = version == 2009;
			AEVersion2010.Checked = version == 2010;
			AEVersion2011.Checked = version == 2011;
			AEVersion2012.Checked = version == 2012;
			AEVersion2013.Checked = version == 2013;
		}

		/// <summary>
		/// Keeps the global material (MV), size (SV) and HP switches and their menu check marks in
		/// step.
		/// </summary>
		private void SetVariationUse([MarshalAs(UnmanagedType.U1)] bool useMV, [MarshalAs(UnmanagedType.U1)] bool useSV, [MarshalAs(UnmanagedType.U1)] bool useHP)
		{
			Global.useMV = useMV;
			Global.useSV = useSV;
			Global.useHP = useHP;
			this.useMVToolStripMenuItem.Checked = useMV;
			this.useSVToolStripMenuItem.Checked = useSV;
			this.useHPToolStripMenuItem.Checked = useHP;
		}

		/// <summary>
		/// Themes 0 to 3 map to the System, Office 2007 Blue, Silver and Black palettes. Any other
		/// value leaves the palette unchanged but still stores it and unchecks every theme item.
		/// </summary>
		private void SetUITheme(int theme)
		{
			switch (theme)
			{
				case 0:
					kryptonManager.GlobalPaletteMode = PaletteModeManager.ProfessionalSystem;
					break;
				case 1:
					kryptonManager.GlobalPaletteMode = PaletteModeManager.Office2007Blue;
					break;
				case 2:
					kryptonManager.GlobalPaletteMode = PaletteModeManager.Office2007Silver;
					break;
				case 3:
					kryptonManager.GlobalPaletteMode = PaletteModeManager.Office2007Black;
					break;
			}
			curTheme = theme;
			this.visStyleBlack.Checked = curTheme == 3;
			this.visStyleGrey.Checked = curTheme == 2;
			this.visStyleBlue.Checked = curTheme == 1;
			this.visStyleSystem.Checked = curTheme == 0;
		}

		/// <summary>
		/// Process.Start with a URL lets the shell open it in the default handler. Any failure is
		/// swallowed, so the user gets no message.
		/// </summary>
		private void openURL(string URL)
		{
			try
			{
				Process.Start(URL);
			}
			catch(Exception ex1)
			{
				Exception ex = ex1;
			}
		}

		/// <summary>
		/// Sums the sizes of the files directly in CachePath, without subfolders. It multiplies by
		/// 1/1024 twice and rounds to two places: for example 5,767,168 bytes becomes 5.5 MB.
		/// </summary>
		private void WriteCacheSize()
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(CachePath);
			double cacheSize = 0;
			IEnumerator enumerator = directoryInfo.GetFiles().GetEnumerator();
			if(enumerator.MoveNext())
			{
				do
				{
					cacheSize = (int)((System.IO.FileInfo)enumerator.Current).Length + cacheSize;
				} while(enumerator.MoveNext());
			}
			cacheSize = Math.Round(cacheSize * 0.0009765625 * 0.0009765625, 2);
			this.tslCacheSize.Text = cacheSize.ToString() + " MB";
		}

		/// <summary>
		/// Lists only the object types that have at least one object, by filtering bsObj on each
		/// type code in turn. It then leaves the first list item checked without running the type
		/// filter.
		/// </summary>
		private void FillObjectTypes()
		{
			int itemIndex;
			int typeIndex;
			string columnName;
			string labelColumnName;
			bool savedFCheck;
			bool savedAutoPreview = this.autoPreview;
			this.autoPreview = false;
			this.kclbObjectType.Items.Clear();
			con.bsObj.Position = 0;
			columnName = this.DRAMETRO_DB.ObjektTyp.ObjektTypColumn.ColumnName;
			labelColumnName = this.DRAMETRO_DB.ObjektTyp.BezeichnungColumn.ColumnName;
			typeIndex = 0;
			if(typeIndex < con.bsObjTyp.Count)
			{
				do
				{
					con.bsObjTyp.Position = typeIndex;
					// Builds an expression such as '<type column>=3' from the current type row;
					// Count then tells whether any object has that type.
					con.bsObj.Filter = columnName + "=" + ((DataRowView)con.bsObjTyp.Current).Row[columnName].ToString();
					if(con.bsObj.Count > 0)
					{
						this.kclbObjectType.Items.Add(((DataRowView)con.bsObjTyp.Current).Row[labelColumnName].ToString());
					}
					typeIndex++;
				} while(typeIndex < con.bsObjTyp.Count);
			}
			con.bsObj.RemoveFilter();
			// fCheck is held false so that these programmatic unchecks do not run
			// kclbObjectType_ItemCheck.
			savedFCheck = this.fCheck;
			this.fCheck = false;
			itemIndex = 0;
			if(itemIndex < this.kclbObjectType.Items.Count)
			{
				do
				{
					this.kclbObjectType.SetItemChecked(itemIndex, false);
					itemIndex++;
				} while(itemIndex < this.kclbObjectType.Items.Count);
			}
			// kclbObjectType is Sorted, so item 0 is the alphabetically first label, not the first
			// type row. It is checked while fCheck is still false, so no type filter is applied
			// here.
			this.kclbObjectType.SetItemChecked(0, true);
			this.fCheck = savedFCheck;
			this.autoPreview = savedAutoPreview;
		}
		
		/// <summary>
		/// Must run after the grid is bound, because the columns come from the binding. It renames
		/// them to the fixed names colObjectID, colName, colArticleNumber, colWallDistance and
		/// colObjectType, which Information_Show and the selection handler look up.
		/// </summary>
		private void kdgvCollLoad()
		{
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName].ReadOnly = true;
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName].Name = "colObjectID";
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.BezeichnungColumn.ColumnName].FillWeight = 111.9289f;
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.BezeichnungColumn.ColumnName].ReadOnly = true;
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.BezeichnungColumn.ColumnName].Name = "colName";
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.ArtikelnummerColumn.ColumnName].FillWeight = 111.9289f;
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.ArtikelnummerColumn.ColumnName].ReadOnly = true;
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.ArtikelnummerColumn.ColumnName].Name = "colArticleNumber";
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.WandabstandColumn.ColumnName].ReadOnly = true;
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.WandabstandColumn.ColumnName].Name = "colWallDistance";
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.ObjektTypColumn.ColumnName].ReadOnly = true;
			this.kryptonDataGridView1.Columns[this.DRAMETRO_DB.Objekt.ObjektTypColumn.ColumnName].Name = "colObjectType";
			con.SetVisibleDCColumns(this.kryptonDataGridView1, new string[]
			{
				null,
				null,
				this.DRAMETRO_DB.Objekt.BezeichnungColumn.ColumnName,
				this.DRAMETRO_DB.Objekt.ArtikelnummerColumn.ColumnName,
				null,
				null
			});
		}

		/// <summary>
		/// Creates the read-only image column that shows the bound 'Image' property and puts it
		/// first in the grid.
		/// </summary>
		private void kdgvSetImageCol()
		{
			this.colImage = new DataGridViewImageColumn();
			this.colImage.FillWeight = 76.14214f;
			this.colImage.DataPropertyName = "Image";
			this.colImage.Name = "colImage";
			this.colImage.ReadOnly = true;
			this.kryptonDataGridView1.Columns.Insert(0, this.colImage);
		}
		
		/// <summary>
		/// Fills the info page from the first selected row. The row's object ID finds the Objekt
		/// row, and that row's type code then finds the ObjektTyp row, so tbobjecttype ends up
		/// showing the type label rather than the code. The toolbar box tbObjID receives the name
		/// cell.
		/// </summary>
		private void Information_Show()
		{
			DataRow dataRow;
			DataGridViewSelectedRowCollection selectedRows = this.kryptonDataGridView1.SelectedRows;
			if(selectedRows.Count > 0)
			{
				string value = selectedRows[0].Cells["colObjectID"].Value.ToString();
				dataRow = con.GetTable(this.DRAMETRO_DB.Objekt.TableName).Select(this.DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName + "=" + value)[0];
				tbobjecttype.Text = dataRow[this.DRAMETRO_DB.Objekt.ObjektTypColumn.ColumnName].ToString();
				tbartnr.Text = dataRow[this.DRAMETRO_DB.Objekt.ArtikelnummerColumn.ColumnName].ToString();
				tbname.Text = dataRow[this.DRAMETRO_DB.Objekt.BezeichnungColumn.ColumnName].ToString();
				dataRow = con.GetTable(this.DRAMETRO_DB.ObjektTyp.TableName).Select(this.DRAMETRO_DB.ObjektTyp.ObjektTypColumn.ColumnName + "=" + tbobjecttype.Text)[0];
				tbobjecttype.Text = dataRow[this.DRAMETRO_DB.ObjektTyp.BezeichnungColumn.ColumnName].ToString();
				tbObjID.Text = selectedRows[0].Cells["colName"].Value.ToString();
			}
		}
		
		/// <summary>
		/// Restores the saved filter state: filter field, operator, type-list checks, filter value
		/// and selected row. Only the last restored type item and the filter-value assignment run
		/// with fCheck on, so each filter part is rebuilt once.
		/// </summary>
		private void setInitFilter()
		{
			// '.' is what getInitFilter writes for an empty type list.
			if(lastPKList == ".")
			{
				kclbObjectType.SetItemChecked(0, true);
			}
			// fCheck is off so that the FilterBox and OperatBut assignments and the first checks
			// do not trigger filtering.
			fCheck = false;
			if(!string.IsNullOrEmpty(lastFTyp))
			{
				FilterBox.Text = lastFTyp;
			}
			if(!string.IsNullOrEmpty(lastFSign))
			{
				OperatBut.Text = lastFSign;
			}
			int counter, checkCounter;
			if(!string.IsNullOrEmpty(lastPKList))
			{
				string tOrF;
				// The first character is the leading ','; the loop reads one character per pass,
				// so ',' passes do nothing and 't' or 'f' passes set item counter. Trace for
				// ',t,f,t.': item 0 is checked, item 1 unchecked, item 2 checked, then '.' ends
				// the loop.
				tOrF = lastPKList.Substring(0, 1);
				lastPKList = lastPKList.Remove(0, 1);
				counter = 0;
				checkCounter = 0;
				if((tOrF != "."))
				{
					while((lastPKList.Length > 0) && (counter < kclbObjectType.Items.Count))
					{
						string ot;
						int kk;
						int kk2;
						if((tOrF == "t"))
						{
							string itemtext = kclbObjectType.Items[counter].ToString();
							// The position of the first item with the same text is used, so with
							// duplicate labels the earlier item receives the state.
							for(kk = 0; kk < kclbObjectType.Items.Count; kk++)
							{
								if(itemtext.Equals(kclbObjectType.Items[kk].ToString()))
								{
									checkCounter = kk;
									break;
								}
							}
							// Once fCheck is on, the item is first set to the opposite state
							// without the handler. The following call is then a real change that
							// runs kclbObjectType_ItemCheck.
							if(fCheck)
							{
								fCheck = false;
								kclbObjectType.SetItemChecked(checkCounter, false);
								fCheck = true;
							}
							kclbObjectType.SetItemChecked(checkCounter, true);
							counter++;
						}else if((tOrF == "f")){
							ot = kclbObjectType.Items[counter].ToString();
							for(kk2 = 0; kk2 < kclbObjectType.Items.Count; kk2++)
							{
								if(ot.Equals(kclbObjectType.Items[kk2].ToString()))
								{
									checkCounter = kk2;
									break;
								}
							}
							if(fCheck)
							{
								fCheck = false;
								kclbObjectType.SetItemChecked(checkCounter, true);
								fCheck = true;
							}
							kclbObjectType.SetItemChecked(checkCounter, false);
							counter++;
						}
						tOrF = lastPKList.Substring(0, 1);
						lastPKList = lastPKList.Remove(0, 1);
						// When no ',' is left, the next item is the last one. fCheck is switched
						// on so that its final SetItemChecked builds the type filter for the whole
						// restored list.
						if(!lastPKList.Contains(","))
						{
							fCheck = true;
							fFlush = false;
						}
						if((tOrF == "."))
						{
							break;
						}
					}
				}
			}
			fCheck = true;
			fFlush = true;
			// Assigned with fCheck on, so FTextChanged runs FClick and the text filter is applied
			// again.
			if(!string.IsNullOrEmpty(lastFVal))
			{
				FilterBox2.Text = lastFVal;
			}
			// Selected only when the saved index still exists in the grid, which may have fewer
			// rows after filtering or a database change.
			if(lastRow >= 0)
			{
				if(lastRow < kryptonDataGridView1.Rows.Count)
				{
					kryptonDataGridView1.Rows[lastRow].Selected = true;
				}
			}
		}
		
		/// <summary>
		/// Captures the filter field, operator, value, per-item check state and selected row into
		/// the lastXxx fields in the format setInitFilter reads. With items A checked and B
		/// unchecked, lastPKList becomes ',t,f.'.
		/// </summary>
		private void getInitFilter()
		{
			lastFTyp = FilterBox.Text;
			lastFSign = OperatBut.Text;
			lastFVal = FilterBox2.Text;
			lastPKList = ".";
			lastPKList = "";
			int checkedIndex;
			int itemIndex = 0;
			if(0 < kclbObjectType.Items.Count)
			{
				do
				{
					string itemString = kclbObjectType.Items[itemIndex].ToString();
					bool found = false;
					// An item counts as checked when any checked item has the same text.
					for(checkedIndex = 0; checkedIndex < kclbObjectType.CheckedItems.Count; checkedIndex++)
					{
						if(itemString.Equals(kclbObjectType.CheckedItems[checkedIndex].ToString()))
						{
							found = true;
							break;
						}
					}
					if(found)
					{
						lastPKList += ",t";
					}else
					{
						lastPKList += ",f";
					}
					itemIndex++;
				}while(itemIndex < kclbObjectType.Items.Count);
			}
			lastPKList += ".";
			if(kryptonDataGridView1.SelectedRows.Count > 0)
			{
				this.lastRow = kryptonDataGridView1.SelectedRows[0].Index;
			} else
			{
				this.lastRow = -1;
			}
		}
		
		
		/// <summary>
		/// On a new grid row, rebuilds the preview and variation pages when autoPreview is on. It
		/// then replays material and size choices from the object's cached .wrl header, and always
		/// refreshes the info page.
		/// </summary>
		private void kryptonDataGridView1_SelectionChanged(object sender, EventArgs e)
		{
			DataGridViewSelectedRowCollection selectedRows;
			string group;
			StreamReader streamReader;
			string line;
			string material;
			int groupIndex;
			string sizeType;
			bool variationsDone;
			string path;
			// Guard: reloads and nested calls skip everything except Information_Show at the end.
			if(!kryptonDataGridView1Change)
			{
				PMaterial.Visible = false;
				PSize.Visible = false;
				cbMVar.Items.Clear();
				cbMVar.Text = "";
				kryptonDataGridView1Change = true;
				lbMVarStartChange = true;
				selectedRows = kryptonDataGridView1.SelectedRows;
				if(autoPreview)
				{
					ActObject = new DRAMETROObjekt(ref DRAMETRO_DB);
					this.Preview_Show(false, true, true, false, true);
					this.ThObject.ThRestart();
					// The material page is shown only when the object has material groups. The
					// goal list and GGrouplist are cleared together so they stay parallel.
					if(Global.useMV)
					{
						lbMVarStart.Items.Clear();
						lbMVarGoal.Items.Clear();
						GGrouplist.Clear();
						ActObject.fillMVCBox(ref cbMVar, true);
						if(cbMVar.Items.Count > 0)
						{
							cbMVar.SelectedIndex = 0;
							PMaterial.Visible = true;
						}else
						{
							PMaterial.Visible = false;
						}
					}
					if(Global.useSV)
					{
						cbGVar.Items.Clear();
						this.ActObject.fillSVCBox(ref cbGVar);
						if(cbGVar.Items.Count > 0)
						{
							PSize.Visible = true;
							cbGVar.SelectedIndex = 0;
						}else
						{
							PSize.Visible = false;
						}
					}
					selectedRows = kryptonDataGridView1.SelectedRows;
					if(selectedRows.Count > 0)
					{
						if(Global.useMV || Global.useSV)
						{
							int previousSize;
							string sizeValue;
							string objektID = selectedRows[0].Cells["colObjectID"].Value.ToString();
							// For DBShort 'ABC' and object 17 this is CachePath + 'ABC_17.wrl',
							// that is ...\Cache\ABC\ABC_17.wrl.
							path = CachePath + this.DBShort + "_" + objektID + ".wrl";
							if(File.Exists(path))
							{
								streamReader = File.OpenText(path);
								// The first line is skipped. The second must read '#Variations:
								// N'; N equal to 0, or a missing header, means there is nothing to
								// replay.
								streamReader.ReadLine();
								line = streamReader.ReadLine();
								if((line != null) && line.StartsWith("#Variations: "))
								{
									line = line.Replace("#Variations: ", "");
									if(line != "0")
									{
										variationsDone = false;
										line = streamReader.ReadLine();
										// Reads records until '#EndVar' or end of file: '#Size1:
										// type' then '#Size2: value', optionally followed by
										// '#Size3:' and '#Size4:', and '#Mat1: group' then '#Mat2:
										// material'.
										while((line != null) && !variationsDone)
										{
											if(line.Contains("#EndVar"))
											{
												variationsDone = true;
											}else
											{
												if(line.StartsWith("#Size1: ") && Global.useSV)
												{
													sizeType = line.Replace("#Size1: ", "");
													line = streamReader.ReadLine();
													if(line.StartsWith("#Size2: "))
													{
														sizeValue = line.Replace("#Size2: ", "");
														// The stored size is applied to the object before
														// the controls are updated, so the object reflects
														// the file even when the track bar rejects the
														// value.
														ActObject.adopt_svar(int.Parse(sizeValue), sizeType);
														previousSize = kTBSize.Value;
														line = streamReader.ReadLine();
														if(line.StartsWith("#Size3: "))
														{
															line = streamReader.ReadLine();
														}
														if(line.StartsWith("#Size4: "))
														{
															line = streamReader.ReadLine();
														}
														// Setting Value outside the track bar's range
														// throws. The previous position is then kept, while
														// tbSize still shows the stored value.
														try
														{
															kTBSize.Value = int.Parse(sizeValue);
														}
														catch(System.Exception)
														{
															kTBSize.Value = previousSize;
														}
														tbSize.Text = sizeValue;
														// continue skips the ReadLine at the bottom, because
														// the line after the size record has already been
														// read and still has to be examined.
														continue;
													}
												}else if(line.StartsWith("#Mat1: ") && Global.useMV)
												{
													group = line.Replace("#Mat1: ", "");
													line = streamReader.ReadLine();
													if(line.StartsWith("#Mat2: "))
													{
														material = line.Replace("#Mat2: ", "");
														// A group already in the goal list has its old
														// material unset and removed first, so the new
														// choice replaces it.
														groupIndex = GGrouplist.IndexOf(group);
														if(groupIndex > -1)
														{
															ActObject.set_mvar(group, lbMVarGoal.Items[groupIndex].ToString(), false);
															lbMVarGoal.Items.RemoveAt(groupIndex);
															GGrouplist.RemoveAt(groupIndex);
														}
														GGrouplist.Add(group);
														lbMVarGoal.Items.Add(material);
														// The localized 'original' label is not a material;
														// it restores the group's original material through
														// adopt_mvarS.
														if(string.Equals(ARM.GetString("sOriginal", ACI), material))
														{
															this.ActObject.adopt_mvarS(ref con, group);
														}else
														{
															this.ActObject.set_mvar(group, material, true);
															this.ActObject.adopt_mvar(ref con);
														}
													}
												}else if(!string.IsNullOrEmpty(line))
												{
													variationsDone = true;
												}
												line = streamReader.ReadLine();
											}
										}
									}
								}
								streamReader.Close();
							}
						}
					}
				}
				lbMVarStartChange = false;
				kryptonDataGridView1Change = false;
			}
			Information_Show();
		}
		
		/// <summary>
		/// Needs a database type other than Excel, a selected row and an enabled export button;
		/// otherwise it asks the user to choose an entry. The CAD targets all call Preview_Show
		/// with the same arguments.
		/// </summary>
		private void Export()
		{
			if(this.myDbType != Fenestra.DbType.Excel)
			{
				if(this.kryptonDataGridView1.SelectedRows.Count > 0 && this.btExport.Enabled)
				{
					switch(this.ExportTo)
					{
					case Fenestra.ExportType.ARCHline:
						this.Preview_Show(true, false, true, true, false);
						break;
					case Fenestra.ExportType.AutoCAD:
						this.Preview_Show(true, false, true, true, false);
						return;
					case Fenestra.ExportType.SketchUp:
						this.Preview_Show(true, false, true, true, false);
						return;

					}
				}else
				{
					MessageBox.Show(ARM.GetString("sChooseAnEntry", ACI), ARM.GetString("sErrorCaption", ACI), MessageBoxButtons.OK);
				}
			}
		}
		
		/// <summary>
		/// Inserts ThreeDSFile into the CAD program for ALVersion. Below 2013 it writes a one-line
		/// command file and starts the program with a project file; from 2013 it starts ShowIDs.exe
		/// instead. Either way it first brings a running instance forward and stores the import
		/// scale in the user registry.
		/// </summary>
		private void PlaceInAL()
		{
			string command;
			Process process;
			Process showIdsProcess;
			string installPath;
			string path;
			StreamWriter streamWriter;
			string archlineExe;
			RegistryKey interfaceKey;
			RegistryKey appPathKey = null;
			installPath = null;
			archlineExe = null;
			showIdsProcess = null;
			process = null;
			if(File.Exists(this.ThreeDSFile))
			{
				if(ALVersion < 2013)
				{
					// Any old command file in %TEMP% is deleted and a new one is written with a
					// single command line.
					path = Environment.GetEnvironmentVariable("TEMP") + "\\ALItems.txt";
					if(File.Exists(path))
					{
						File.Delete(path);
					}
					streamWriter = File.CreateText(path);
					command = "";
					// Before 2007 the command starts with '#cancel'. Versions 2009 to 2012 add an
					// '#olifolder' argument, and 2007 and 2008 fall into the last form. In each
					// case the quoted file and posHeight follow.
					if(ALVersion < 2007)
					{
						command = "#cancel #MERGE #DELTA #MAVP \"" + ThreeDSFile + "\" " + posHeight.ToString();
					}else if(ALVersion >= 2009 && ALVersion <= 2012)
					{
						command = command + "#MERGE #DELTA #olifolder SoltaDor.oli #allwindow \"" + ThreeDSFile + "\" " + posHeight.ToString();
					}else
					{
						command = command + "#MERGE #DELTA #allwindow \"" + ThreeDSFile + "\" " + posHeight.ToString();
					}
					streamWriter.WriteLine(command);
					streamWriter.Close();
					try
					{
						// The executable is found through the App Paths registry key; its Path
						// value plus '\exe\' gives the folder. A missing key makes the version
						// check message appear, and nothing is started.
						appPathKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\ARCHlineXP" + ALVersion.ToString() + ".exe");
						installPath = appPathKey.GetValue("Path").ToString();
						if(ALVersion < 2013)
						{
							installPath += "\\exe\\";
						}
						archlineExe = installPath + "ARCHlineXP" + ALVersion.ToString() + ".exe";
					}
					catch(System.Exception)
					{
						MessageBox.Show(ARM.GetString("sCheckARCHlineVersion", ACI));
						return;
					}
				}
				// The result is ignored: the program is launched below whether or not an instance
				// was brought forward.
				SwitchToApplication("ARCHlineXP" + ALVersion.ToString());
				try
				{
					interfaceKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\CadLine\\ARCHline.XP" + ALVersion.ToString() + "\\Interface", true);
					// The scale is written with a dot decimal separator whatever the culture, for
					// example 0,5 is written as '0.5'. A missing key is only logged.
					interfaceKey.SetValue("General3DImporter_Scale", Global.usedScale.ToString().Replace(',', '.'), RegistryValueKind.String);
				}
				catch(System.Exception ex)
				{
					DebugLog(ex.Message);
				}
				try
				{
					if(ALVersion >= 2013)
					{
						showIdsProcess = new Process();
						showIdsProcess.StartInfo.FileName = Application.StartupPath + "\\ShowIDs.exe";
						showIdsProcess.StartInfo.Arguments = "-i3DS \"" + ThreeDSFile + "\" SoltaDor.oli " + posHeight.ToString();
						showIdsProcess.StartInfo.UseShellExecute = false;
						Process.Start(showIdsProcess.StartInfo);
					}else
					{
						process = new Process();
						process.StartInfo.FileName = archlineExe;
						process.StartInfo.Arguments = "\"" + Application.StartupPath + "\\ARCHline.ppr\"";
						process.StartInfo.UseShellExecute = false;
						Process.Start(process.StartInfo);
					}
				}
				catch(System.Exception)
				{
					MessageBox.Show("Error starting ARCHline");
				}
			}
		}
		
		/// <summary>
		/// Imports ThreeDSFile into a running SketchUp. It locates the install folder from the
		/// document open command, writes a one-line import script to command.rb and starts the
		/// helper Plugins\SUB.exe hidden with that script. Nothing happens unless the program is
		/// installed and an instance is running.
		/// </summary>
		private void Give_SketchUp()
		{
			Process process;
			string path;
			process = null;
			string importCommand;
			path = "No path found!";
			RegistryKey sketchupPath = Registry.ClassesRoot.OpenSubKey("SketchUp.Document\\shell\\open\\command");
			if(sketchupPath != null)
			{
				path = (string)sketchupPath.GetValue("");
				if(path == null)
				{
					return;
				}
				// Cuts the open command at its last backslash and drops a leading quote. For
				// example '"C:\Apps\Prog\prog.exe" "%1"' becomes 'C:\Apps\Prog'.
				path = path.Substring(0, path.LastIndexOf("\\"));
				if(path[0] == '"')
				{
					path = path.Substring(1, path.Length - 1);
				}
				DebugLog(path);
			}
				
			
			// The sentinel text means no registry entry was found. SwitchToApplication must also
			// find a running instance, because the script only imports into the active model.
			if((path != "No path found!") && this.SwitchToApplication("SketchUp"))
			{
				string commandFile = userAppPath + "\\command.rb";
				StreamWriter streamWriter = File.CreateText(commandFile);
				commandFile = " \"" + commandFile + "\"";
				DebugLog(commandFile);
				importCommand = ThreeDSFile;
				// Backslashes are doubled because the path goes inside a double-quoted script
				// string: 'C:\a\b.3ds' is written as 'C:\\a\\b.3ds'.
				importCommand = importCommand.Replace("\\", "\\\\");
				importCommand = "Sketchup.active_model.import \"" + importCommand + "\", false";
				DebugLog(importCommand);
				streamWriter.WriteLine(importCommand);
				streamWriter.Close();
				path = path + "\\Plugins\\SUB.exe";
				DebugLog(path);
				try
				{
					process = new Process();
					process.StartInfo.FileName = path;
					process.StartInfo.UseShellExecute = false;
					// The argument is the quoted script path with a leading space, so paths
					// containing spaces reach the helper whole.
					process.StartInfo.Arguments = commandFile; 
					process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
					Process.Start(process.StartInfo);
				}
				catch(System.Exception)
				{
					MessageBox.Show("Error starting ARCHline");
				}
			}
		}
		
		#endregion
		
		#region Component Designer generated code
		
		//Required field for Designer support - do not modify
		//the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenestra));

			this.khgPreview = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.bsPrevLeftRight = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
			this.pbImageGen = new System.Windows.Forms.PictureBox();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.btZoomReset = new System.Windows.Forms.ToolStripButton();
			this.btZoomOut = new System.Windows.Forms.ToolStripButton();
			this.btZoomIn = new System.Windows.Forms.ToolStripButton();
			this.sbtRenderMode = new System.Windows.Forms.ToolStripSplitButton();
			this.rmPointCloud = new System.Windows.Forms.ToolStripMenuItem();
			this.rmBoundingBox = new System.Windows.Forms.ToolStripMenuItem();
			this.rmWireFrame = new System.Windows.Forms.ToolStripMenuItem();
			this.rmWireFrameHidden = new System.Windows.Forms.ToolStripMenuItem();
			this.rmShadingWithEdge = new System.Windows.Forms.ToolStripMenuItem();
			this.rmShading = new System.Windows.Forms.ToolStripMenuItem();
			this.tsbViewType = new System.Windows.Forms.ToolStripSplitButton();
			this.viewAxo = new System.Windows.Forms.ToolStripMenuItem();
			this.viewPersp = new System.Windows.Forms.ToolStripMenuItem();
			this.cbView = new System.Windows.Forms.ToolStripComboBox();
			this.btSaveView = new System.Windows.Forms.ToolStripButton();
			this.pbPreview = new System.Windows.Forms.PictureBox();
			this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.FilterBox = new System.Windows.Forms.ToolStripComboBox();
			this.OperatBut = new System.Windows.Forms.ToolStripButton();
			this.FilterBox2 = new System.Windows.Forms.ToolStripTextBox();
			this.FilterBut = new System.Windows.Forms.ToolStripButton();
			this.btResetFilter = new System.Windows.Forms.ToolStripButton();
			this.kryptonSplitContainer2 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.khgObjectTypes = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.lSelect = new System.Windows.Forms.ToolStripLabel();
			this.btSelAll = new System.Windows.Forms.ToolStripButton();
			this.lAll = new System.Windows.Forms.ToolStripLabel();
			this.btSellNone = new System.Windows.Forms.ToolStripButton();
			this.lNone = new System.Windows.Forms.ToolStripLabel();
			this.kclbObjectType = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
			this.kryptonSplitContainer4 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.btFirstEntry = new System.Windows.Forms.ToolStripButton();
			this.btPrevEntry = new System.Windows.Forms.ToolStripButton();
			this.tbObjID = new System.Windows.Forms.ToolStripTextBox();
			this.btNextEntry = new System.Windows.Forms.ToolStripButton();
			this.btLastEntry = new System.Windows.Forms.ToolStripButton();
			this.btExport = new System.Windows.Forms.ToolStripSplitButton();
			this.exportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.anARCHlineÜbergebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertIntoAutoCADToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertIntoSketchUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kryptonDataGridView1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.kryptonSplitContainer6 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.kryptonDockableNavigator1 = new ComponentFactory.Krypton.Docking.KryptonDockableNavigator();
			this.PInfo = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.tbartnr = new System.Windows.Forms.TextBox();
			this.tbobjecttype = new System.Windows.Forms.TextBox();
			this.tbname = new System.Windows.Forms.TextBox();
			this.lartnr = new System.Windows.Forms.Label();
			this.lobjecttype = new System.Windows.Forms.Label();
			this.lName = new System.Windows.Forms.Label();
			this.PMaterial = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.lbMVarGoal = new System.Windows.Forms.ListBox();
			this.cbMVar = new System.Windows.Forms.ComboBox();
			this.bRemoveList = new System.Windows.Forms.Button();
			this.bAddList = new System.Windows.Forms.Button();
			this.lbMVarStart = new System.Windows.Forms.ListBox();
			this.PSize = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.tbSize = new System.Windows.Forms.TextBox();
			this.luborder = new System.Windows.Forms.Label();
			this.llborder = new System.Windows.Forms.Label();
			this.bsize = new System.Windows.Forms.Button();
			this.kTBSize = new ComponentFactory.Krypton.Toolkit.KryptonTrackBar();
			this.cbGVar = new System.Windows.Forms.ComboBox();
			this.pHandle = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.msMainMenu = new System.Windows.Forms.MenuStrip();
			this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.datenbankÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.neueDatenbankenAusInternetLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hauptspeicherbedarfMinimierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.automatischeVorschauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openGLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.miThumbNails = new System.Windows.Forms.ToolStripMenuItem();
			this.miCreateThumbs = new System.Windows.Forms.ToolStripMenuItem();
			this.miAutoCreateThumbs = new System.Windows.Forms.ToolStripMenuItem();
			this.aRCHlineVerisonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AEVersion2007 = new System.Windows.Forms.ToolStripMenuItem();
			this.AEVersion2008 = new System.Windows.Forms.ToolStripMenuItem();
			this.AEVersion2009 = new System.Windows.Forms.ToolStripMenuItem();
			this.AEVersion2010 = new System.Windows.Forms.ToolStripMenuItem();
			this.AEVersion2011 = new System.Windows.Forms.ToolStripMenuItem();
			this.AEVersion2012 = new System.Windows.Forms.ToolStripMenuItem();
			this.AEVersion2013 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.LangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miLanguage = new System.Windows.Forms.ToolStripComboBox();
			this.ThemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visStyleSystem = new System.Windows.Forms.ToolStripMenuItem();
			this.visStyleBlue = new System.Windows.Forms.ToolStripMenuItem();
			this.visStyleGrey = new System.Windows.Forms.ToolStripMenuItem();
			this.visStyleBlack = new System.Windows.Forms.ToolStripMenuItem();
			this.generatePreviewImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.variationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.useMVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.useSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.useHPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.registrierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miAddToList = new System.Windows.Forms.ToolStripMenuItem();
			this.AEVersion2006 = new System.Windows.Forms.ToolStripMenuItem();
			this.ssDRAMETRO = new System.Windows.Forms.StatusStrip();
			this.progressB = new System.Windows.Forms.ToolStripProgressBar();
			this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ssLabelDB = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslCacheSize = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tslEmptyCache = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.lVersion = new System.Windows.Forms.ToolStripStatusLabel();
			this.pbDB = new System.Windows.Forms.PictureBox();
			this.MainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);

			((System.ComponentModel.ISupportInitialize)(this.khgPreview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.khgPreview.Panel)).BeginInit();
			this.khgPreview.Panel.SuspendLayout();
			this.khgPreview.SuspendLayout();

			((System.ComponentModel.ISupportInitialize)(this.pbImageGen)).BeginInit();
			this.toolStrip2.SuspendLayout();						
			((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
			this.kryptonSplitContainer2.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
			this.kryptonSplitContainer2.Panel2.SuspendLayout();
			this.kryptonSplitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.khgObjectTypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.khgObjectTypes.Panel)).BeginInit();
			this.khgObjectTypes.Panel.SuspendLayout();
			this.khgObjectTypes.SuspendLayout();
			this.toolStrip4.SuspendLayout();

			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).BeginInit();
			this.kryptonSplitContainer4.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).BeginInit();
			this.kryptonSplitContainer4.Panel2.SuspendLayout();
			this.kryptonSplitContainer4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
			this.kryptonHeaderGroup1.Panel.SuspendLayout();
			this.kryptonHeaderGroup1.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer6.Panel1)).BeginInit();
			this.kryptonSplitContainer6.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer6.Panel2)).BeginInit();
			this.kryptonSplitContainer6.Panel2.SuspendLayout();
			this.kryptonSplitContainer6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).BeginInit();
			this.kryptonDockableNavigator1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PInfo)).BeginInit();
			this.PInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PMaterial)).BeginInit();
			this.PMaterial.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PSize)).BeginInit();
			this.PSize.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pHandle)).BeginInit();
			this.msMainMenu.SuspendLayout();
			this.ssDRAMETRO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbDB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
			this.MainPanel.SuspendLayout();

            this.SuspendLayout();
			// 
			// khgPreview
			// 
			resources.ApplyResources(this.khgPreview, "khgPreview");
			this.khgPreview.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.bsPrevLeftRight});
			this.khgPreview.HeaderVisibleSecondary = false;
			this.khgPreview.Name = "khgPreview";
			// 
			// khgPreview.Panel
			// 
			this.khgPreview.Panel.Controls.Add(this.pbImageGen);
			this.khgPreview.Panel.Controls.Add(this.toolStrip2);
			this.khgPreview.Panel.Controls.Add(this.pbPreview);
			this.khgPreview.ValuesPrimary.Heading = resources.GetString("khgPreview.ValuesPrimary.Heading");
			this.khgPreview.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("khgPreview.ValuesPrimary.Image")));
			// 
			// bsPrevLeftRight
			// 
			this.bsPrevLeftRight.UniqueName = "A4F91D592DC743CEA4F91D592DC743CE";
			// 
			// pbImageGen
			// 
			resources.ApplyResources(this.pbImageGen, "pbImageGen");
			this.pbImageGen.Name = "pbImageGen";
			this.pbImageGen.TabStop = false;
			// 
			// toolStrip2
			// 
			resources.ApplyResources(this.toolStrip2, "toolStrip2");
			this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btZoomReset,
            this.btZoomOut,
            this.btZoomIn,
            this.sbtRenderMode,
            this.tsbViewType,
            this.cbView,
            this.btSaveView});
			this.toolStrip2.Name = "toolStrip2";
			// 
			// btZoomReset
			// 
			this.btZoomReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btZoomReset, "btZoomReset");
			this.btZoomReset.Name = "btZoomReset";
			this.btZoomReset.Click += new System.EventHandler(this.VbtZoomReset_Click);
			// 
			// btZoomOut
			// 
			this.btZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btZoomOut, "btZoomOut");
			this.btZoomOut.Name = "btZoomOut";
			this.btZoomOut.Click += new System.EventHandler(this.VbtZoomOut_Click);
			// 
			// btZoomIn
			// 
			this.btZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btZoomIn, "btZoomIn");
			this.btZoomIn.Name = "btZoomIn";
			this.btZoomIn.Click += new System.EventHandler(this.VbtZoomIn_Click);
			// 
			// sbtRenderMode
			// 
			this.sbtRenderMode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.sbtRenderMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.sbtRenderMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rmPointCloud,
            this.rmBoundingBox,
            this.rmWireFrame,
            this.rmWireFrameHidden,
            this.rmShadingWithEdge,
            this.rmShading});
			resources.ApplyResources(this.sbtRenderMode, "sbtRenderMode");
			this.sbtRenderMode.Name = "sbtRenderMode";
			// 
			// rmPointCloud
			// 
			resources.ApplyResources(this.rmPointCloud, "rmPointCloud");
			this.rmPointCloud.Name = "rmPointCloud";
			this.rmPointCloud.Click += new System.EventHandler(this.VrmPointCloud_Click);
			// 
			// rmBoundingBox
			// 
			resources.ApplyResources(this.rmBoundingBox, "rmBoundingBox");
			this.rmBoundingBox.Name = "rmBoundingBox";
			this.rmBoundingBox.Click += new System.EventHandler(this.VrmBoundingBox_Click);
			// 
			// rmWireFrame
			// 
			resources.ApplyResources(this.rmWireFrame, "rmWireFrame");
			this.rmWireFrame.Name = "rmWireFrame";
			this.rmWireFrame.Click += new System.EventHandler(this.VrmWireFrame_Click);
			// 
			// rmWireFrameHidden
			// 
			resources.ApplyResources(this.rmWireFrameHidden, "rmWireFrameHidden");
			this.rmWireFrameHidden.Name = "rmWireFrameHidden";
			this.rmWireFrameHidden.Click += new System.EventHandler(this.VrmWireFrameHidden_Click);
			// 
			// rmShadingWithEdge
			// 
			resources.ApplyResources(this.rmShadingWithEdge, "rmShadingWithEdge");
			this.rmShadingWithEdge.Name = "rmShadingWithEdge";
			this.rmShadingWithEdge.Click += new System.EventHandler(this.VrmShadingWithEdge_Click);
			// 
			// rmShading
			// 
			resources.ApplyResources(this.rmShading, "rmShading");
			this.rmShading.Name = "rmShading";
			this.rmShading.Click += new System.EventHandler(this.VrmShading_Click);
			// 
			// tsbViewType
			// 
			this.tsbViewType.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbViewType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbViewType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewAxo,
            this.viewPersp});
			resources.ApplyResources(this.tsbViewType, "tsbViewType");
			this.tsbViewType.Name = "tsbViewType";
			// 
			// viewAxo
			// 
			resources.ApplyResources(this.viewAxo, "viewAxo");
			this.viewAxo.Name = "viewAxo";
			this.viewAxo.Click += new System.EventHandler(this.VviewAxo_Click);
			// 
			// viewPersp
			// 
			resources.ApplyResources(this.viewPersp, "viewPersp");
			this.viewPersp.Name = "viewPersp";
			this.viewPersp.Click += new System.EventHandler(this.VviewPersp_Click);
			// 
			// cbView
			// 
			this.cbView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbView.Items.AddRange(new object[] {
            resources.GetString("cbView.Items"),
            resources.GetString("cbView.Items1"),
            resources.GetString("cbView.Items2"),
            resources.GetString("cbView.Items3")});
			this.cbView.Name = "cbView";
			resources.ApplyResources(this.cbView, "cbView");
			this.cbView.SelectedIndexChanged += new System.EventHandler(this.VcbView_SelectedIndexChanged);
			// 
			// btSaveView
			// 
			this.btSaveView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btSaveView, "btSaveView");
			this.btSaveView.Name = "btSaveView";
			this.btSaveView.Click += new System.EventHandler(this.VbtSaveView_Click);
			// 
			// pbPreview
			// 
			resources.ApplyResources(this.pbPreview, "pbPreview");
			this.pbPreview.Name = "pbPreview";
			this.pbPreview.TabStop = false;
			this.pbPreview.SizeChanged += new System.EventHandler(this.pbPreview_SizeChanged);
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.kryptonSplitContainer1, "kryptonSplitContainer1");
			this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
			// 
			// kryptonSplitContainer1.Panel1
			// 
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.toolStrip1);
			// 
			// kryptonSplitContainer1.Panel2
			// 
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonSplitContainer2);
			// 
			// toolStrip1
			// 
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.FilterBox,
            this.OperatBut,
            this.FilterBox2,
            this.FilterBut,
            this.btResetFilter});
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Stretch = true;
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
			// 
			// FilterBox
			// 
			this.FilterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FilterBox.Items.AddRange(new object[] {
            resources.GetString("FilterBox.Items"),
            resources.GetString("FilterBox.Items1"),
            resources.GetString("FilterBox.Items2"),
            resources.GetString("FilterBox.Items3")});
			this.FilterBox.Name = "FilterBox";
			resources.ApplyResources(this.FilterBox, "FilterBox");
			// 
			// OperatBut
			// 
			resources.ApplyResources(this.OperatBut, "OperatBut");
			this.OperatBut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.OperatBut.Name = "OperatBut";
			this.OperatBut.Click += new System.EventHandler(this.FOperatBut_Click);
			// 
			// FilterBox2
			// 
			this.FilterBox2.Name = "FilterBox2";
			resources.ApplyResources(this.FilterBox2, "FilterBox2");
			this.FilterBox2.TextChanged += new System.EventHandler(this.FTextChanged);
			// 
			// FilterBut
			// 
			this.FilterBut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.FilterBut, "FilterBut");
			this.FilterBut.Name = "FilterBut";
			this.FilterBut.Click += new System.EventHandler(this.FClick);
			// 
			// btResetFilter
			// 
			this.btResetFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btResetFilter, "btResetFilter");
			this.btResetFilter.Name = "btResetFilter";
			this.btResetFilter.Click += new System.EventHandler(this.FReset_Click);
			// 
			// kryptonSplitContainer2
			// 
			this.kryptonSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.kryptonSplitContainer2, "kryptonSplitContainer2");
			this.kryptonSplitContainer2.Name = "kryptonSplitContainer2";
			// 
			// kryptonSplitContainer2.Panel1
			// 
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.khgObjectTypes);
			// 
			// kryptonSplitContainer2.Panel2
			// 
			this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonSplitContainer4);
			// 
			// khgObjectTypes
			// 
			resources.ApplyResources(this.khgObjectTypes, "khgObjectTypes");
			this.khgObjectTypes.HeaderVisibleSecondary = false;
			this.khgObjectTypes.Name = "khgObjectTypes";
			// 
			// khgObjectTypes.Panel
			// 
			this.khgObjectTypes.Panel.Controls.Add(this.toolStrip4);
			this.khgObjectTypes.Panel.Controls.Add(this.kclbObjectType);
			this.khgObjectTypes.ValuesPrimary.Heading = resources.GetString("khgObjectTypes.ValuesPrimary.Heading");
			this.khgObjectTypes.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("khgObjectTypes.ValuesPrimary.Image")));
			this.khgObjectTypes.ValuesPrimary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("khgObjectTypes.ValuesPrimary.ImageTransparentColor")));
			this.khgObjectTypes.ValuesSecondary.Heading = resources.GetString("khgObjectTypes.ValuesSecondary.Heading");
			// 
			// toolStrip4
			// 
			resources.ApplyResources(this.toolStrip4, "toolStrip4");
			this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lSelect,
            this.btSelAll,
            this.lAll,
            this.btSellNone,
            this.lNone});
			this.toolStrip4.Name = "toolStrip4";
			// 
			// lSelect
			// 
			this.lSelect.Name = "lSelect";
			resources.ApplyResources(this.lSelect, "lSelect");
			// 
			// btSelAll
			// 
			this.btSelAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btSelAll, "btSelAll");
			this.btSelAll.Name = "btSelAll";
			this.btSelAll.Click += new System.EventHandler(this.btSelAll_Click);
			// 
			// lAll
			// 
			this.lAll.Name = "lAll";
			resources.ApplyResources(this.lAll, "lAll");
			// 
			// btSellNone
			// 
			this.btSellNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btSellNone, "btSellNone");
			this.btSellNone.Name = "btSellNone";
			this.btSellNone.Click += new System.EventHandler(this.btSellNone_Click);
			// 
			// lNone
			// 
			this.lNone.Name = "lNone";
			resources.ApplyResources(this.lNone, "lNone");
			// 
			// kclbObjectType
			// 
			resources.ApplyResources(this.kclbObjectType, "kclbObjectType");
			this.kclbObjectType.CheckOnClick = true;
			this.kclbObjectType.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
			this.kclbObjectType.Name = "kclbObjectType";
			this.kclbObjectType.Sorted = true;
			this.kclbObjectType.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.kclbObjectType_ItemCheck);
			// 
			// kryptonSplitContainer4
			// 
			this.kryptonSplitContainer4.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.kryptonSplitContainer4, "kryptonSplitContainer4");
			this.kryptonSplitContainer4.Name = "kryptonSplitContainer4";
			// 
			// kryptonSplitContainer4.Panel1
			// 
			this.kryptonSplitContainer4.Panel1.Controls.Add(this.kryptonHeaderGroup1);
			// 
			// kryptonSplitContainer4.Panel2
			// 
			this.kryptonSplitContainer4.Panel2.Controls.Add(this.kryptonSplitContainer6);
			// 
			// kryptonHeaderGroup1
			// 
			resources.ApplyResources(this.kryptonHeaderGroup1, "kryptonHeaderGroup1");
			this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
			// 
			// kryptonHeaderGroup1.Panel
			// 
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.toolStrip3);
			this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonDataGridView1);
			this.kryptonHeaderGroup1.ValuesPrimary.Heading = resources.GetString("kryptonHeaderGroup1.ValuesPrimary.Heading");
			this.kryptonHeaderGroup1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
			this.kryptonHeaderGroup1.ValuesPrimary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.ImageTransparentColor")));
			// 
			// toolStrip3
			// 
			resources.ApplyResources(this.toolStrip3, "toolStrip3");
			this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFirstEntry,
            this.btPrevEntry,
            this.tbObjID,
            this.btNextEntry,
            this.btLastEntry,
            this.btExport});
			this.toolStrip3.Name = "toolStrip3";
			// 
			// btFirstEntry
			// 
			this.btFirstEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btFirstEntry, "btFirstEntry");
			this.btFirstEntry.Name = "btFirstEntry";
			this.btFirstEntry.Click += new System.EventHandler(this.btFirstEntry_Click);
			// 
			// btPrevEntry
			// 
			this.btPrevEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btPrevEntry, "btPrevEntry");
			this.btPrevEntry.Name = "btPrevEntry";
			this.btPrevEntry.Click += new System.EventHandler(this.btPrevEntry_Click);
			// 
			// tbObjID
			// 
			this.tbObjID.BackColor = System.Drawing.SystemColors.Window;
			this.tbObjID.Name = "tbObjID";
			this.tbObjID.ReadOnly = true;
			resources.ApplyResources(this.tbObjID, "tbObjID");
			// 
			// btNextEntry
			// 
			this.btNextEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btNextEntry, "btNextEntry");
			this.btNextEntry.Name = "btNextEntry";
			this.btNextEntry.Click += new System.EventHandler(this.btNextEntry_Click);
			// 
			// btLastEntry
			// 
			this.btLastEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.btLastEntry, "btLastEntry");
			this.btLastEntry.Name = "btLastEntry";
			this.btLastEntry.Click += new System.EventHandler(this.btLastEntry_Click);
			// 
			// btExport
			// 
			this.btExport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.btExport, "btExport");
			this.btExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportierenToolStripMenuItem,
            this.anARCHlineÜbergebenToolStripMenuItem,
            this.insertIntoAutoCADToolStripMenuItem,
            this.insertIntoSketchUpToolStripMenuItem});
			this.btExport.Name = "btExport";
			this.btExport.ButtonClick += new System.EventHandler(this.EXbtExport_ButtonClick);
			// 
			// exportierenToolStripMenuItem
			// 
			resources.ApplyResources(this.exportierenToolStripMenuItem, "exportierenToolStripMenuItem");
			this.exportierenToolStripMenuItem.Name = "exportierenToolStripMenuItem";
			this.exportierenToolStripMenuItem.Click += new System.EventHandler(this.EXexportierenToolStripMenuItem_Click);
			// 
			// anARCHlineÜbergebenToolStripMenuItem
			// 
			resources.ApplyResources(this.anARCHlineÜbergebenToolStripMenuItem, "anARCHlineÜbergebenToolStripMenuItem");
			this.anARCHlineÜbergebenToolStripMenuItem.Name = "anARCHlineÜbergebenToolStripMenuItem";
			this.anARCHlineÜbergebenToolStripMenuItem.Click += new System.EventHandler(this.EXanARCHlineÜbergebenToolStripMenuItem_Click);
			// 
			// insertIntoAutoCADToolStripMenuItem
			// 
			this.insertIntoAutoCADToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.insertIntoAutoCADToolStripMenuItem, "insertIntoAutoCADToolStripMenuItem");
			this.insertIntoAutoCADToolStripMenuItem.Name = "insertIntoAutoCADToolStripMenuItem";
			this.insertIntoAutoCADToolStripMenuItem.Click += new System.EventHandler(this.EXinsertIntoAutoCADToolStripMenuItem_Click);
			// 
			// insertIntoSketchUpToolStripMenuItem
			// 
			this.insertIntoSketchUpToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.insertIntoSketchUpToolStripMenuItem, "insertIntoSketchUpToolStripMenuItem");
			this.insertIntoSketchUpToolStripMenuItem.Name = "insertIntoSketchUpToolStripMenuItem";
			this.insertIntoSketchUpToolStripMenuItem.Click += new System.EventHandler(this.EXinsertIntoSketchUpToolStripMenuItem_Click);
			// 
			// kryptonDataGridView1
			// 
			this.kryptonDataGridView1.AllowUserToAddRows = false;
			this.kryptonDataGridView1.AllowUserToDeleteRows = false;
			this.kryptonDataGridView1.AllowUserToOrderColumns = true;
			this.kryptonDataGridView1.AllowUserToResizeRows = false;
			resources.ApplyResources(this.kryptonDataGridView1, "kryptonDataGridView1");
			this.kryptonDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.kryptonDataGridView1.MultiSelect = false;
			this.kryptonDataGridView1.Name = "kryptonDataGridView1";
			this.kryptonDataGridView1.ReadOnly = true;
			this.kryptonDataGridView1.RowHeadersVisible = false;
			this.kryptonDataGridView1.RowTemplate.Height = 50;
			this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.kryptonDataGridView1.ShowEditingIcon = false;
			// 
			// kryptonSplitContainer6
			// 
			this.kryptonSplitContainer6.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.kryptonSplitContainer6, "kryptonSplitContainer6");
			this.kryptonSplitContainer6.Name = "kryptonSplitContainer6";
			// 
			// kryptonSplitContainer6.Panel1
			// 
			this.kryptonSplitContainer6.Panel1.Controls.Add(this.khgPreview);
			// 
			// kryptonSplitContainer6.Panel2
			// 
			this.kryptonSplitContainer6.Panel2.Controls.Add(this.kryptonDockableNavigator1);
			// 
			// kryptonDockableNavigator1
			// 
			this.kryptonDockableNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
			this.kryptonDockableNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.kryptonDockableNavigator1.Button.CloseButtonShortcut = ((System.Windows.Forms.Keys)(resources.GetObject("kryptonDockableNavigator1.Button.CloseButtonShortcut")));
			resources.ApplyResources(this.kryptonDockableNavigator1, "kryptonDockableNavigator1");
			this.kryptonDockableNavigator1.Name = "kryptonDockableNavigator1";
			this.kryptonDockableNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.PInfo,
            this.PMaterial,
            this.PSize,
            this.pHandle});
			this.kryptonDockableNavigator1.SelectedIndex = 1;
			// 
			// PInfo
			// 
			this.PInfo.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.PInfo.Controls.Add(this.tbartnr);
			this.PInfo.Controls.Add(this.tbobjecttype);
			this.PInfo.Controls.Add(this.tbname);
			this.PInfo.Controls.Add(this.lartnr);
			this.PInfo.Controls.Add(this.lobjecttype);
			this.PInfo.Controls.Add(this.lName);
			this.PInfo.Flags = 65534;
			this.PInfo.LastVisibleSet = true;
			resources.ApplyResources(this.PInfo, "PInfo");
			this.PInfo.Name = "PInfo";
			this.PInfo.UniqueName = "A2816DC0D34C45491BBF18447C5522DA";
			// 
			// tbartnr
			// 
			resources.ApplyResources(this.tbartnr, "tbartnr");
			this.tbartnr.Name = "tbartnr";
			this.tbartnr.ReadOnly = true;
			// 
			// tbobjecttype
			// 
			resources.ApplyResources(this.tbobjecttype, "tbobjecttype");
			this.tbobjecttype.Name = "tbobjecttype";
			this.tbobjecttype.ReadOnly = true;
			// 
			// tbname
			// 
			resources.ApplyResources(this.tbname, "tbname");
			this.tbname.Name = "tbname";
			this.tbname.ReadOnly = true;
			// 
			// lartnr
			// 
			this.lartnr.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.lartnr, "lartnr");
			this.lartnr.Name = "lartnr";
			// 
			// lobjecttype
			// 
			this.lobjecttype.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.lobjecttype, "lobjecttype");
			this.lobjecttype.Name = "lobjecttype";
			// 
			// lName
			// 
			this.lName.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.lName, "lName");
			this.lName.Name = "lName";
			// 
			// PMaterial
			// 
			this.PMaterial.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.PMaterial.Controls.Add(this.lbMVarGoal);
			this.PMaterial.Controls.Add(this.cbMVar);
			this.PMaterial.Controls.Add(this.bRemoveList);
			this.PMaterial.Controls.Add(this.bAddList);
			this.PMaterial.Controls.Add(this.lbMVarStart);
			this.PMaterial.Flags = 65534;
			this.PMaterial.LastVisibleSet = true;
			resources.ApplyResources(this.PMaterial, "PMaterial");
			this.PMaterial.Name = "PMaterial";
			this.PMaterial.UniqueName = "8759369AC0FA46470FBF32BACFF2212A";
			// 
			// lbMVarGoal
			// 
			this.lbMVarGoal.FormattingEnabled = true;
			resources.ApplyResources(this.lbMVarGoal, "lbMVarGoal");
			this.lbMVarGoal.Name = "lbMVarGoal";
			// 
			// cbMVar
			// 
			this.cbMVar.FormattingEnabled = true;
			resources.ApplyResources(this.cbMVar, "cbMVar");
			this.cbMVar.Name = "cbMVar";
			this.cbMVar.SelectedIndexChanged += new System.EventHandler(this.VcbMVar_SelectedIndexChanged);
			// 
			// bRemoveList
			// 
			resources.ApplyResources(this.bRemoveList, "bRemoveList");
			this.bRemoveList.Name = "bRemoveList";
			this.bRemoveList.UseVisualStyleBackColor = true;
			this.bRemoveList.Click += new System.EventHandler(this.VbRemoveList_Click);
			// 
			// bAddList
			// 
			resources.ApplyResources(this.bAddList, "bAddList");
			this.bAddList.Name = "bAddList";
			this.bAddList.UseVisualStyleBackColor = true;
			this.bAddList.Click += new System.EventHandler(this.VbAddList_Click);
			// 
			// lbMVarStart
			// 
			this.lbMVarStart.FormattingEnabled = true;
			resources.ApplyResources(this.lbMVarStart, "lbMVarStart");
			this.lbMVarStart.Name = "lbMVarStart";
			this.lbMVarStart.SelectedIndexChanged += new System.EventHandler(this.lbMVarStart_SelectedIndexChanged);
			// 
			// PSize
			// 
			this.PSize.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.PSize.Controls.Add(this.tbSize);
			this.PSize.Controls.Add(this.luborder);
			this.PSize.Controls.Add(this.llborder);
			this.PSize.Controls.Add(this.bsize);
			this.PSize.Controls.Add(this.kTBSize);
			this.PSize.Controls.Add(this.cbGVar);
			this.PSize.Flags = 65534;
			this.PSize.LastVisibleSet = true;
			resources.ApplyResources(this.PSize, "PSize");
			this.PSize.Name = "PSize";
			this.PSize.UniqueName = "1B60CE58FDD347758D855C349F74C53C";
			// 
			// tbSize
			// 
			resources.ApplyResources(this.tbSize, "tbSize");
			this.tbSize.Name = "tbSize";
			this.tbSize.ReadOnly = true;
			// 
			// luborder
			// 
			resources.ApplyResources(this.luborder, "luborder");
			this.luborder.Name = "luborder";
			// 
			// llborder
			// 
			resources.ApplyResources(this.llborder, "llborder");
			this.llborder.Name = "llborder";
			// 
			// bsize
			// 
			resources.ApplyResources(this.bsize, "bsize");
			this.bsize.Name = "bsize";
			this.bsize.UseVisualStyleBackColor = true;
			this.bsize.Click += new System.EventHandler(this.Vbsize_Click);
			// 
			// kTBSize
			// 
			this.kTBSize.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
			this.kTBSize.DrawBackground = true;
			this.kTBSize.LargeChange = 1;
			resources.ApplyResources(this.kTBSize, "kTBSize");
			this.kTBSize.Maximum = 1;
			this.kTBSize.Name = "kTBSize";
			this.kTBSize.ValueChanged += new System.EventHandler(this.VkTBSize_ValueChanged);
			// 
			// cbGVar
			// 
			this.cbGVar.FormattingEnabled = true;
			resources.ApplyResources(this.cbGVar, "cbGVar");
			this.cbGVar.Name = "cbGVar";
			this.cbGVar.SelectedIndexChanged += new System.EventHandler(this.VcbGVar_SelectedIndexChanged);
			// 
			// pHandle
			// 
			this.pHandle.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.pHandle.Flags = 65534;
			this.pHandle.LastVisibleSet = true;
			resources.ApplyResources(this.pHandle, "pHandle");
			this.pHandle.Name = "pHandle";
			this.pHandle.UniqueName = "5CF41EEFB0C2409F0E8649F5A8DF615D";
			// 
			// msMainMenu
			// 
			resources.ApplyResources(this.msMainMenu, "msMainMenu");
			this.msMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.einstellungenToolStripMenuItem,
            this.hilfeToolStripMenuItem,
            this.miAddToList});
			this.msMainMenu.Name = "msMainMenu";
			this.msMainMenu.Stretch = false;
			// 
			// dateiToolStripMenuItem
			// 
			this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenbankÖffnenToolStripMenuItem,
            this.neueDatenbankenAusInternetLadenToolStripMenuItem,
            this.beendenToolStripMenuItem});
			resources.ApplyResources(this.dateiToolStripMenuItem, "dateiToolStripMenuItem");
			this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
			// 
			// datenbankÖffnenToolStripMenuItem
			// 
			resources.ApplyResources(this.datenbankÖffnenToolStripMenuItem, "datenbankÖffnenToolStripMenuItem");
			this.datenbankÖffnenToolStripMenuItem.Name = "datenbankÖffnenToolStripMenuItem";
			this.datenbankÖffnenToolStripMenuItem.Click += new System.EventHandler(this.me_btOpenDB_Click);
			// 
			// neueDatenbankenAusInternetLadenToolStripMenuItem
			// 
			resources.ApplyResources(this.neueDatenbankenAusInternetLadenToolStripMenuItem, "neueDatenbankenAusInternetLadenToolStripMenuItem");
			this.neueDatenbankenAusInternetLadenToolStripMenuItem.Name = "neueDatenbankenAusInternetLadenToolStripMenuItem";
			this.neueDatenbankenAusInternetLadenToolStripMenuItem.Click += new System.EventHandler(this.me_btLoadDB_Click);
			// 
			// beendenToolStripMenuItem
			// 
			resources.ApplyResources(this.beendenToolStripMenuItem, "beendenToolStripMenuItem");
			this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
			this.beendenToolStripMenuItem.Click += new System.EventHandler(this.me_btExit_Click);
			// 
			// einstellungenToolStripMenuItem
			// 
			this.einstellungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hauptspeicherbedarfMinimierenToolStripMenuItem,
            this.automatischeVorschauToolStripMenuItem,
            this.openGLToolStripMenuItem1,
            this.miThumbNails,
            this.aRCHlineVerisonToolStripMenuItem,
            this.toolStripSeparator1,
            this.LangToolStripMenuItem,
            this.ThemeToolStripMenuItem,
            this.generatePreviewImagesToolStripMenuItem,
            this.variationsToolStripMenuItem,
            this.scaleToolStripMenuItem});
			resources.ApplyResources(this.einstellungenToolStripMenuItem, "einstellungenToolStripMenuItem");
			this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
			// 
			// hauptspeicherbedarfMinimierenToolStripMenuItem
			// 
			resources.ApplyResources(this.hauptspeicherbedarfMinimierenToolStripMenuItem, "hauptspeicherbedarfMinimierenToolStripMenuItem");
			this.hauptspeicherbedarfMinimierenToolStripMenuItem.Name = "hauptspeicherbedarfMinimierenToolStripMenuItem";
			this.hauptspeicherbedarfMinimierenToolStripMenuItem.Click += new System.EventHandler(this.me_btMinimize_Click);
			// 
			// automatischeVorschauToolStripMenuItem
			// 
			this.automatischeVorschauToolStripMenuItem.Checked = true;
			this.automatischeVorschauToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.automatischeVorschauToolStripMenuItem, "automatischeVorschauToolStripMenuItem");
			this.automatischeVorschauToolStripMenuItem.Name = "automatischeVorschauToolStripMenuItem";
			this.automatischeVorschauToolStripMenuItem.Click += new System.EventHandler(this.me_btAutoPrev_Click);
			// 
			// openGLToolStripMenuItem1
			// 
			this.openGLToolStripMenuItem1.Checked = true;
			this.openGLToolStripMenuItem1.CheckOnClick = true;
			this.openGLToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.openGLToolStripMenuItem1, "openGLToolStripMenuItem1");
			this.openGLToolStripMenuItem1.Name = "openGLToolStripMenuItem1";
			this.openGLToolStripMenuItem1.Click += new System.EventHandler(this.me_OGL_Click);
			// 
			// miThumbNails
			// 
			this.miThumbNails.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCreateThumbs,
            this.miAutoCreateThumbs});
			resources.ApplyResources(this.miThumbNails, "miThumbNails");
			this.miThumbNails.Name = "miThumbNails";
			// 
			// miCreateThumbs
			// 
			resources.ApplyResources(this.miCreateThumbs, "miCreateThumbs");
			this.miCreateThumbs.Name = "miCreateThumbs";
			this.miCreateThumbs.Click += new System.EventHandler(this.me_btCreateNow_Click);
			// 
			// miAutoCreateThumbs
			// 
			this.miAutoCreateThumbs.Checked = true;
			this.miAutoCreateThumbs.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.miAutoCreateThumbs, "miAutoCreateThumbs");
			this.miAutoCreateThumbs.Name = "miAutoCreateThumbs";
			this.miAutoCreateThumbs.Click += new System.EventHandler(this.me_btAutoCreate_Click);
			// 
			// aRCHlineVerisonToolStripMenuItem
			// 
			this.aRCHlineVerisonToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AEVersion2007,
            this.AEVersion2008,
            this.AEVersion2009,
            this.AEVersion2010,
            this.AEVersion2011,
            this.AEVersion2012,
            this.AEVersion2013});
			resources.ApplyResources(this.aRCHlineVerisonToolStripMenuItem, "aRCHlineVerisonToolStripMenuItem");
			this.aRCHlineVerisonToolStripMenuItem.Name = "aRCHlineVerisonToolStripMenuItem";
			// 
			// AEVersion2007
			// 
			this.AEVersion2007.CheckOnClick = true;
			this.AEVersion2007.Name = "AEVersion2007";
			resources.ApplyResources(this.AEVersion2007, "AEVersion2007");
			this.AEVersion2007.Click += new System.EventHandler(this.me_AEVersion2007_Click);
			// 
			// AEVersion2008
			// 
			this.AEVersion2008.CheckOnClick = true;
			this.AEVersion2008.Name = "AEVersion2008";
			resources.ApplyResources(this.AEVersion2008, "AEVersion2008");
			this.AEVersion2008.Click += new System.EventHandler(this.me_AEVersion2008_Click);
			// 
			// AEVersion2009
			// 
			this.AEVersion2009.CheckOnClick = true;
			this.AEVersion2009.Name = "AEVersion2009";
			resources.ApplyResources(this.AEVersion2009, "AEVersion2009");
			this.AEVersion2009.Click += new System.EventHandler(this.me_AEVersion2009_Click);
			// 
			// AEVersion2010
			// 
			this.AEVersion2010.Name = "AEVersion2010";
			resources.ApplyResources(this.AEVersion2010, "AEVersion2010");
			this.AEVersion2010.Click += new System.EventHandler(this.me_AEVersion2010_Click);
			// 
			// AEVersion2011
			// 
			this.AEVersion2011.Name = "AEVersion2011";
			resources.ApplyResources(this.AEVersion2011, "AEVersion2011");
			this.AEVersion2011.Click += new System.EventHandler(this.me_AEVersion2011_Click);
			// 
			// AEVersion2012
			// 
			this.AEVersion2012.Name = "AEVersion2012";
			resources.ApplyResources(this.AEVersion2012, "AEVersion2012");
			this.AEVersion2012.Click += new System.EventHandler(this.me_AEVersion2012_Click);
			// 
			// AEVersion2013
			// 
			this.AEVersion2013.Checked = true;
			this.AEVersion2013.CheckState = System.Windows.Forms.CheckState.Checked;
			this.AEVersion2013.Name = "AEVersion2013";
			resources.ApplyResources(this.AEVersion2013, "AEVersion2013");
			this.AEVersion2013.Click += new System.EventHandler(this.AEVersion2013_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// LangToolStripMenuItem
			// 
			this.LangToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLanguage});
			resources.ApplyResources(this.LangToolStripMenuItem, "LangToolStripMenuItem");
			this.LangToolStripMenuItem.Name = "LangToolStripMenuItem";
			// 
			// miLanguage
			// 
			this.miLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.miLanguage.Name = "miLanguage";
			resources.ApplyResources(this.miLanguage, "miLanguage");
			this.miLanguage.SelectedIndexChanged += new System.EventHandler(this.me_btmiLanguage_TextChanged);
			// 
			// ThemeToolStripMenuItem
			// 
			this.ThemeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visStyleSystem,
            this.visStyleBlue,
            this.visStyleGrey,
            this.visStyleBlack});
			resources.ApplyResources(this.ThemeToolStripMenuItem, "ThemeToolStripMenuItem");
			this.ThemeToolStripMenuItem.Name = "ThemeToolStripMenuItem";
			// 
			// visStyleSystem
			// 
			this.visStyleSystem.Checked = true;
			this.visStyleSystem.CheckOnClick = true;
			this.visStyleSystem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.visStyleSystem.Name = "visStyleSystem";
			resources.ApplyResources(this.visStyleSystem, "visStyleSystem");
			this.visStyleSystem.Click += new System.EventHandler(this.me_visStyleSystem_CheckedChanged);
			// 
			// visStyleBlue
			// 
			this.visStyleBlue.CheckOnClick = true;
			this.visStyleBlue.Name = "visStyleBlue";
			resources.ApplyResources(this.visStyleBlue, "visStyleBlue");
			this.visStyleBlue.Click += new System.EventHandler(this.me_visStyleBlue_CheckedChanged);
			// 
			// visStyleGrey
			// 
			this.visStyleGrey.CheckOnClick = true;
			this.visStyleGrey.Name = "visStyleGrey";
			resources.ApplyResources(this.visStyleGrey, "visStyleGrey");
			this.visStyleGrey.Click += new System.EventHandler(this.me_visStyleGrey_CheckedChanged);
			// 
			// visStyleBlack
			// 
			this.visStyleBlack.CheckOnClick = true;
			this.visStyleBlack.Name = "visStyleBlack";
			resources.ApplyResources(this.visStyleBlack, "visStyleBlack");
			this.visStyleBlack.Click += new System.EventHandler(this.me_visStyleBlack_CheckedChanged);
			// 
			// generatePreviewImagesToolStripMenuItem
			// 
			resources.ApplyResources(this.generatePreviewImagesToolStripMenuItem, "generatePreviewImagesToolStripMenuItem");
			this.generatePreviewImagesToolStripMenuItem.Name = "generatePreviewImagesToolStripMenuItem";
			this.generatePreviewImagesToolStripMenuItem.Click += new System.EventHandler(this.me_gpi_click);
			// 
			// variationsToolStripMenuItem
			// 
			this.variationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.useMVToolStripMenuItem,
            this.useSVToolStripMenuItem,
            this.useHPToolStripMenuItem});
			this.variationsToolStripMenuItem.Name = "variationsToolStripMenuItem";
			resources.ApplyResources(this.variationsToolStripMenuItem, "variationsToolStripMenuItem");
			// 
			// useMVToolStripMenuItem
			// 
			this.useMVToolStripMenuItem.Checked = true;
			this.useMVToolStripMenuItem.CheckOnClick = true;
			this.useMVToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.useMVToolStripMenuItem.Name = "useMVToolStripMenuItem";
			resources.ApplyResources(this.useMVToolStripMenuItem, "useMVToolStripMenuItem");
			this.useMVToolStripMenuItem.Click += new System.EventHandler(this.meMV_Click);
			// 
			// useSVToolStripMenuItem
			// 
			this.useSVToolStripMenuItem.Checked = true;
			this.useSVToolStripMenuItem.CheckOnClick = true;
			this.useSVToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.useSVToolStripMenuItem.Name = "useSVToolStripMenuItem";
			resources.ApplyResources(this.useSVToolStripMenuItem, "useSVToolStripMenuItem");
			this.useSVToolStripMenuItem.Click += new System.EventHandler(this.meSV_Click);
			// 
			// useHPToolStripMenuItem
			// 
			this.useHPToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.useHPToolStripMenuItem.Checked = true;
			this.useHPToolStripMenuItem.CheckOnClick = true;
			this.useHPToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.useHPToolStripMenuItem.Name = "useHPToolStripMenuItem";
			resources.ApplyResources(this.useHPToolStripMenuItem, "useHPToolStripMenuItem");
			this.useHPToolStripMenuItem.Click += new System.EventHandler(this.meHP_Click);
			// 
			// scaleToolStripMenuItem
			// 
			this.scaleToolStripMenuItem.Name = "scaleToolStripMenuItem";
			resources.ApplyResources(this.scaleToolStripMenuItem, "scaleToolStripMenuItem");
			this.scaleToolStripMenuItem.Click += new System.EventHandler(this.scaleToolStripMenuItem_Click);
			// 
			// hilfeToolStripMenuItem
			// 
			this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registrierungToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.aboutToolStripMenuItem});
			resources.ApplyResources(this.hilfeToolStripMenuItem, "hilfeToolStripMenuItem");
			this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
			// 
			// registrierungToolStripMenuItem
			// 
			resources.ApplyResources(this.registrierungToolStripMenuItem, "registrierungToolStripMenuItem");
			this.registrierungToolStripMenuItem.Name = "registrierungToolStripMenuItem";
			this.registrierungToolStripMenuItem.Click += new System.EventHandler(this.me_btRegister_Click);
			// 
			// checkForUpdatesToolStripMenuItem
			// 
			resources.ApplyResources(this.checkForUpdatesToolStripMenuItem, "checkForUpdatesToolStripMenuItem");
			this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
			this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.me_btUpdateCheck_Click);
			// 
			// aboutToolStripMenuItem
			// 
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.me_aboutToolStripMenuItem_Click);
			// 
			// miAddToList
			// 
			this.miAddToList.Name = "miAddToList";
			resources.ApplyResources(this.miAddToList, "miAddToList");
			// 
			// AEVersion2006
			// 
			this.AEVersion2006.CheckOnClick = true;
			this.AEVersion2006.Name = "AEVersion2006";
			resources.ApplyResources(this.AEVersion2006, "AEVersion2006");
			this.AEVersion2006.Click += new System.EventHandler(this.me_AEVersion2006_Click);
			// 
			// ssDRAMETRO
			// 
			resources.ApplyResources(this.ssDRAMETRO, "ssDRAMETRO");
			this.ssDRAMETRO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressB,
            this.tsStatus,
            this.toolStripStatusLabel3,
            this.ssLabelDB,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel7,
            this.tslCacheSize,
            this.toolStripStatusLabel4,
            this.tslEmptyCache,
            this.toolStripStatusLabel1,
            this.lVersion});
			this.ssDRAMETRO.Name = "ssDRAMETRO";
			this.ssDRAMETRO.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			// 
			// progressB
			// 
			this.progressB.AutoToolTip = true;
			this.progressB.Name = "progressB";
			resources.ApplyResources(this.progressB, "progressB");
			this.progressB.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// tsStatus
			// 
			this.tsStatus.Name = "tsStatus";
			resources.ApplyResources(this.tsStatus, "tsStatus");
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
			// 
			// ssLabelDB
			// 
			this.ssLabelDB.Name = "ssLabelDB";
			resources.ApplyResources(this.ssLabelDB, "ssLabelDB");
			// 
			// toolStripStatusLabel5
			// 
			this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
			resources.ApplyResources(this.toolStripStatusLabel5, "toolStripStatusLabel5");
			// 
			// toolStripStatusLabel7
			// 
			this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
			resources.ApplyResources(this.toolStripStatusLabel7, "toolStripStatusLabel7");
			// 
			// tslCacheSize
			// 
			this.tslCacheSize.Name = "tslCacheSize";
			resources.ApplyResources(this.tslCacheSize, "tslCacheSize");
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
			// 
			// tslEmptyCache
			// 
			this.tslEmptyCache.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tslEmptyCache, "tslEmptyCache");
			this.tslEmptyCache.ForeColor = System.Drawing.Color.Blue;
			this.tslEmptyCache.Name = "tslEmptyCache";
			this.tslEmptyCache.Click += new System.EventHandler(this.tslEmptyCache_Click);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
			// 
			// lVersion
			// 
			this.lVersion.Name = "lVersion";
			resources.ApplyResources(this.lVersion, "lVersion");
			// 
			// pbDB
			// 
			resources.ApplyResources(this.pbDB, "pbDB");
			this.pbDB.BackColor = System.Drawing.Color.Transparent;
			this.pbDB.Name = "pbDB";
			this.pbDB.TabStop = false;
			this.pbDB.Click += new System.EventHandler(this.me_btOpenDB_Click);
			// 
			// MainPanel
			// 
			resources.ApplyResources(this.MainPanel, "MainPanel");
			this.MainPanel.Controls.Add(this.kryptonSplitContainer1);
			this.MainPanel.Name = "MainPanel";
			// 
			// kryptonManager
			// 
			this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.ProfessionalSystem;
			// 
			// Fenestra
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MainPanel);
			this.Controls.Add(this.pbDB);
			this.Controls.Add(this.ssDRAMETRO);
			this.Controls.Add(this.msMainMenu);
			this.MainMenuStrip = this.msMainMenu;
			this.Name = "Fenestra";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fenestra_FormClosing);
			this.Load += new System.EventHandler(this.Fenestra_Load);
			((System.ComponentModel.ISupportInitialize)(this.khgPreview.Panel)).EndInit();
			this.khgPreview.Panel.ResumeLayout(false);
			this.khgPreview.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.khgPreview)).EndInit();
			this.khgPreview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbImageGen)).EndInit();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
			this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
			this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
			this.kryptonSplitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.khgObjectTypes.Panel)).EndInit();
			this.khgObjectTypes.Panel.ResumeLayout(false);
			this.khgObjectTypes.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.khgObjectTypes)).EndInit();
			this.khgObjectTypes.ResumeLayout(false);
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).EndInit();
			this.kryptonSplitContainer4.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).EndInit();
			this.kryptonSplitContainer4.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).EndInit();
			this.kryptonSplitContainer4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
			this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
			this.kryptonHeaderGroup1.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
			this.kryptonHeaderGroup1.ResumeLayout(false);
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer6.Panel1)).EndInit();
			this.kryptonSplitContainer6.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer6.Panel2)).EndInit();
			this.kryptonSplitContainer6.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer6)).EndInit();
			this.kryptonSplitContainer6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonDockableNavigator1)).EndInit();
			this.kryptonDockableNavigator1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PInfo)).EndInit();
			this.PInfo.ResumeLayout(false);
			this.PInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PMaterial)).EndInit();
			this.PMaterial.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PSize)).EndInit();
			this.PSize.ResumeLayout(false);
			this.PSize.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pHandle)).EndInit();
			this.msMainMenu.ResumeLayout(false);
			this.msMainMenu.PerformLayout();
			this.ssDRAMETRO.ResumeLayout(false);
			this.ssDRAMETRO.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbDB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
			this.MainPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		//Events
		#region Events
		#region Main Menu
		#region Datei
		private void me_btOpenDB_Click(object sender, EventArgs e)
		{
			// Lets the user pick a database and stores a Jet OLE DB connection string and type in
			// conf. It saves, then reloads the form unless startup is still in progress.
			ChooseDB chooseDB;
			chooseDB = new ChooseDB(false);
			chooseDB.ShowDialog();
			// "CANCEL" is the dialog's result when nothing was chosen; conf is then left
			// untouched.
			if (chooseDB.DB != "CANCEL")
			{
				// The extension check is case-sensitive and exact, so only '.xls' counts as Excel;
				// '.XLS' or '.xlsx' are treated as Access.
				if (Path.GetExtension(chooseDB.DB).Equals(".xls"))
				{
					myDbType = Fenestra.DbType.Excel;
				}else
				{
					myDbType = Fenestra.DbType.Access;
				}
				if (myDbType == Fenestra.DbType.Access)
				{
					// Backslashes in the file path become forward slashes. The Access and Excel
					// branches differ only in the provider name and the stored type.
					ConnectionStringSettings connectionStringSettings = new ConnectionStringSettings("VB_GEOConnectionString", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + chooseDB.DB.Replace('\\', '/'), "System.Data.OleDb");
					this.conf.s_ConnectionString = connectionStringSettings.ConnectionString;
					this.conf.s_DBType = "Access";
				}else
				{
					ConnectionStringSettings connectionStringSettings = new ConnectionStringSettings("VB_GEOConnectionString", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + chooseDB.DB.Replace('\\', '/'));
					this.conf.s_ConnectionString = connectionStringSettings.ConnectionString;
					this.conf.s_DBType = "Excel";
				}
				// The last-used position is reset, because row positions from the previous
				// database mean nothing in the new one.
				this.conf.s_LUO = 0;
				try
				{
					this.config.Save(ConfigurationSaveMode.Modified);
				}
				catch(ConfigurationErrorsException ex)
				{
					MessageBox.Show((ex.InnerException ?? ex).Message);
				}
				// During startup the caller loads the database itself, so no reload happens here.
				if(!Global.starting)
				{
					Fenestra_Reload();
				}
			}
			
		}

		private void me_btLoadDB_Click(object sender, EventArgs e)
		{
			openURL(ARM.GetString("sDownLoadMoreURL", ACI));
		}
		
		private void me_btExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		#region Einstellungen
		private void me_btMinimize_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// This item has no CheckOnClick, so the handler flips the check mark itself and copies it
		/// to autoPreview.
		/// </summary>
		private void me_btAutoPrev_Click(object sender, EventArgs e)
		{
			this.automatischeVorschauToolStripMenuItem.Checked = !this.automatischeVorschauToolStripMenuItem.Checked;
			this.autoPreview = this.automatischeVorschauToolStripMenuItem.Checked;
		}

		/// <summary>
		/// The OpenGL item has CheckOnClick set, so Checked already holds the new state when this
		/// runs.
		/// </summary>
		private void me_OGL_Click(object sender, EventArgs e)
		{
			if(this.openGLToolStripMenuItem1.Checked)
			{
				this.prev.UseOGL(1);
			}else
			{
				this.prev.UseOGL(0);
			}
		}

		private void me_btCreateNow_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Manual toggle, because the item has no CheckOnClick; the value is stored on closing.
		/// </summary>
		private void me_btAutoCreate_Click(object sender, EventArgs e)
		{
			this.miAutoCreateThumbs.Checked = !this.miAutoCreateThumbs.Checked;
		}

		private void me_AEVersion2006_Click(object sender, EventArgs e)
		{
			// Each version item routes to SetALVersion, which leaves only the clicked version
			// checked.
			SetALVersion(2006);
		}

		private void me_AEVersion2007_Click(object sender, EventArgs e)
		{
			SetALVersion(2007);
		}

		private void me_AEVersion2008_Click(object sender, EventArgs e)
		{
			SetALVersion(2008);
		}

		private void me_AEVersion2009_Click(object sender, EventArgs e)
		{
			SetALVersion(2009);
		}

		private void me_AEVersion2010_Click(object sender, EventArgs e)
		{
			SetALVersion(2010);
		}

		private void me_AEVersion2011_Click(object sender, EventArgs e)
		{
			SetALVersion(2011);
		}

		private void me_AEVersion2012_Click(object sender, EventArgs e)
		{
			SetALVersion(2012);
		}

		private void AEVersion2013_Click(object sender, EventArgs e)
		{
			SetALVersion(2013);
		}

		/// <summary>
		/// Stores the selected culture name, which Fenestra_FormClosing saves. Outside startup, the
		/// user may restart now: Global.reload is set and the application exits so the new language
		/// applies on the next start.
		/// </summary>
		private void me_btmiLanguage_TextChanged(object sender, EventArgs e)
		{
			this.choosenLanguage = ((Languages)this.miLanguage.SelectedItem).cultureName;
			if(!Global.starting)
			{
				if(MessageBox.Show(ARM.GetString("sRestartQuestion", ACI), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					Global.reload = true;
					Application.Exit();
				}
			}
		}

		#region Themen
		private void me_visStyleSystem_CheckedChanged(object sender, EventArgs e)
		{
			// Each theme item passes its index to SetUITheme: 0 System, 1 Blue, 2 Grey, 3 Black.
			SetUITheme(0);
		}

		private void me_visStyleBlue_CheckedChanged(object sender, EventArgs e)
		{
			SetUITheme(1);
		}

		private void me_visStyleGrey_CheckedChanged(object sender, EventArgs e)
		{
			SetUITheme(2);
		}

		private void me_visStyleBlack_CheckedChanged(object sender, EventArgs e)
		{
			SetUITheme(3);
		}
		#endregion
		#endregion

		#region Hilfe
		private void me_btRegister_Click(object sender, EventArgs e)
		{
		}

		private void me_btUpdateCheck_Click(object sender, EventArgs e)
		{
			// Shows the update checker window.
			uc.Show();
		}

		private void me_aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutDlg aboutDlg = new AboutDlg();
			aboutDlg.ShowDialog();
		}
		#endregion

		/// <summary>
		/// Disables the main area and menu while thumbnails are created, and makes the 'Image'
		/// column visible. The finally block re-enables both even when createImages throws.
		/// </summary>
		private void me_gpi_click(object sender, EventArgs e)
		{
			try
			{
				this.kryptonSplitContainer1.Enabled = false;
				this.msMainMenu.Enabled = false;
				con.SetVisibleDCColumns(this.kryptonDataGridView1, new string[]
				{
					null,
					"Image",
					this.DRAMETRO_DB.Objekt.BezeichnungColumn.ColumnName,
					this.DRAMETRO_DB.Objekt.ArtikelnummerColumn.ColumnName,
					null,
					null
				});
				this.createImages();
			}
			finally
			{
				this.kryptonSplitContainer1.Enabled = true;
				this.msMainMenu.Enabled = true;
			}
		}
		#endregion

		#region KDGVNavigation
		/// <summary>
		/// These buttons move the binding source; the grid follows its current row.
		/// </summary>
		private void btFirstEntry_Click(object sender, EventArgs e)
		{
			con.bsObj.Position = 0;
		}

		private void btPrevEntry_Click(object sender, EventArgs e)
		{
			con.bsObj.Position = con.bsObj.Position - 1;
		}

		private void btNextEntry_Click(object sender, EventArgs e)
		{
			con.bsObj.Position = con.bsObj.Position + 1;
		}

		private void btLastEntry_Click(object sender, EventArgs e)
		{
			// Count is one past the last index. BindingSource clamps the position, so this lands
			// on the last row.
			con.bsObj.Position = con.bsObj.Count;
		}
		#endregion

		#region StatusBar
		/// <summary>
		/// The background worker is stopped before the cache folder is deleted and recreated.
		/// Errors such as locked files are ignored, and the size label is refreshed either way.
		/// </summary>
		private void tslEmptyCache_Click(object sender, EventArgs e)
		{
			try
			{
				ThClass threadClass = this.ThObject;
				if(threadClass != null)
				{
					threadClass.ThEnd();
				}
				Directory.Delete(this.CachePath, true);
				Directory.CreateDirectory(this.CachePath);
			}
			catch(System.Exception)
			{
			}
			this.WriteCacheSize();
		}
		#endregion

		#region Vorschaufenster
		/// <summary>
		/// Renders the current object and fills the material group box while lbMVarStartChange
		/// suppresses lbMVarStart handling. It then selects the first group, whose
		/// SelectedIndexChanged fills lbMVarStart; lbMVarStartPreview is off meanwhile and is
		/// turned back on at the end.
		/// </summary>
		private void VbtPreview_Click(object sender, EventArgs e)
		{
			this.lbMVarStartPreview = false;
			this.Preview_Show(false, true, true, false, false);
			bool previousStartChange = this.lbMVarStartChange;
			this.lbMVarStartChange = true;
			this.lbMVarStart.Items.Clear();
			this.cbMVar.Text = "";
			this.ActObject.fillMVCBox(ref this.cbMVar, true);
			this.lbMVarStartChange = previousStartChange;
			if(this.cbMVar.Items.Count > 0)
			{
				this.cbMVar.SelectedIndex = 0;
			}
			this.lbMVarStartPreview = true;
		}

		private void VbtZoomReset_Click(object sender, EventArgs e)
		{
			Module1.At3d_ZoomReset();
		}

		private void VbtZoomOut_Click(object sender, EventArgs e)
		{
			Module1.At3d_ZoomOut();
		}

		private void VbtZoomIn_Click(object sender, EventArgs e)
		{
			Module1.At3d_ZoomIn();
		}

		/// <summary>
		/// The selected index of the view list is passed to the preview as the view type and
		/// applied at once.
		/// </summary>
		private void VcbView_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = this.cbView.SelectedIndex;
			this.prev.SetViewType(selectedIndex);
			this.prev.InvokeViewType();
		}

		/// <summary>
		/// Perspective sends 0 and axonometric sends 1 to At3d_ViewType; the split button takes the
		/// chosen item's icon.
		/// </summary>
		private void VviewPersp_Click(object sender, EventArgs e)
		{
			this.tsbViewType.Image = this.viewPersp.Image;
			Module1.At3d_ViewType(0);
		}

		private void VviewAxo_Click(object sender, EventArgs e)
		{
			this.tsbViewType.Image = this.viewAxo.Image;
			Module1.At3d_ViewType(1);
		}
		#region Rendermode Menu
		private void VrmShading_Click(object sender, EventArgs e)
		{
			// Each render-mode item copies its icon and text onto the split button, so the button
			// shows the current mode, and writes its own mode code to flag 79 of the 3D view.
			this.sbtRenderMode.Image = this.rmShading.Image;
			this.sbtRenderMode.Text = this.rmShading.Text;
			Module1.At3d_WriteFlag(79, 8);
		}

		private void VrmShadingWithEdge_Click(object sender, EventArgs e)
		{
			this.sbtRenderMode.Image = this.rmShadingWithEdge.Image;
			this.sbtRenderMode.Text = this.rmShadingWithEdge.Text;
			Module1.At3d_WriteFlag(79, 9);
		}

		private void VrmWireFrameHidden_Click(object sender, EventArgs e)
		{
			this.sbtRenderMode.Image = this.rmWireFrameHidden.Image;
			this.sbtRenderMode.Text = this.rmWireFrameHidden.Text;
			Module1.At3d_WriteFlag(79, 5);
		}

		private void VrmWireFrame_Click(object sender, EventArgs e)
		{
			this.sbtRenderMode.Image = this.rmWireFrame.Image;
			this.sbtRenderMode.Text = this.rmWireFrame.Text;
			Module1.At3d_WriteFlag(79, 4);
		}

		private void VrmBoundingBox_Click(object sender, EventArgs e)
		{
			this.sbtRenderMode.Image = this.rmBoundingBox.Image;
			this.sbtRenderMode.Text = this.rmBoundingBox.Text;
			Module1.At3d_WriteFlag(79, 1);
		}

		private void VrmPointCloud_Click(object sender, EventArgs e)
		{
			this.sbtRenderMode.Image = this.rmPointCloud.Image;
			this.sbtRenderMode.Text = this.rmPointCloud.Text;
			Module1.At3d_WriteFlag(79, 0);
		}
		#endregion

		private void VbtSaveView_Click(object sender, EventArgs e)
		{
			// Stores the current camera in the preview and re-applies the view type.
			this.prev.SaveCamera();
			this.prev.InvokeViewType();
		}
		#endregion

		#region Export
		private void EXbtExport_ButtonClick(object sender, EventArgs e)
		{
			// A plain click repeats the target chosen last, which is ARCHline unless the user
			// picked another.
			this.Export();
		}

		private void EXanARCHlineÜbergebenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each drop-down item makes itself the split button's default, copying its text and
			// image, and exports at once.
			this.ExportTo = Fenestra.ExportType.ARCHline;
			this.btExport.Text = this.anARCHlineÜbergebenToolStripMenuItem.Text;
			this.btExport.Image = this.anARCHlineÜbergebenToolStripMenuItem.Image;
			this.Export();
		}

		private void EXinsertIntoAutoCADToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ExportTo = Fenestra.ExportType.AutoCAD;
			this.btExport.Text = this.insertIntoAutoCADToolStripMenuItem.Text;
			this.btExport.Image = this.insertIntoAutoCADToolStripMenuItem.Image;
			this.Export();
		}

		private void EXinsertIntoSketchUpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ExportTo = Fenestra.ExportType.SketchUp;
			this.btExport.Text = this.insertIntoSketchUpToolStripMenuItem.Text;
			this.btExport.Image = this.insertIntoSketchUpToolStripMenuItem.Image;
			this.Export();
		}

		private void EXexportierenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ExportTo = Fenestra.ExportType.FileExport;
			this.btExport.Text = this.exportierenToolStripMenuItem.Text;
			this.btExport.Image = this.exportierenToolStripMenuItem.Image;
			this.Export();
		}
		#endregion

		#region Filter
		/// <summary>
		/// The operator cycles = → &lt;&gt; → &lt; → &gt; → = for ID and type fields. For the
		/// fields named 'Name' and 'ArticleNumber' it only toggles between = and &lt;&gt;. Any
		/// operator other than = first goes to &lt;&gt;.
		/// </summary>
		private void FOperatBut_Click(object sender, EventArgs e)
		{
			if(this.OperatBut.Text == "=")
			{
				this.OperatBut.Text = "<>";
				return;
			}
			if(!this.FilterBox.Text.Equals("Name") && !this.FilterBox.Text.Equals("ArticleNumber"))
			{
				if(this.OperatBut.Text == "<>")
				{
					this.OperatBut.Text = "<";
					return;
				}
				if(this.OperatBut.Text == "<")
				{
					this.OperatBut.Text = ">";
					return;
				}
				this.OperatBut.Text = "=";
				return;

			} else
			{
				if(this.OperatBut.Text == "<>")
				{
					this.OperatBut.Text = "=";
					return;
				}
				this.OperatBut.Text = "<>";
				return;
			}
		}

		/// <summary>
		/// Maps the FilterBox index to an Objekt column: 0 ID, 1 article number, 2 name, 3 type.
		/// Any other index, including −1 when nothing is selected, falls back to the name column.
		/// </summary>
		private string GetColumnNameFromFilterBox(int index)
		{
			string result;
			switch(index)
			{
				case 0:
				{
					result = this.DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName;
					break;
				}
				case 1:
				{
					result = this.DRAMETRO_DB.Objekt.ArtikelnummerColumn.ColumnName;
					break;
				}
				case 2:
				{
					result = this.DRAMETRO_DB.Objekt.BezeichnungColumn.ColumnName;
					break;
				}
				case 3:
				{
					result = this.DRAMETRO_DB.Objekt.ObjektTypColumn.ColumnName;
					break;
				}
				default:
				{
					result = this.DRAMETRO_DB.Objekt.BezeichnungColumn.ColumnName;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Filters on every keystroke unless fCheck is off, as during setInitFilter and the
		/// select-all buttons.
		/// </summary>
		private void FTextChanged(object sender, System.EventArgs e)
		{
			if(this.fCheck)
			{
				FClick(sender, e);
			}
		}

		/// <summary>
		/// Builds the text condition from field, operator and value, passes it to FilterClass
		/// together with the type part, and applies the result to bsObj. autoPreview is held off
		/// meanwhile, and the grid selection is refreshed afterwards.
		/// </summary>
		private void FClick(object sender, EventArgs e)
		{
			string conFieldName;
			bool previousAutoPreview;
			string condition;
			previousAutoPreview = this.autoPreview;
			this.autoPreview = false;
			conFieldName = this.GetColumnNameFromFilterBox(this.FilterBox.SelectedIndex);
			try
			{
				con.bsObj.RemoveFilter();
				condition = "";
				// An empty value leaves the condition empty, so only the type filter remains.
				if(!string.IsNullOrEmpty(this.FilterBox.ToString()) && !string.IsNullOrEmpty(this.FilterBox2.Text))
				{
					if(this.FilterBox.SelectedIndex != 2 && this.FilterBox.SelectedIndex != 1)
					{
						// For fields other than ID and type, which in this branch is the name
						// fallback, commas become dots so that '2,5' compares as 2.5.
						if(!conFieldName.Equals(this.DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName) && !conFieldName.Equals(this.DRAMETRO_DB.Objekt.ObjektTypColumn.ColumnName))
						{
							if((this.OperatBut.Text.Equals("=*")))
							{
								this.OperatBut.Text = "=";
							}
							condition = string.Concat(conFieldName, this.OperatBut.Text, this.FilterBox2.Text.Replace(",", "."));
						} else {
							if((this.OperatBut.Text.Equals("=*")))
							{
								this.OperatBut.Text = "=";
							}
							// ID and type values are concatenated unquoted, for example '<ID
							// column>=17'.
							condition = string.Concat(conFieldName, this.OperatBut.Text, this.FilterBox2.Text);
						}
					} else if(this.OperatBut.Text.Equals("="))
					{
						// Name and article number use a wildcard match with single quotes doubled.
						// With '=' and the value O'Neil this gives '(<column> LIKE '*O''Neil*')',
						// and any other operator gives NOT LIKE.
						condition = string.Concat("(", conFieldName, " LIKE '*", this.FilterBox2.Text.Replace("'", "''"), "*')");
					} else
					{
						condition = string.Concat("(", conFieldName, " NOT LIKE '*", this.FilterBox2.Text.Replace("'", "''"), "*')");
					}
				}
				this.filt.SetCondition(condition);
				con.bsObj.Filter = filt.GetFilter();
			}
			catch(System.Data.EvaluateException ex)
			{
				MessageBox.Show("System::Data::EvaluateException " + ex.Message, ARM.GetString("sErrorCaption", ACI), MessageBoxButtons.OK);
			}
			catch(System.ArgumentException argumentException)
			{
				MessageBox.Show("System::ArgumentException\n" + argumentException.Message, ARM.GetString("sErrorCaption", ACI), MessageBoxButtons.OK);
			}
			catch(System.Data.SyntaxErrorException syntaxErrorException)
			{
				MessageBox.Show("Syntax: " + syntaxErrorException.Message, ARM.GetString("sErrorCaption", ACI), MessageBoxButtons.OK);
			}
			// autoPreview is restored before the selection handler is called, so the new first row
			// is previewed when automatic preview is on.
			this.autoPreview = previousAutoPreview;
			this.kryptonDataGridView1_SelectionChanged(this, e);
		}

		/// <summary>
		/// Clearing FilterBox2 with fCheck on also fires FTextChanged, which runs FClick with an
		/// empty value and refreshes the selection.
		/// </summary>
		private void FReset_Click(object sender, EventArgs e)
		{
			this.filt.SetCondition("");
			con.bsObj.Filter = this.filt.GetFilter();
			this.FilterBox2.Text = "";
		}
		#endregion

		#region KLBObTyp
		/// <summary>
		/// Checks every item but the last with fCheck off. The last item is then forced unchecked
		/// and checked again with fCheck on, so the handler runs once for the final state. All
		/// items checked means the type filter is cleared.
		/// </summary>
		private void btSelAll_Click(object sender, EventArgs e)
		{
			this.fCheck = false;
			int itemIndex = 0;
			if(0 < this.kclbObjectType.Items.Count - 1)
			{
				do
				{
					this.kclbObjectType.SetItemChecked(itemIndex, true);
					itemIndex++;
				} while(itemIndex < this.kclbObjectType.Items.Count - 1);
			}
			this.kclbObjectType.SetItemChecked(this.kclbObjectType.Items.Count - 1, false);
			this.fCheck = true;
			this.fFlush = false;
			this.kclbObjectType.SetItemChecked(this.kclbObjectType.Items.Count - 1, true);
			this.fFlush = true;
		}

		/// <summary>
		/// Mirror of select-all: the last item's final uncheck runs the handler once. No items
		/// checked also clears the type filter.
		/// </summary>
		private void btSellNone_Click(object sender, EventArgs e)
		{
			this.fCheck = false;
			int itemIndex = 0;
			if(0 < this.kclbObjectType.Items.Count - 1)
			{
				do
				{
					this.kclbObjectType.SetItemChecked(itemIndex, false);
					itemIndex++;
				} while(itemIndex < this.kclbObjectType.Items.Count - 1);
			}
			this.kclbObjectType.SetItemChecked(this.kclbObjectType.Items.Count - 1, true);
			this.fCheck = true;
			this.fFlush = false;
			this.kclbObjectType.SetItemChecked(this.kclbObjectType.Items.Count - 1, false);
			this.fFlush = true;
		}

		/// <summary>
		/// ItemCheck fires before the check state changes, so CheckedIndices does not include this
		/// click yet; checkDelta adds it. The handler rebuilds the type part of the filter as an IN
		/// list of type codes, and shift-click checks a range from lastChecked.
		/// </summary>
		private void kclbObjectType_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if(fCheck)
			{
				// fCheck is cleared for the whole handler, so the SetItemChecked calls in the
				// shift range do not re-enter it.
				fCheck = false;
				string ot;
				int typeCount;
				string valueMember;
				DataRowCollection dataRowCollection;
				int clickedIndex;
				int rowIndex;
				string otCol;
				string typeName;
				ArrayList arrayList;
				int checkDelta = 1;
				clickedIndex = -1;
				int curIndex = e.Index;
				if(e.NewValue == CheckState.Unchecked)
				{
					checkDelta = -1;
				}
				// Zero items or all items checked after the click both clear the type filter.
				// Example: 4 items, 1 checked, a click that checks another gives 2, which is above
				// 0 and below 4, so an IN list is built.
				if(kclbObjectType.CheckedIndices.Count + checkDelta > 0)
				{
					if(checkDelta + kclbObjectType.CheckedIndices.Count < kclbObjectType.Items.Count)
					{
						otCol = this.DRAMETRO_DB.Objekt.ObjektTypColumn.ColumnName;
						valueMember = this.DRAMETRO_DB.ObjektTyp.BezeichnungColumn.ColumnName;
						// The list takes the form '(<type column> IN (3, 7))' from the codes of
						// the qualifying rows.
						ot = string.Concat("(", otCol, " IN (");
						con.bsObjTyp.Filter = "";
						dataRowCollection = con.GetTable(this.DRAMETRO_DB.ObjektTyp.TableName).Rows;
						arrayList = new ArrayList();
						typeCount = 0;
						rowIndex = 0;
						if(0 < dataRowCollection.Count)
						{
							do
							{
								typeName = dataRowCollection[rowIndex][valueMember].ToString();
								arrayList.Add(typeName);
								// Rows for other items count by their current check state, and the
								// clicked item counts by its new value. Type rows with no list
								// item never match either test and are skipped.
								if(this.kclbObjectType.Items.IndexOf(typeName) != curIndex)
								{
									if(this.kclbObjectType.CheckedItems.Contains(typeName))
									{
										if(typeCount == 0)
										{
											ot += dataRowCollection[rowIndex][otCol];
											typeCount = 1;
										} else {
											ot += ", " + dataRowCollection[rowIndex][otCol];
											typeCount++;
										}
									}
								} else {
									clickedIndex = this.kclbObjectType.Items.IndexOf(typeName);
									if(e.NewValue == CheckState.Checked)
									{
										if(typeCount == 0)
										{
											ot += dataRowCollection[rowIndex][otCol];
											typeCount = 1;
										} else {
											ot += ", " + dataRowCollection[rowIndex][otCol];
											typeCount++;
										}
									}
								}
								rowIndex++;
							} while(rowIndex < dataRowCollection.Count);
							if(clickedIndex >= 0 && clickedIndex < dataRowCollection.Count)
							{
								// Shift held: every item between the anchor and the clicked item
								// is checked and its code appended. Codes already added may
								// repeat, which IN tolerates.
								if(Control.ModifierKeys == Keys.Shift)
								{
									int previousChecked = this.lastChecked;
									if(clickedIndex < previousChecked)
									{
										int itemIndex = clickedIndex;
										do
										{
											this.kclbObjectType.SetItemChecked(itemIndex, true);
											typeName = this.kclbObjectType.Items[itemIndex].ToString();
											// arrayList holds labels in table row order, so
											// IndexOf turns a label from the sorted list back into
											// its table row and type code.
											typeName = dataRowCollection[arrayList.IndexOf(typeName)][otCol].ToString();
											ot += ", " + typeName;
											typeCount++;
											itemIndex++;
										} while(itemIndex <= this.lastChecked);
									} else {
										int itemIndex = previousChecked;
										if(itemIndex <= clickedIndex)
										{
											// The count grows by the size of the range in one
											// step, for example anchor 2 and click 5 add 4.
											typeCount = clickedIndex - itemIndex + typeCount + 1;
											do
											{
												this.kclbObjectType.SetItemChecked(itemIndex, true);
												typeName = this.kclbObjectType.Items[itemIndex].ToString();
												typeName = dataRowCollection[arrayList.IndexOf(typeName)][otCol].ToString();
												ot += ", " + typeName;
												itemIndex++;
											} while(itemIndex <= clickedIndex);
										}
									}
								}
								this.lastChecked = clickedIndex;
							}
						}
						ot += "))";
						// When no code was added, the string only holds the empty prefix, so the
						// type filter is cleared instead.
						if(typeCount > 0)
						{
							this.filt.SetOT(ot);
						} else {
							this.filt.SetOT("");
						}
						con.bsObj.Filter = filt.GetFilter();
					} else {
						this.filt.SetOT("");
						con.bsObj.Filter = filt.GetFilter();
					}
				} else {
					this.filt.SetOT("");
					con.bsObj.Filter = filt.GetFilter();
				}
				fCheck = true;
			}
		}
		#endregion

		#region Variationen
		private void FilterBox2_Click(object sender, EventArgs e)
		{

		}
		
		/// <summary>
		/// Lists the materials of the selected group in lbMVarStart, with the localized 'original'
		/// label passed in. The fill runs with lbMVarStartChange on and the preview off, and the
		/// first entry is then selected.
		/// </summary>
		private void VcbMVar_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool previousStartChange;
			if(this.cbMVar.Items.Count > 0)
			{
				previousStartChange = this.lbMVarStartChange;
				this.lbMVarStartChange = true;
				this.lbMVarStartPreview = false;
				this.ActObject.fillMVList(ARM.GetString("sOriginal", ACI), ref this.lbMVarStart, this.cbMVar.Items[this.cbMVar.SelectedIndex].ToString(), true);
				this.lbMVarStartChange = previousStartChange;
				this.lbMVarStartPreview = true;
				if(this.lbMVarStart.Items.Count > 0)
				{
					this.lbMVarStart.SelectedIndex = 0;
				}
			}
		}

        #region variation buttons

        /// <summary>
        /// Moves the selected material of the current group from lbMVarStart to the goal list. A
        /// material already chosen for that group is unset and moved back first. The material is
        /// then applied and the preview re-rendered with Global.matChange set.
        /// </summary>
        private void VbAddList_Click(object sender, EventArgs e)
		{
            lbMVarStartPreview = false;

            int curValue = lbMVarStart.SelectedIndex;

            if (curValue >= 0)
            {
                string mvar = cbMVar.Text;
                string material = lbMVarStart.Items[curValue].ToString();
                int groupIndex = GGrouplist.IndexOf(mvar);

                if (groupIndex > -1)
                {
                    ActObject.set_mvar(mvar, lbMVarGoal.Items[groupIndex].ToString(), false);
                    lbMVarStart.Items.Add(lbMVarGoal.Items[groupIndex]);
                    lbMVarGoal.Items.RemoveAt(groupIndex);
                    GGrouplist.RemoveAt(groupIndex);
                }

                GGrouplist.Add(mvar);
                lbMVarGoal.Items.Add(lbMVarStart.Items[curValue]);
                lbMVarStartChange = true;
                lbMVarStart.Items.RemoveAt(curValue);
                // The selection moves to the previous entry; removing index 0 leaves −1, meaning
                // no selection. lbMVarStartChange keeps that reselection from applying a material.
                curValue--;

                if (curValue < -1)
                {
                    curValue = -1;
                }

                lbMVarStart.SelectedIndex = curValue;
                lbMVarStartChange = false;

                ActObject.set_mvar(mvar, material, true);

                ActObject.adopt_mvar(ref con);

                Global.matChange = true;
                Preview_Show(false, true, false, true, true);
                Global.matChange = false;

                lbMVarStartPreview = true;
            }
		}

		/// <summary>
		/// Moves the selected goal entry back to lbMVarStart, unsets that material for its group,
		/// re-applies the object's materials and re-renders.
		/// </summary>
		private void VbRemoveList_Click(object sender, EventArgs e)
		{
            lbMVarStartPreview = false;

            int goalIndex = lbMVarGoal.SelectedIndex;

            if (goalIndex >= 0)
            {
                string remove;
                string mvar = GGrouplist[goalIndex];

                remove = lbMVarGoal.Items[goalIndex].ToString();

                lbMVarStart.Items.Add(lbMVarGoal.Items[goalIndex]);
                lbMVarGoal.Items.RemoveAt(goalIndex);
                GGrouplist.RemoveAt(goalIndex);
                goalIndex -= 1;

                if (goalIndex < -1)
                {
                    goalIndex = -1;
                }

                lbMVarGoal.SelectedIndex = goalIndex;

                ActObject.set_mvar(mvar, remove, false);
                ActObject.adopt_mvar(ref con);

                Global.matChange = true;
                Preview_Show(false, true, false, true, true);
                Global.matChange = false;

                lbMVarStartPreview = true;
            }
		}

        #endregion
		
        /// <summary>
        /// Loads the range and current value of the chosen size dimension into the track bar, the
        /// border labels and tbSize.
        /// </summary>
        private void VcbGVar_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.cbGVar.Items.Count > 0)
			{
				this.ActObject.fillSVData(this.cbGVar.Text, ref this.kTBSize, ref this.luborder, ref this.llborder, ref this.tbSize);
			}
		}

		/// <summary>
		/// Maps the selected dimension label to its code BR, HO or DP using the Merkmal table,
		/// applies the track bar value to that dimension and re-renders.
		/// </summary>
		private void Vbsize_Click(object sender, EventArgs e)
		{
			DataRow[] dataRow;
			string svar;
			string hIDColumn;
			string bezeichnungColumn;
			DataTable dataTable;
			string dp;
			string ho;
			string br = null;
			ho = null;
			dp = null;
			dataRow = null;
			lbMVarStartPreview = false;
			int cur = this.kTBSize.Value;
			svar = "";
			dataTable = vcon.GetTable(this.DRAMETRO_Var_DB.Merkmal.TableName);
			hIDColumn = this.DRAMETRO_Var_DB.Merkmal.MerkmalsIDColumn.ColumnName;
			bezeichnungColumn = this.DRAMETRO_Var_DB.Merkmal.BezeichnungColumn.ColumnName;
			dp = (ho = (br = ""));
			try
			{
				// Each code is looked up on its own. A missing row throws inside its try block and
				// leaves that label empty, and no match in the checks below leaves svar empty.
				dataRow = dataTable.Select(hIDColumn + " LIKE 'BR'");
				br = dataRow[0][bezeichnungColumn].ToString();
			}
			catch(System.Exception)
			{
			}
			try
			{
				dataRow = dataTable.Select(hIDColumn + " LIKE 'HO'");
				ho = dataRow[0][bezeichnungColumn].ToString();
			}
			catch(System.Exception)
			{
			}
			try
			{
				dataRow = dataTable.Select(hIDColumn + " LIKE 'DP'");
				dp = dataRow[0][bezeichnungColumn].ToString();
			}
			catch(System.Exception)
			{
			}
			if(this.cbGVar.Text.Equals(br))
			{
				svar = "BR";
			}else if(this.cbGVar.Text.Equals(ho))
			{
				svar = "HO";
			}else if(this.cbGVar.Text.Equals(dp))
			{
				svar = "DP";
			}
			this.ActObject.adopt_svar(cur, svar);
			this.Preview_Show(false, true, false, true, true);
			this.lbMVarStartPreview = true;
		}

		private void VkTBSize_ValueChanged(object sender, EventArgs e)
		{
			// Mirrors the track bar into tbSize; the value is applied only when the size button is
			// pressed.
			this.tbSize.Text = this.kTBSize.Value.ToString();
		}

		private void lbMVarStart_Click(object sender, EventArgs e)
		{

		}
		
		private void pbPreview_SizeChanged(object sender, EventArgs e)
		{
			// The 3D view is placed 5 pixels up and left and made 5 pixels larger, so it still
			// ends at the box's right and bottom edges: a 400-pixel-wide box gives x −5 and width
			// 405.
			this.prev.SetSizeAndPosition(-5, -5, this.pbPreview.Width + 5, this.pbPreview.Height + 5);
		}

		/// <summary>
		/// Selecting a material applies it to the current group at once, replacing the group's
		/// earlier choice as VbAddList_Click does. Unlike that method, the entry stays in
		/// lbMVarStart. The localized 'original' label restores the original material, and the
		/// preview is re-rendered only when lbMVarStartPreview is on.
		/// </summary>
		private void lbMVarStart_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(!this.lbMVarStartChange)
			{
				int groupIndex;
				string mvar;
				int selectedIndex = this.lbMVarStart.SelectedIndex;
				if(selectedIndex >= 0)
				{
					mvar = this.cbMVar.Text;
					string material = this.lbMVarStart.Items[selectedIndex].ToString();
					groupIndex = this.GGrouplist.IndexOf(mvar);
					if(groupIndex > -1)
					{
						this.ActObject.set_mvar(mvar, this.lbMVarGoal.Items[groupIndex].ToString(), false);
						this.lbMVarGoal.Items.RemoveAt(groupIndex);
						this.GGrouplist.RemoveAt(groupIndex);
					}
					this.GGrouplist.Add(mvar);
					this.lbMVarGoal.Items.Add(this.lbMVarStart.Items[selectedIndex]);
					if(string.Equals(ARM.GetString("sOriginal", ACI), material))
					{
						this.ActObject.adopt_mvarS(ref con, mvar);
					}else
					{
						this.ActObject.set_mvar(mvar, material, true);
						this.ActObject.adopt_mvar(ref con);
					}
					if(this.lbMVarStartPreview)
					{
						Global.matChange = true;
						this.Preview_Show(false, true, false, true, true);
						Global.matChange = false;
					}
				}
			}
		}

		private void meMV_Click(object sender, EventArgs e)
		{
			// These items have CheckOnClick, so Checked already holds the new state when the click
			// handler reads it.
			Global.useMV = this.useMVToolStripMenuItem.Checked;
		}

		private void meSV_Click(object sender, EventArgs e)
		{
			Global.useSV = this.useSVToolStripMenuItem.Checked;
		}

		private void meHP_Click(object sender, System.EventArgs e)
		{
			Global.useHP = this.useHPToolStripMenuItem.Checked;
		}
		#endregion

		private void scaleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Shows the scale dialog modally.
			ScaleUI s = new ScaleUI();
			s.ShowDialog();
		}
		#endregion
	}
}
