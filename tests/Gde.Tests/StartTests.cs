using System.IO;
using Xunit;
using CalteZa.Gde;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gde.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowReadsTheRegisterTableAndShowsTheVersion()
        {
            SCSMainFrame main = new SCSMainFrame();
            Assert.Equal(20, main.i2cAddressTable[0x51]);
            Assert.Equal(32, main.i2cAddressTable[0x41]);
            Assert.Contains("Version 1.0", File.ReadAllText("Data/version.txt"));
        }
    }
}
