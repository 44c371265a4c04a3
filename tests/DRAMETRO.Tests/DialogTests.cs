using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DRAMETRO.Tests
{
    public class DialogTests
    {
        [Fact]
        public void EveryDialogOpensWithItsResources()
        {
            // Show creates the handle and loads the resources, so a resource that is missing
            // throws here.
            Form[] dialogs = { new ChooseDB(false), new DBnotFound(), new AboutDlg(), new ScaleUI(), new UpdateCheck(false, "demo"), new Splash(), new Resource() };
            foreach (Form dialog in dialogs)
            {
                dialog.Show();
                Ui.Pump();
                Assert.True(dialog.Visible, dialog.Name);
                dialog.Dispose();
            }
        }

        [Fact]
        public void ScaleDialogStoresATypedScaleOnEnterAndKeepsTheOldForANegativeOne()
        {
            // usedScale is a static shared with other tests. Starting from 1000 makes the change
            // to 0.5 visible.
            Global.usedScale = 1000;
            // The order matters: "-2" runs second and the assertion still expects 0.5, so a
            // negative value keeps the previous scale. '\r' is the Enter key.
            foreach (string typed in new[] { "0.5", "-2" })
            {
                using (ScaleUI dialog = new ScaleUI())
                {
                    dialog.Show();
                    Ui.Get<TextBox>(dialog, "scaleBox").Text = typed;
                    Ui.Call(dialog, "scaleBox_KeyPress", null, new KeyPressEventArgs('\r'));
                    Ui.Pump();
                }
                Assert.Equal(0.5, Global.usedScale);
            }
        }

        /// <summary>The update check against a local update server on the address of urlVersionInfo.</summary>
        [Fact]
        public void UpdateCheckComparesTheRemoteVersion()
        {
            using (UpdateCheck dialog = new UpdateCheck(false, "demo"))
            using (HttpListener server = new HttpListener())
            {
                // The lambda captures remote, so reassigning it changes the next response.
                string remote = "1.0.1";
                // UpdateCheck asks this address, so the listener must be started before the first
                // btCheck_Click.
                server.Prefixes.Add("http://localhost:8765/");
                server.Start();
                // The background thread keeps a thread blocked in GetContext from holding the
                // process open. After server.Stop, GetContext throws and the catch ends the loop.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext context = server.GetContext();
                            // The first line of the body is the version and the second is the
                            // download address.
                            byte[] body = Encoding.ASCII.GetBytes(remote + "\nhttp://localhost:8765/ItemsUpdate.exe\n");
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
                ToolStripStatusLabel status = Ui.Get<ToolStripStatusLabel>(dialog, "lStatus");

                dialog.btCheck_Click(null, EventArgs.Empty);
                Assert.Equal("1.0.1", Ui.Get<TextBox>(dialog, "tbRemoteVersion").Text);
                // The local version is 1.0.0. Remote 1.0.1 is newer and enables the update button,
                // while remote 1.0.0 is equal and disables it.
                Assert.Equal("1.0.0", Ui.Get<TextBox>(dialog, "tbLocalVersion").Text);
                Assert.Equal("A new version is available.", status.Text);
                Assert.True(Ui.Get<ComponentFactory.Krypton.Toolkit.KryptonButton>(dialog, "btDoUpdate").Enabled);

                remote = "1.0.0";
                dialog.btCheck_Click(null, EventArgs.Empty);
                Assert.Equal("Your version is up to date.", status.Text);
                Assert.False(Ui.Get<ComponentFactory.Krypton.Toolkit.KryptonButton>(dialog, "btDoUpdate").Enabled);

                server.Stop();
                // With the listener stopped, the connection is refused and the status shows that
                // error text.
                dialog.btCheck_Click(null, EventArgs.Empty);
                Assert.Contains("refused", status.Text, StringComparison.OrdinalIgnoreCase);

                // closing hides the dialog, but the program's exit goes through
                FormClosingEventArgs close = new FormClosingEventArgs(CloseReason.UserClosing, false);
                FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                Ui.Call(dialog, "UpdateCheck_FormClosing", null, close);
                Ui.Call(dialog, "UpdateCheck_FormClosing", null, exit);
                Assert.True(close.Cancel);
                Assert.False(exit.Cancel);
            }
        }
    }
}
