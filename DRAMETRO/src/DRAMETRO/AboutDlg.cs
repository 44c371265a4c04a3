/*
 * Shows an About box: InitializeComponent builds a resource-styled text label and a close button,
 * and the dialog result of that button ends a modal showing. If building fails, the constructor
 * disposes the form itself. Dispose releases the component container first and then the base form.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace DRAMETRO
{
    /// <summary>
    /// About box whose only button closes it.
    /// </summary>
    public class AboutDlg : KryptonForm
    {
        private KryptonButton btClose;
        private KryptonLabel lAbout;
        private System.ComponentModel.Container components;
        /// <summary>
        /// If InitializeComponent throws, the form is disposed before the exception propagates.
        /// </summary>
        public AboutDlg()
        {
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                // This flag is set only after InitializeComponent returns, so the finally block
                // can tell success from an exception.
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

        /// <summary>
        /// Called only from Dispose(true). It skips disposal when the container is null.
        /// </summary>
        private void DisposeComponents()
        {
            System.ComponentModel.Container container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }
        /// <summary>
        /// btClose has no click handler. Its OK DialogResult closes the form when it is shown with
        /// ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDlg));
            this.btClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lAbout = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // btClose
            // 
            resources.ApplyResources(this.btClose, "btClose");
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btClose.Name = "btClose";
            this.btClose.Values.ExtraText = null;
            this.btClose.Values.Text = resources.GetString("btClose.Values.Text");
            // 
            // lAbout
            // 
            resources.ApplyResources(this.lAbout, "lAbout");
            this.lAbout.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lAbout.Name = "lAbout";
            this.lAbout.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.lAbout.StateCommon.LongText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lAbout.StateCommon.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.lAbout.StateCommon.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lAbout.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lAbout.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAbout.StateCommon.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.lAbout.StateCommon.ShortText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lAbout.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lAbout.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lAbout.Values.ExtraText = null;
            this.lAbout.Values.Text = resources.GetString("lAbout.Values.Text");
            // 
            // AboutDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lAbout);
            this.Controls.Add(this.btClose);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDlg";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.AboutDlg_Load);
            this.ResumeLayout(false);
        }

        private void AboutDlg_Load(object sender, System.EventArgs e)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // base.Dispose runs in finally, even if component disposal throws.
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                    // The finally still runs after this return, so base.Dispose(true) runs once,
                    // and the line below is reached only when disposing is false.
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
