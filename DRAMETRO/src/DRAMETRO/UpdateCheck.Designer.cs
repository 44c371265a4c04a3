using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using System.Drawing;
namespace DRAMETRO
{
	public class UpdateCheck : KryptonForm
	{
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;

		private ComponentFactory.Krypton.Toolkit.KryptonButton btCheck;

		private ComponentFactory.Krypton.Toolkit.KryptonButton btClose;

		private TextBox tbRemoteVersion;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel lRemoteVersion;

		private TextBox tbLocalVersion;

		private ComponentFactory.Krypton.Toolkit.KryptonLabel lLocalVersion;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel lStatus;

		protected internal ComponentFactory.Krypton.Toolkit.KryptonButton btDoUpdate;

		protected internal string availableUpdate;

		private string loadedDB;

		private ComponentFactory.Krypton.Toolkit.KryptonButton btViewChanges;

		private System.Globalization.CultureInfo ACI;

		private System.Resources.ResourceManager ARM;

		private string downloadLink;

		private ToolStripProgressBar pbDownload;

		private ToolStripStatusLabel lProgress;

		private bool dlRunning;

		protected internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbCheckOnStart;

		private System.ComponentModel.Container components;

		public UpdateCheck(bool checkOnStart, string loadeddb)
		{
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				this.cbCheckOnStart.Checked = checkOnStart;
				this.btDoUpdate.Enabled = false;
				this.ARM = new System.Resources.ResourceManager("DRAMETRO.Resource1", System.Reflection.Assembly.GetExecutingAssembly());
				this.ACI = System.Threading.Thread.CurrentThread.CurrentUICulture;
				this.dlRunning = false;
				this.availableUpdate = "";
				this.loadedDB = loadeddb;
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
			System.ComponentModel.Container components = this.components;
			if (components != null)
			{
				components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateCheck));
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.lRemoteVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lLocalVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbCheckOnStart = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.btViewChanges = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btDoUpdate = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.statusStrip1 = new StatusStrip();
			this.pbDownload = new ToolStripProgressBar();
			this.lProgress = new ToolStripStatusLabel();
			this.lStatus = new ToolStripStatusLabel();
			this.tbRemoteVersion = new TextBox();
			this.tbLocalVersion = new TextBox();
			this.btCheck = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)this.kryptonPanel1).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			base.SuspendLayout();
			this.kryptonPanel1.AccessibleDescription = null;
			this.kryptonPanel1.AccessibleName = null;
			resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
			this.kryptonPanel1.BackgroundImage = null;
			this.kryptonPanel1.Controls.Add(this.lRemoteVersion);
			this.kryptonPanel1.Controls.Add(this.lLocalVersion);
			this.kryptonPanel1.Controls.Add(this.cbCheckOnStart);
			this.kryptonPanel1.Controls.Add(this.btViewChanges);
			this.kryptonPanel1.Controls.Add(this.btDoUpdate);
			this.kryptonPanel1.Controls.Add(this.statusStrip1);
			this.kryptonPanel1.Controls.Add(this.tbRemoteVersion);
			this.kryptonPanel1.Controls.Add(this.tbLocalVersion);
			this.kryptonPanel1.Controls.Add(this.btCheck);
			this.kryptonPanel1.Controls.Add(this.btClose);
			this.kryptonPanel1.Font = null;
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.lRemoteVersion.AccessibleDescription = null;
			this.lRemoteVersion.AccessibleName = null;
			resources.ApplyResources(this.lRemoteVersion, "lRemoteVersion");
			this.lRemoteVersion.BackgroundImage = null;
			this.lRemoteVersion.Font = null;
			this.lRemoteVersion.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.lRemoteVersion.Name = "lRemoteVersion";
			this.lRemoteVersion.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.lRemoteVersion.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
			this.lRemoteVersion.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
			this.lRemoteVersion.Text = "udaljena verzija:";
			this.lRemoteVersion.Values.ExtraText = ((string)resources.GetObject("lRemoteVersion.Values.ExtraText"));
			this.lRemoteVersion.Values.Image = null;
			this.lRemoteVersion.Values.ImageTransparentColor = ((System.Drawing.Color)resources.GetObject("lRemoteVersion.Values.ImageTransparentColor"));
			this.lRemoteVersion.Values.Text = ((string)resources.GetObject("lRemoteVersion.Values.Text"));
			this.lLocalVersion.AccessibleDescription = null;
			this.lLocalVersion.AccessibleName = null;
			resources.ApplyResources(this.lLocalVersion, "lLocalVersion");
			this.lLocalVersion.BackgroundImage = null;
			this.lLocalVersion.Font = null;
			this.lLocalVersion.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.lLocalVersion.Name = "lLocalVersion";
			this.lLocalVersion.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.lLocalVersion.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
			this.lLocalVersion.Text = "lokalna verzija:";
			this.lLocalVersion.Values.ExtraText = ((string)resources.GetObject("lLocalVersion.Values.ExtraText"));
			this.lLocalVersion.Values.Image = null;
			this.lLocalVersion.Values.ImageTransparentColor = ((System.Drawing.Color)resources.GetObject("lLocalVersion.Values.ImageTransparentColor"));
			this.lLocalVersion.Values.Text = ((string)resources.GetObject("lLocalVersion.Values.Text"));
			this.cbCheckOnStart.AccessibleDescription = null;
			this.cbCheckOnStart.AccessibleName = null;
			resources.ApplyResources(this.cbCheckOnStart, "cbCheckOnStart");
			this.cbCheckOnStart.BackgroundImage = null;
			this.cbCheckOnStart.Font = null;
			this.cbCheckOnStart.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.cbCheckOnStart.Name = "cbCheckOnStart";
			this.cbCheckOnStart.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbCheckOnStart.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
			this.cbCheckOnStart.Values.ExtraText = ((string)resources.GetObject("cbCheckOnStart.Values.ExtraText"));
			this.cbCheckOnStart.Values.Image = null;
			this.cbCheckOnStart.Values.ImageTransparentColor = ((System.Drawing.Color)resources.GetObject("cbCheckOnStart.Values.ImageTransparentColor"));
			this.cbCheckOnStart.Values.Text = ((string)resources.GetObject("cbCheckOnStart.Values.Text"));
			this.btViewChanges.AccessibleDescription = null;
			this.btViewChanges.AccessibleName = null;
			resources.ApplyResources(this.btViewChanges, "btViewChanges");
			this.btViewChanges.BackgroundImage = null;
			this.btViewChanges.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btViewChanges.Font = null;
			this.btViewChanges.Name = "btViewChanges";
			this.btViewChanges.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btViewChanges.Values.ExtraText = ((string)resources.GetObject("btViewChanges.Values.ExtraText"));
			this.btViewChanges.Values.Image = null;
			this.btViewChanges.Values.ImageStates.ImageCheckedNormal = null;
			this.btViewChanges.Values.ImageStates.ImageCheckedPressed = null;
			this.btViewChanges.Values.ImageStates.ImageCheckedTracking = null;
			this.btViewChanges.Values.ImageStates.ImageDisabled = null;
			this.btViewChanges.Values.ImageStates.ImageNormal = null;
			this.btViewChanges.Values.ImageStates.ImagePressed = null;
			this.btViewChanges.Values.ImageStates.ImageTracking = null;
			this.btViewChanges.Values.ImageTransparentColor = ((System.Drawing.Color)resources.GetObject("btViewChanges.Values.ImageTransparentColor"));
			this.btViewChanges.Values.Text = ((string)resources.GetObject("btViewChanges.Values.Text"));
			this.btViewChanges.Click += new System.EventHandler(this.btViewChanges_Click);
			this.btDoUpdate.AccessibleDescription = null;
			this.btDoUpdate.AccessibleName = null;
			resources.ApplyResources(this.btDoUpdate, "btDoUpdate");
			this.btDoUpdate.BackgroundImage = null;
			this.btDoUpdate.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btDoUpdate.Font = null;
			this.btDoUpdate.Name = "btDoUpdate";
			this.btDoUpdate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btDoUpdate.Values.ExtraText = ((string)resources.GetObject("btDoUpdate.Values.ExtraText"));
			this.btDoUpdate.Values.Image = null;
			this.btDoUpdate.Values.ImageStates.ImageCheckedNormal = null;
			this.btDoUpdate.Values.ImageStates.ImageCheckedPressed = null;
			this.btDoUpdate.Values.ImageStates.ImageCheckedTracking = null;
			this.btDoUpdate.Values.ImageStates.ImageDisabled = null;
			this.btDoUpdate.Values.ImageStates.ImageNormal = null;
			this.btDoUpdate.Values.ImageStates.ImagePressed = null;
			this.btDoUpdate.Values.ImageStates.ImageTracking = null;
			this.btDoUpdate.Values.ImageTransparentColor = ((System.Drawing.Color)resources.GetObject("btDoUpdate.Values.ImageTransparentColor"));
			this.btDoUpdate.Values.Text = ((string)resources.GetObject("btDoUpdate.Values.Text"));
			this.btDoUpdate.Click += new System.EventHandler(this.btDoUpdate_Click);
			this.statusStrip1.AccessibleDescription = null;
			this.statusStrip1.AccessibleName = null;
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.BackgroundImage = null;
			this.statusStrip1.Font = null;
			this.statusStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.pbDownload,
				this.lProgress,
				this.lStatus
			});
			this.statusStrip1.Name = "statusStrip1";
			this.pbDownload.AccessibleDescription = null;
			this.pbDownload.AccessibleName = null;
			this.pbDownload.Alignment = ToolStripItemAlignment.Right;
			resources.ApplyResources(this.pbDownload, "pbDownload");
			this.pbDownload.Name = "pbDownload";
			this.pbDownload.Style = ProgressBarStyle.Continuous;
			this.lProgress.AccessibleDescription = null;
			this.lProgress.AccessibleName = null;
			resources.ApplyResources(this.lProgress, "lProgress");
			this.lProgress.BackgroundImage = null;
			this.lProgress.Name = "lProgress";
			this.lStatus.AccessibleDescription = null;
			this.lStatus.AccessibleName = null;
			resources.ApplyResources(this.lStatus, "lStatus");
			this.lStatus.BackgroundImage = null;
			this.lStatus.Name = "lStatus";
			this.tbRemoteVersion.AccessibleDescription = null;
			this.tbRemoteVersion.AccessibleName = null;
			resources.ApplyResources(this.tbRemoteVersion, "tbRemoteVersion");
			this.tbRemoteVersion.BackgroundImage = null;
			this.tbRemoteVersion.Font = null;
			this.tbRemoteVersion.Name = "tbRemoteVersion";
			this.tbRemoteVersion.ReadOnly = true;
			this.tbLocalVersion.AccessibleDescription = null;
			this.tbLocalVersion.AccessibleName = null;
			resources.ApplyResources(this.tbLocalVersion, "tbLocalVersion");
			this.tbLocalVersion.BackgroundImage = null;
			this.tbLocalVersion.Font = null;
			this.tbLocalVersion.Name = "tbLocalVersion";
			this.tbLocalVersion.ReadOnly = true;
			this.btCheck.AccessibleDescription = null;
			this.btCheck.AccessibleName = null;
			resources.ApplyResources(this.btCheck, "btCheck");
			this.btCheck.BackgroundImage = null;
			this.btCheck.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btCheck.Font = null;
			this.btCheck.Name = "btCheck";
			this.btCheck.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btCheck.Values.ExtraText = ((string)resources.GetObject("btCheck.Values.ExtraText"));
			this.btCheck.Values.Image = null;
			this.btCheck.Values.ImageStates.ImageCheckedNormal = null;
			this.btCheck.Values.ImageStates.ImageCheckedPressed = null;
			this.btCheck.Values.ImageStates.ImageCheckedTracking = null;
			this.btCheck.Values.ImageStates.ImageDisabled = null;
			this.btCheck.Values.ImageStates.ImageNormal = null;
			this.btCheck.Values.ImageStates.ImagePressed = null;
			this.btCheck.Values.ImageStates.ImageTracking = null;
			this.btCheck.Values.ImageTransparentColor = ((System.Drawing.Color)resources.GetObject("btCheck.Values.ImageTransparentColor"));
			this.btCheck.Values.Text = ((string)resources.GetObject("btCheck.Values.Text"));
			this.btCheck.Click += new System.EventHandler(this.btCheck_Click);
			this.btClose.AccessibleDescription = null;
			this.btClose.AccessibleName = null;
			resources.ApplyResources(this.btClose, "btClose");
			this.btClose.BackgroundImage = null;
			this.btClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btClose.Font = null;
			this.btClose.Name = "btClose";
			this.btClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btClose.Values.ExtraText = ((string)resources.GetObject("btClose.Values.ExtraText"));
			this.btClose.Values.Image = null;
			this.btClose.Values.ImageStates.ImageCheckedNormal = null;
			this.btClose.Values.ImageStates.ImageCheckedPressed = null;
			this.btClose.Values.ImageStates.ImageCheckedTracking = null;
			this.btClose.Values.ImageStates.ImageDisabled = null;
			this.btClose.Values.ImageStates.ImageNormal = null;
			this.btClose.Values.ImageStates.ImagePressed = null;
			this.btClose.Values.ImageStates.ImageTracking = null;
			this.btClose.Values.ImageTransparentColor = ((System.Drawing.Color)resources.GetObject("btClose.Values.ImageTransparentColor"));
			this.btClose.Values.Text = ((string)resources.GetObject("btClose.Values.Text"));
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			base.AcceptButton = this.btCheck;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			base.Controls.Add(this.kryptonPanel1);
			this.Font = null;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "UpdateCheck";
			base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			base.TopMost = true;
			System.Drawing.Color transparencyKey = System.Drawing.Color.Red;
			base.TransparencyKey = transparencyKey;
			this.Load += new System.EventHandler(this.UpdateCheck_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateCheck_FormClosing);
			((System.ComponentModel.ISupportInitialize)this.kryptonPanel1).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			base.ResumeLayout(false);
		}

		private void UpdateCheck_Load(object sender, System.EventArgs e)
		{
		}

		public void btCheck_Click(object sender, EventArgs e)
		{
			string remoteVersionText = null;
			System.Net.WebRequest webRequest = System.Net.WebRequest.Create(this.ARM.GetString("urlVersionInfo", this.ACI));
			webRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
			try
			{
				System.Net.HttpWebResponse httpWebResponse = webRequest.GetResponse() as System.Net.HttpWebResponse;
				this.lStatus.Text = httpWebResponse.StatusDescription;
				System.IO.Stream responseStream = httpWebResponse.GetResponseStream();
				System.IO.StreamReader streamReader = new System.IO.StreamReader(responseStream);
				remoteVersionText = streamReader.ReadLine();
				this.downloadLink = streamReader.ReadLine();
				streamReader.Close();
				responseStream.Close();
				httpWebResponse.Close();
			}
			catch (System.Exception ex)
			{
				this.lStatus.Text = ex.Message;
				return;
			}
			System.Version localVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			this.tbLocalVersion.Text = localVersion.Major.ToString() + "." + localVersion.Minor.ToString() + "." + localVersion.Build.ToString();
			System.Version remoteVersion = new System.Version(remoteVersionText);
			this.tbRemoteVersion.Text = remoteVersion.Major.ToString() + "." + remoteVersion.Minor.ToString() + "." + remoteVersion.Build.ToString();
			try
			{
				string url = "http://updates.example/fileadmin/Downloads/de/SoltaDor/update.php?";
				url += "u=NoActivation";
				url += "&l=" + localVersion.ToString();
				url += "&r=" + remoteVersion.ToString();
				url += "&d=" + System.Uri.EscapeDataString(this.loadedDB);
				System.Net.WebRequest reportRequest = System.Net.WebRequest.Create(url);
				reportRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
				reportRequest.GetResponse().Close();
			}
			catch (System.Exception)
			{
			}
			if (localVersion.Major == remoteVersion.Major && localVersion.Minor == remoteVersion.Minor)
			{
				if (remoteVersion.Build == localVersion.Build)
				{
					this.lStatus.Text = this.ARM.GetString("sVersionActual", this.ACI);
					this.btDoUpdate.Enabled = false;
				}
				else if (remoteVersion.Build > localVersion.Build)
				{
					this.lStatus.Text = this.ARM.GetString("sNewVersionAvailable", this.ACI);
					this.btDoUpdate.Enabled = true;
				}
			}
			else
			{
				this.lStatus.Text = this.ARM.GetString("sWrongRemoteVersion", this.ACI);
			}
		}

		private void btDoUpdate_Click(object sender, EventArgs e)
		{
			System.Net.WebClient webClient = new System.Net.WebClient();
			webClient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(this.OnDLProgressChanged);
			webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.OnDLComplete);
			System.Uri address = new System.Uri(this.downloadLink);
			this.lStatus.Text = this.ARM.GetString("sDownloadRunning", this.ACI);
			this.btDoUpdate.Enabled = false;
			this.btCheck.Enabled = false;
			this.btClose.Enabled = false;
			try
			{
				webClient.DownloadFileAsync(address, System.IO.Path.GetTempPath() + "\\ItemsUpdate.exe");
				this.dlRunning = true;
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(this.ARM.GetString("sDownloadError", this.ACI) + "\n" + ex.Message, this.ARM.GetString("sErrorCaption", this.ACI), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void OnDLProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
		{
			if (e.TotalBytesToReceive > 0)
				this.pbDownload.Value = (int)System.Math.Round(e.BytesReceived * 100.0 / e.TotalBytesToReceive);
			double megabytesReceived = e.BytesReceived * 0.0009765625 * 0.0009765625;
			double megabytesTotal = e.TotalBytesToReceive * 0.0009765625 * 0.0009765625;
			this.lProgress.Text = string.Format("{0:N}MB / {1:N}MB", megabytesReceived, megabytesTotal);
		}

		private void OnDLComplete(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			this.dlRunning = false;
			if (e.Error == null)
			{
				base.Hide();
				this.lStatus.Text = this.ARM.GetString("sDownloadFinishedTitle", this.ACI);
				if (MessageBox.Show(this.ARM.GetString("sDownloadFinished", this.ACI), this.ARM.GetString("sDownloadFinishedTitle", this.ACI), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
				{
					System.Diagnostics.Process process = new System.Diagnostics.Process();
					process.StartInfo.FileName = System.IO.Path.GetTempPath() + "\\ItemsUpdate.exe";
					process.StartInfo.UseShellExecute = false;
					if (System.Diagnostics.Process.Start(process.StartInfo) != null)
					{
						Application.Exit();
						return;
					}
					this.btClose.Enabled = true;
					return;
				}
				else
				{
					this.availableUpdate = System.IO.Path.GetTempPath() + "\\ItemsUpdate.exe";
					base.Hide();
				}
				return;
			}
			MessageBox.Show(this.ARM.GetString("sDownloadError", this.ACI), this.ARM.GetString("sErrorCaption", this.ACI), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			System.Diagnostics.Process browserProcess = new System.Diagnostics.Process();
			browserProcess.StartInfo.FileName = this.ARM.GetString("urlDownloadItems", this.ACI);
			browserProcess.StartInfo.UseShellExecute = true;
			System.Diagnostics.Process.Start(browserProcess.StartInfo);
			base.Hide();
		}

		private void btViewChanges_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process process = new System.Diagnostics.Process();
			process.StartInfo.FileName = this.ARM.GetString("urlChangelog", this.ACI);
			process.StartInfo.UseShellExecute = true;
			System.Diagnostics.Process.Start(process.StartInfo);
		}

		private void btClose_Click(object sender, EventArgs e)
		{
			base.Hide();
		}

		private void UpdateCheck_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = e.CloseReason == CloseReason.UserClosing;
			base.Hide();
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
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
