/*
 * Builds the main window and checks that constructing it fills the register table and sets the
 * version and device-address labels.
 */
using System.Windows.Forms;
using CalteZa.Gde;
using Xunit;
using static Gde.Tests.TestSupport;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gde.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowReadsTheRegisterTableAndShowsVersionAndAddress()
        {
            SCSMainFrame main = new SCSMainFrame();
            Assert.Equal(20, main.i2cAddressTable[0x51]);
            Assert.Equal(32, main.i2cAddressTable[0x41]);
            // The version label is not exposed, so the test reads it by its field name through
            // reflection.
            Assert.Equal("TAS5538 Version 1.0", Field<Label>(main, "versionlabel").Text);
            Assert.Equal("To Device Address: 36", main.deviceAddresslabel.Text);
        }
    }
}
