/*
 * Small fixed-size window for editing the shared scale Global.usedScale, shown as the x in "1:x".
 * The text box is filled from Global.usedScale at construction and again on Load. Enter closes the
 * form, and any close parses the text and writes it back. Dots are first turned into commas and
 * the text is parsed with German culture, so "2.5" and "2,5" both give 2.5.
 */
namespace DRAMETRO
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    public class ScaleUI : Form
    {
        private CultureInfo ACI;
        private ResourceManager ARM;
        private Container components;
        private Label loneto;
        private TextBox scaleBox;

        public ScaleUI()
        {
            try
            {
                this.InitializeComponent();
                this.scaleBox.Text = Global.usedScale.ToString();
                // The resource manager and UI culture serve only to look up the error text shown
                // when the entered scale cannot be parsed.
                this.ARM = new ResourceManager("DRAMETRO.Resource1", Assembly.GetExecutingAssembly());
                this.ACI = Thread.CurrentThread.CurrentUICulture;
            }
            catch
            {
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ScaleUI));
            this.loneto = new Label();
            this.scaleBox = new TextBox();
            base.SuspendLayout();
            this.loneto.AutoSize = true;
            this.loneto.Location = new System.Drawing.Point(12, 15);
            this.loneto.Name = "loneto";
            this.loneto.Size = new System.Drawing.Size(0x10, 13);
            this.loneto.TabIndex = 5;
            this.loneto.Text = "1:";
            this.scaleBox.Location = new System.Drawing.Point(0x21, 12);
            this.scaleBox.Name = "scaleBox";
            this.scaleBox.Size = new System.Drawing.Size(0x41, 20);
            this.scaleBox.TabIndex = 4;
            this.scaleBox.Text = "100";
            this.scaleBox.TextAlign = HorizontalAlignment.Right;
            this.scaleBox.KeyPress += new KeyPressEventHandler(this.scaleBox_KeyPress);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x77, 0x26);
            base.Controls.Add(this.loneto);
            base.Controls.Add(this.scaleBox);
            base.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(0x87, 0x4c);
            base.MinimizeBox = false;
            base.MinimumSize = new System.Drawing.Size(0x87, 0x4c);
            base.Name = "ScaleUI";
            this.Text = "1:x";
            base.FormClosed += new FormClosedEventHandler(this.ScaleUI_FormClosed);
            base.Load += new EventHandler(this.ScaleUI_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ScaleUI_FormClosed(object sender, FormClosedEventArgs e)
        {
            string scaleText = this.scaleBox.Text.Replace('.', ',');
            double scale = 1.0;
            try
            {
                scale = double.Parse(scaleText, CultureInfo.GetCultureInfo("de-DE"));
            }
            catch (Exception)
            {
                // On unparsable text such as "abc", the previous scale is kept and an error
                // message is shown.
                scale = Global.usedScale;
                MessageBox.Show(this.ARM.GetString("sErrScale", this.ACI));
            }
            // A negative result is dropped and Global.usedScale stays unchanged, while zero is
            // accepted.
            if (scale >= 0.0)
            {
                Global.usedScale = scale;
            }
        }

        private void ScaleUI_Load(object sender, EventArgs e)
        {
            this.scaleBox.Text = Global.usedScale.ToString();
        }

        private void scaleBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Closing here runs ScaleUI_FormClosed, which stores the typed scale.
            if (e.KeyChar == '\r')
            {
                base.Close();
            }
        }
    }
}
