using System.Linq;
using Xunit;

namespace DRAMETRO.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartEndsAtTheRefusedLicenceWithoutRunningTheWindow()
        {
            Ui.CloseDialogs();
            Ui.Dismissed.Clear();
            Global.activ = true;
            typeof(Fenestra).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.False(Global.activ);
            Assert.Contains(Ui.Dismissed, d => d.Contains("This program is not activated."));
            Assert.Single(Ui.Dismissed);
        }
    }
}
