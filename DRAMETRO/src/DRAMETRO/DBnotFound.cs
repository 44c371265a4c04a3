/*
 * Dialog that reports a missing database and offers three choices, each button closing the dialog
 * with its own result: btLoadDB returns OK (also the Enter key), btLoadfromURL returns Retry, and
 * btCancel returns Cancel (also Escape). All text and layout come from the form's resources, so
 * the caller acts only on the returned DialogResult.
 */
namespace DRAMETRO
{
    using ComponentFactory.Krypton.Toolkit;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class DBnotFound : KryptonForm
    {
        private KryptonButton btCancel;
        private KryptonButton btLoadDB;
        private KryptonButton btLoadfromURL;
        private IContainer components;
        private KryptonLabel lNoDBfound;
        private KryptonPanel kryptonPanel1;

        public DBnotFound()
        {
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                // If building the controls throws, the form is disposed before rethrowing, so a
                // half-built window is not left behind.
                base.Dispose(true);
                throw;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DBnotFound));
            this.lNoDBfound = new KryptonLabel();
            this.btLoadDB = new KryptonButton();
            this.btLoadfromURL = new KryptonButton();
            this.btCancel = new KryptonButton();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1.BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            this.lNoDBfound.AccessibleDescription = null;
            this.lNoDBfound.AccessibleName = null;
            resources.ApplyResources(this.lNoDBfound, "lNoDBfound");
            this.lNoDBfound.BackgroundImage = null;
            this.lNoDBfound.Font = null;
            this.lNoDBfound.LabelStyle = LabelStyle.AlternateText;
            this.lNoDBfound.Name = "lNoDBfound";
            this.lNoDBfound.Values.ExtraText = resources.GetString("lNoDBfound.Values.ExtraText");
            this.lNoDBfound.Values.Image = null;
            this.lNoDBfound.Values.ImageTransparentColor = (Color) resources.GetObject("lNoDBfound.Values.ImageTransparentColor");
            this.lNoDBfound.Values.Text = resources.GetString("lNoDBfound.Values.Text");
            this.btLoadDB.AccessibleDescription = null;
            this.btLoadDB.AccessibleName = null;
            resources.ApplyResources(this.btLoadDB, "btLoadDB");
            this.btLoadDB.BackgroundImage = null;
            this.btLoadDB.DialogResult = DialogResult.OK;
            this.btLoadDB.Font = null;
            this.btLoadDB.Name = "btLoadDB";
            this.btLoadDB.Values.ExtraText = resources.GetString("btLoadDB.Values.ExtraText");
            this.btLoadDB.Values.Image = null;
            this.btLoadDB.Values.ImageStates.ImageCheckedNormal = null;
            this.btLoadDB.Values.ImageStates.ImageCheckedPressed = null;
            this.btLoadDB.Values.ImageStates.ImageCheckedTracking = null;
            this.btLoadDB.Values.ImageStates.ImageDisabled = null;
            this.btLoadDB.Values.ImageStates.ImageNormal = null;
            this.btLoadDB.Values.ImageStates.ImagePressed = null;
            this.btLoadDB.Values.ImageStates.ImageTracking = null;
            this.btLoadDB.Values.ImageTransparentColor = (Color) resources.GetObject("btLoadDB.Values.ImageTransparentColor");
            this.btLoadDB.Values.Text = resources.GetString("btLoadDB.Values.Text");
            this.btLoadfromURL.AccessibleDescription = null;
            this.btLoadfromURL.AccessibleName = null;
            resources.ApplyResources(this.btLoadfromURL, "btLoadfromURL");
            this.btLoadfromURL.BackgroundImage = null;
            this.btLoadfromURL.DialogResult = DialogResult.Retry;
            this.btLoadfromURL.Font = null;
            this.btLoadfromURL.Name = "btLoadfromURL";
            this.btLoadfromURL.Values.ExtraText = resources.GetString("btLoadfromURL.Values.ExtraText");
            this.btLoadfromURL.Values.Image = null;
            this.btLoadfromURL.Values.ImageStates.ImageCheckedNormal = null;
            this.btLoadfromURL.Values.ImageStates.ImageCheckedPressed = null;
            this.btLoadfromURL.Values.ImageStates.ImageCheckedTracking = null;
            this.btLoadfromURL.Values.ImageStates.ImageDisabled = null;
            this.btLoadfromURL.Values.ImageStates.ImageNormal = null;
            this.btLoadfromURL.Values.ImageStates.ImagePressed = null;
            this.btLoadfromURL.Values.ImageStates.ImageTracking = null;
            this.btLoadfromURL.Values.ImageTransparentColor = (Color) resources.GetObject("btLoadfromURL.Values.ImageTransparentColor");
            this.btLoadfromURL.Values.Text = resources.GetString("btLoadfromURL.Values.Text");
            this.btCancel.AccessibleDescription = null;
            this.btCancel.AccessibleName = null;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.BackgroundImage = null;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Font = null;
            this.btCancel.Name = "btCancel";
            this.btCancel.Values.ExtraText = resources.GetString("btCancel.Values.ExtraText");
            this.btCancel.Values.Image = null;
            this.btCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btCancel.Values.ImageStates.ImageDisabled = null;
            this.btCancel.Values.ImageStates.ImageNormal = null;
            this.btCancel.Values.ImageStates.ImagePressed = null;
            this.btCancel.Values.ImageStates.ImageTracking = null;
            this.btCancel.Values.ImageTransparentColor = (Color) resources.GetObject("btCancel.Values.ImageTransparentColor");
            this.btCancel.Values.Text = resources.GetString("btCancel.Values.Text");
            this.kryptonPanel1.AccessibleDescription = null;
            this.kryptonPanel1.AccessibleName = null;
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.BackgroundImage = null;
            this.kryptonPanel1.Controls.Add(this.btLoadfromURL);
            this.kryptonPanel1.Controls.Add(this.btCancel);
            this.kryptonPanel1.Controls.Add(this.lNoDBfound);
            this.kryptonPanel1.Controls.Add(this.btLoadDB);
            this.kryptonPanel1.Font = null;
            this.kryptonPanel1.Name = "kryptonPanel1";
            base.AcceptButton = this.btLoadDB;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            base.CancelButton = this.btCancel;
            base.Controls.Add(this.kryptonPanel1);
            this.Font = null;
            base.Name = "DBnotFound";
            base.ShowInTaskbar = false;
            this.kryptonPanel1.EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
