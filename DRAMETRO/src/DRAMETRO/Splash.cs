/*
 * Shows a borderless, semi-transparent splash form centred on the screen, with its background
 * image and icon loaded from the form's resources. The constructor disposes the form if
 * InitializeComponent throws. Dispose releases the components container before the base form.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;

namespace DRAMETRO
{
    public class Splash : Form
    {
        private System.ComponentModel.Container components = null;

        public Splash()
        {
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                // If InitializeComponent fails, the exception still propagates, but the half-built
                // form is disposed first.
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = (System.Drawing.Image)(resources.GetObject("$this.BackgroundImage"));
            ClientSize = new System.Drawing.Size(598, 419);
            ControlBox = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            Name = "Splash";
            Opacity = 0.8;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "PRISATRO Items";
            TransparencyKey = System.Drawing.Color.Lime;
            UseWaitCursor = true;
            ResumeLayout(false);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure base.Dispose runs even if disposing the components
                // throws.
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
    }
}
