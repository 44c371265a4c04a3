/*
 * Lists the producer databases registered as subkeys of one HKLM registry key, each with an
 * optional logo, and lets the user pick one or browse for a file instead. ChooseDB_Load fills the
 * list view. OK or a double-click rebuilds the database path from the selected item's registry
 * entry. The browse button takes the file dialog's file name. The public DB field carries the
 * result and holds "CANCEL" until a choice is made, so callers read it after the form closes.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using System.IO;


namespace DRAMETRO
{
    public class ChooseDB : KryptonForm
    {
        /// <summary>
        /// Set once by the constructor and read only by btOpenExt_Click, which uses it to choose
        /// the file dialog filter.
        /// </summary>
        private bool sineticaEnabled;
        private KryptonButton btOpenExt;
        private OpenFileDialog ofdItems;
        /// <summary>
        /// Set to "CANCEL" on load, then replaced by a "_geo.mdb" path or the browsed file name.
        /// </summary>
        public string DB;
        private ListView lvDB;
        private KryptonPanel kryptonPanel1;
        private KryptonButton btOK;
        private KryptonButton btCancel;
        private System.ComponentModel.IContainer components;
        public ChooseDB([MarshalAs(UnmanagedType.U1)] bool enableSinetica)
        {
            // If InitializeComponent throws, the finally block disposes the half-built form before
            // the exception propagates.
            bool initialized = false;
            try
            {
                this.sineticaEnabled = enableSinetica;
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            System.ComponentModel.IContainer container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseDB));
            this.lvDB = new System.Windows.Forms.ListView();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btOpenExt = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ofdItems = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvDB
            // 
            resources.ApplyResources(this.lvDB, "lvDB");
            this.lvDB.MultiSelect = false;
            this.lvDB.Name = "lvDB";
            this.lvDB.UseCompatibleStateImageBehavior = false;
            this.lvDB.DoubleClick += new System.EventHandler(this.btOK_Click);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btOpenExt);
            this.kryptonPanel1.Controls.Add(this.btCancel);
            this.kryptonPanel1.Controls.Add(this.lvDB);
            this.kryptonPanel1.Controls.Add(this.btOK);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // btOpenExt
            // 
            resources.ApplyResources(this.btOpenExt, "btOpenExt");
            this.btOpenExt.MaximumSize = new System.Drawing.Size(173, 25);
            this.btOpenExt.MinimumSize = new System.Drawing.Size(173, 25);
            this.btOpenExt.Name = "btOpenExt";
            this.btOpenExt.Values.Text = resources.GetString("btOpenExt.Values.Text");
            this.btOpenExt.Click += new System.EventHandler(this.btOpenExt_Click);
            // 
            // btCancel
            // 
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            this.btCancel.Values.Text = resources.GetString("btCancel.Values.Text");
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.Name = "btOK";
            this.btOK.Values.Text = resources.GetString("btOK.Values.Text");
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // ofdItems
            // 
            this.ofdItems.DefaultExt = "mdb";
            resources.ApplyResources(this.ofdItems, "ofdItems");
            this.ofdItems.InitialDirectory = "c:\\DRAMETRO";
            // 
            // ChooseDB
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ChooseDB";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.ChooseDB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private void ChooseDB_Load(object sender, System.EventArgs e)
        {
            string subKeyName;
            int subKeyIndex;
            string manufacturer;
            RegistryKey versionKey = null;
            manufacturer = null;
            RegistryKey databaseKey;
            string databaseFolder;
            string caption = null;
            databaseFolder = null;
            ImageList logos;
            int subKeyCount;
            string logoPath = null;
            // Set before anything else, so closing via Cancel or the window frame leaves "CANCEL".
            this.DB = "CANCEL";
            subKeyCount = 0;
            try
            {
                versionKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\DRAMETRO Neue Medien\Version 2.0");
                // With the key absent, versionKey is null and this throws. subKeyCount then stays 0, so the
                // loop is skipped and the list stays empty.
                subKeyCount = versionKey.SubKeyCount;
            }
            catch (Exception )
            {
                MessageBox.Show("You don't have any producer databases installed. Please install at least one database", "No Producer database found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            logos = new ImageList();
            this.lvDB.LargeImageList = logos;
            // Sizes the logo images before any are added.
            this.lvDB.LargeImageList.ImageSize = new Size(128, 32);
            for (subKeyIndex = 0; subKeyIndex < subKeyCount; subKeyIndex++)
            {
                // The index is valid only while the subkey count read above still matches the
                // registry.
                subKeyName = versionKey.GetSubKeyNames()[subKeyIndex];
                databaseKey = versionKey.OpenSubKey(subKeyName);
                try
                {
                    // Missing values fall back in a chain. Subkey "ABC" with neither
                    // "Herstellername" nor "Name" shows "ABC" as both key and caption.
                    manufacturer = databaseKey.GetValue("Herstellername").ToString();
                }
                catch (Exception )
                {
                    manufacturer = subKeyName;
                }
                try
                {
                    caption = databaseKey.GetValue("Name").ToString();
                }
                catch (Exception )
                {
                    caption = manufacturer;
                }
                try
                {
                    // A missing "Pfad" throws on ToString, and a missing database file also skips
                    // the entry. With Pfad "P" and subkey "ABC", the entry needs "P\ABC_geo.mdb"
                    // and takes its logo from "P\mm\ABC.jpg".
                    databaseFolder = databaseKey.GetValue("Pfad").ToString();
                    logoPath = databaseFolder + @"\mm\" + subKeyName + ".jpg";
                    if (!File.Exists(databaseFolder + @"\" + subKeyName + "_geo.mdb"))
                    {
                        continue;
                    }
                }
                catch (Exception )
                {
                    continue;
                }
                try
                {
                    // Copying into a new Bitmap lets the using block release the file. An absent
                    // or unreadable logo is ignored, and the item is still added.
                    using (Image logo = Image.FromFile(logoPath))
                        logos.Images.Add(subKeyName, new Bitmap(logo));
                }
                catch (Exception )
                {
                }
                // The image key is the subkey name, which btOK_Click reads back to find the
                // registry entry.
                this.lvDB.Items.Add(manufacturer, caption, subKeyName);
            }
        }

        private void btCancel_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Also wired to the list's DoubleClick. With no selection it does nothing, and the form
        /// stays open.
        /// </summary>
        private void btOK_Click(object sender, System.EventArgs e)
        {
            if (this.lvDB.SelectedItems.Count > 0)
            {
                RegistryKey versionKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\DRAMETRO Neue Medien\Version 2.0");
                string subKeyName = this.lvDB.SelectedItems[0].ImageKey;
                RegistryKey databaseKey = versionKey.OpenSubKey(subKeyName);
                // Builds the same path that ChooseDB_Load checked for existence.
                this.DB = databaseKey.GetValue("Pfad").ToString() + @"\" + subKeyName + "_geo.mdb";
                databaseKey.Close();
                versionKey.Close();
                base.Close();
            }
        }

        private void btOpenExt_Click(object sender, System.EventArgs e)
        {
            if (this.sineticaEnabled)
            {
                // Filter entries are label|pattern pairs. The flag adds a second choice for .xls
                // files.
                this.ofdItems.Filter = "SHK Geometrie|*_GEO.mdb|Sinetica|*.xls";
            }
            else
            {
                this.ofdItems.Filter = "SHK Geometrie|*_GEO.mdb";
            }
            // Cancelling the dialog leaves DB unchanged and keeps this form open.
            if (this.ofdItems.ShowDialog() == DialogResult.OK)
            {
                this.DB = this.ofdItems.FileName;
                base.Close();
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
