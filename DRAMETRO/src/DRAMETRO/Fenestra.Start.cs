/*
 * Starts the main window and drives the object previews. Fenestra_Load restores saved settings,
 * lists the languages, starts the viewer and connects both catalogue datasets, then keeps asking
 * until the configured database file exists before it reloads. Preview_Show and createImages share
 * one cache file name, CachePath + DBShort + "_" + ID + ".wrl". They write that file through
 * DRAMETROObjekt only when needed, then hand it to prev for display, bitmaps or 3DS export. Both
 * stop ThObject before they use the viewer.
 */
namespace DRAMETRO
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Reflection;
	using System.Resources;
	using System.Threading;
	using System.Windows.Forms;
	using CADConn2006;

	public partial class Fenestra
	{
		#region Start
		private void Fenestra_Load(object sender, EventArgs e)
		{
			DebugLog("Loading");
			ARM = new ResourceManager("DRAMETRO.Resource1", Assembly.GetExecutingAssembly());
			ACI = Thread.CurrentThread.CurrentUICulture;
			Version version = Assembly.GetExecutingAssembly().GetName().Version;
			AppCaption = ARM.GetString("sAppCaption", ACI) + " " + version.Major.ToString() + "." + version.Minor.ToString();
			lVersion.Text = version.ToString();
			//an empty tool strip text box has no width under Mono
			FilterBox2.TextBox.MinimumSize = new Size(100, 0);
			tbObjID.TextBox.MinimumSize = new Size(50, 0);
			uc = new UpdateCheck(conf.s_updateCheckOnStart, Path.GetFileNameWithoutExtension(conf.s_ConnectionString));
			if(conf.s_updateCheckOnStart)
			{
				uc.btCheck_Click(this, e);
				// The update window opens only when the check just run has enabled its update
				// button.
				if(uc.btDoUpdate.Enabled)
				{
					uc.Show();
				}
			}
			//settings saved by Fenestra_FormClosing
			base.Size = new Size(conf.s_mainWindowSizeX, conf.s_mainWindowSizeY);
			base.Location = new Point(conf.s_mainWindowPosX, conf.s_mainWindowPosY);
			kryptonSplitContainer1.SplitterDistance = conf.s_ksC1;
			kryptonSplitContainer2.SplitterDistance = conf.s_ksC2;
			kryptonSplitContainer4.SplitterDistance = conf.s_ksC4;
			kryptonSplitContainer6.SplitterDistance = conf.s_ksC6;
			SetUITheme(conf.s_Theme);
			SetALVersion(conf.s_ALVersion);
			SetVariationUse(conf.s_useMV, conf.s_useSV, conf.s_useHP);
			Global.usedScale = conf.s_usedScale;
			prev.SetViewType(conf.s_View);
			prev.SetRotaXYZ(conf.s_CamX, conf.s_CamY, conf.s_CamZ);
			openGLToolStripMenuItem1.Checked = conf.s_openGL;
			miAutoCreateThumbs.Checked = conf.s_autocreateThumbs;
			autoPreview = automatischeVorschauToolStripMenuItem.Checked;
			lastRow = conf.s_lastRow;
			lastFTyp = conf.s_lastFTyp;
			lastFSign = conf.s_lastFSign;
			lastFVal = conf.s_lastFValue;
			lastPKList = conf.s_lastPKList;
			//languages the program has resources for
			miLanguage.Items.Add(new Languages("English", "English", "en"));
			foreach(string dir in Directory.GetDirectories(AppDomain.CurrentDomain.BaseDirectory))
			{
				if(File.Exists(Path.Combine(dir, "DRAMETRO.resources.dll")))
				{
					// Each subfolder holding a satellite assembly is named after its culture; a
					// "de" folder, for example, adds German.
					CultureInfo culture = new CultureInfo(Path.GetFileName(dir));
					miLanguage.Items.Add(new Languages(culture.EnglishName, culture.NativeName, culture.Name));
				}
			}
			foreach(Languages languages in miLanguage.Items)
			{
				// Only the two-letter code is compared, so an entry named "de-DE" would never
				// match; if several entries match, the last one stays selected.
				if(languages.cultureName == ACI.TwoLetterISOLanguageName)
				{
					miLanguage.SelectedItem = languages;
				}
			}
			//viewer
			prev.LoadDLL(pbPreview.Handle, pbPreview.Width, pbPreview.Height);
			prev.UseOGL(conf.s_openGL ? 1 : 0);
			//catalogue
			con = new DBConn();
			vcon = new DBVConn();
			// The schema file is rewritten from the typed dataset on every start, before its path
			// is handed to the connection.
			string schema = commonAppPath + "\\DRAMETRO_DB.xsd";
			DRAMETRO_DB.WriteXmlSchema(schema);
			con.Connect("", schema, "");
			schema = commonAppPath + "\\DRAMETRO_Var_DB.xsd";
			DRAMETRO_Var_DB.WriteXmlSchema(schema);
			vcon.Connect("", schema, "");
			// The file path is whatever follows the last "=" in the connection string. OK opens
			// the database dialog and Retry opens the download page; after either, the loop checks
			// the file again.
			while(!File.Exists(conf.s_ConnectionString.Substring(conf.s_ConnectionString.LastIndexOf("=") + 1)))
			{
				DialogResult result = new DBnotFound().ShowDialog();
				if(result == DialogResult.OK)
				{
					me_btOpenDB_Click(this, e);
				} else if(result == DialogResult.Retry)
				{
					openURL(ARM.GetString("sDownLoadMoreURL", ACI));
				} else
				{
					// The splash screen is closed before exiting, and the return keeps the rest of
					// the start from running.
					sp.Close();
					Application.Exit();
					return;
				}
			}
			Fenestra_Reload();
			AdjustLicThingies();
			setInitFilter();
			WriteCacheSize();
			sp.Close();
			Global.starting = false;
			DebugLog("Started");
		}
		#endregion

		#region Preview
		/// <summary>
		/// The one path from the selected row to the viewer and the exports: export hands the object on
		/// by ExportTo, show loads the cache file into the viewer, resetView starts the view anew (a
		/// material or size change keeps it), rewrite writes the cache file even when it exists,
		/// autoThumb makes its preview image when automatic thumbnails are on. ActObject is read
		/// when it holds another object, so its variation choices stay for the same object.
		/// </summary>
		private void Preview_Show(bool export, bool show, bool resetView, bool rewrite, bool autoThumb)
		{
			DataGridViewSelectedRowCollection selectedRows = kryptonDataGridView1.SelectedRows;
			if(selectedRows.Count > 0)
			{
				base.Cursor = Cursors.WaitCursor;
				if(ThObject != null)
				{
					ThObject.ThStop();
				}
				DataRow row = ((DataRowView)selectedRows[0].DataBoundItem).Row;
				string objektID = row[DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName].ToString();
				string path = CachePath + DBShort + "_" + objektID + ".wrl";
				progressB.Value = 0;
				// A fresh object has ID -1, so the first preview always reads it.
				if(ActObject.getID() != (int)row[DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName])
				{
					// Reading takes half the bar; with Maximum 100, read_val shares 50 steps among
					// the top assemblies.
					ActObject.read_val(ref DRAMETRO_DB, ref con, ref vcon, (int)row[DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName], ref progressB, progressB.Maximum / 2);
				}
				if(rewrite || !File.Exists(path))
				{
					ActObject.writeVRML(path);
				}
				// With Maximum 100 the bar stands at 75 once the cache file exists.
				progressB.Value = progressB.Maximum * 3 / 4;
				if(show)
				{
					prev.Read(path);
					if(resetView)
					{
						prev.StartView();
					}
					if(autoThumb && miAutoCreateThumbs.Checked)
					{
						prev.ConvertToImage(pbPreview.Handle, pbPreview.Width, pbPreview.Height, path);
					}
				}
				if(export)
				{
					// The 3DS file sits beside the cache file: "…_12.wrl" becomes "…_12.3ds".
					ThreeDSFile = Path.ChangeExtension(path, "3ds");
					prev.ConvertTo3DS(path, ThreeDSFile);
					// The cast needs a double in the column, so a DBNull mounting height throws
					// here.
					posHeight = (double)row[DRAMETRO_DB.Objekt.EinbauhoeheColumn.ColumnName];
					switch(ExportTo)
					{
					case ExportType.ARCHline:
						PlaceInAL();
						break;
					case ExportType.AutoCAD:
						try
						{
							new CADConnection2006().ds_Imp_non_erase(ThreeDSFile);
						}
						catch(Exception ex)
						{
							MessageBox.Show(ex.Message, ARM.GetString("sErrorCaption", ACI));
						}
						break;
					case ExportType.SketchUp:
						Give_SketchUp();
						break;
					}
				}
				progressB.Value = 0;
				base.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Makes a preview bitmap beside the cache file of every object in the grid and shows it in the
		/// image column.
		/// </summary>
		private void createImages()
		{
			if(ThObject != null)
			{
				ThObject.ThStop();
			}
			// The bar advances one step per grid row.
			progressB.Maximum = kryptonDataGridView1.Rows.Count;
			progressB.Step = 1;
			progressB.Value = 0;
			foreach(DataGridViewRow gridRow in kryptonDataGridView1.Rows)
			{
				DataRow row = ((DataRowView)gridRow.DataBoundItem).Row;
				string path = CachePath + DBShort + "_" + row[DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName].ToString() + ".wrl";
				// Existing cache files are reused, so an image shows whatever variations that file
				// was written with.
				if(!File.Exists(path))
				{
					DRAMETROObjekt objekt = new DRAMETROObjekt(ref DRAMETRO_DB);
					// The steps are 0 because progress is counted per row, not per assembly.
					objekt.read_val(ref DRAMETRO_DB, ref con, ref vcon, (int)row[DRAMETRO_DB.Objekt.ObjektIDColumn.ColumnName], ref progressB, 0);
					objekt.writeVRML(path);
				}
				prev.ConvertToImage(pbPreview.Handle, pbPreview.Width, pbPreview.Height, path);
				//read through a stream: the image loader takes no backslash paths under Mono
				using(FileStream stream = File.OpenRead(Path.ChangeExtension(path, "bmp")))
				using(Image image = Image.FromStream(stream))
				{
					// The copy does not depend on the stream, so the file is released when the
					// using blocks end.
					gridRow.Cells[colImage.Index].Value = new Bitmap(image);
				}
				progressB.PerformStep();
			}
			progressB.Value = 0;
			if(ThObject != null)
			{
				ThObject.ThRestart();
			}
			WriteCacheSize();
		}
		#endregion
	}
}
