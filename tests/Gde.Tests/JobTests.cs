/*
 * Exercises the jobs started from the main window: connect, writing and running I2C command files,
 * the address-based read/write tool, the live I2C view, and the EVM shutdown and reset. Each test
 * gets a fresh main window and a cleared device, then raises the window's private handlers by
 * name. It checks the device registers, a written file, or the text a control shows.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CalteZa.Common;
using CalteZa.Common.Enums;
using CalteZa.Gde;
using CalteZa.PPTVS.Interfaces.FT2232I2C;
using Xunit;
using static Gde.Tests.TestSupport;

namespace Gde.Tests
{
    /// <summary>The main window's jobs: Connect, the I2C command files, the I2C tool, the live view.</summary>
    public class JobTests
    {
        /// <summary>
        /// Constructed for each test; its handlers read and write the shared SCSGUIConstants state.
        /// </summary>
        readonly SCSMainFrame main = new SCSMainFrame();

        public JobTests()
        {
            ResetDevice();
        }

        [Fact]
        public void ConnectWritesTheWholeSetUpAsACommandFileAndRunsIt()
        {
            Field<CheckBox>(main, "basicWriteCheckBox").Checked = false;
            Raise(main, "connectButton_Click");
            // With basic write cleared, connect leaves its setup in Data/diagnostics.cfg, which is
            // read here before the second connect.
            string commands = File.ReadAllText("Data/diagnostics.cfg");
            Field<CheckBox>(main, "basicWriteCheckBox").Checked = true;
            Raise(main, "connectButton_Click");

            // A command line is "X", the register in hex, and then the bytes; the setup gives
            // register 0x04 the value 0x53, and after the second connect the device holds that
            // value.
            Assert.Contains("X04 53 ", commands);
            Assert.Equal("53", Device(0x04, 1));
            // The first word of register 0x41 must be 0x800000, which is fixed-point 1.0.
            Assert.Equal("00-80-00-00-00-00-00-00", Device(0x41, 8));
        }

        [Fact]
        public void WriteI2CInitInFileRecordsEveryWriteAsACommandLine()
        {
            StringWriter recorded = new StringWriter();
            // While IsWritingConfig is set, the writes made by onConnectProcessing go to I2CFile
            // and not to the device, which is why register 0x04 still reads 00 at the end.
            I2C.IsWritingConfig = true;
            I2C.I2CFile = recorded;
            SCSGUIConstants.onConnectProcessing();
            // The flag is cleared right after recording, so later writes reach the device again.
            I2C.IsWritingConfig = false;
            string path = Path.Combine(Path.GetTempPath(), "init.cfg");
            // The recorded lines become a command file headed with the device name.
            PostProcessWrite.Process(SCSGUIConstants.CurrentDevice, new StringReader(recorded.ToString()), path, false, false);

            string[] lines = File.ReadAllLines(path);
            Assert.Equal("! I2C Configuration file for TAS5538", lines[0]);
            Assert.Contains("X04 53 ", lines);
            Assert.Equal("00", Device(0x04, 1));
        }

        [Fact]
        public void LoadI2CInitInEvmWritesTheFilesRegisters()
        {
            string path = Path.Combine(Path.GetTempPath(), "mine.cfg");
            // The file mixes a comment line starting with "!", lines with an X-prefixed register,
            // lines that begin with a plain number, and a tab between bytes; each line writes as
            // many bytes as it lists.
            File.WriteAllText(path, "! mine\nX1A 00 FF\n01 1B 05\n02 1C 01 02 03\nX1D 01\t02\n");
            I2cCommandFileExecutionForm form = new I2cCommandFileExecutionForm();
            Field<TextBox>(form, "filetextBox").Text = path;
            Raise(form, "executebutton_Click");

            Assert.Equal("00-FF", Device(0x1A, 2));
            Assert.Equal("05", Device(0x1B, 1));
            Assert.Equal("01-02-03", Device(0x1C, 3));
            Assert.Equal("01-02", Device(0x1D, 2));
            // The output box echoes each write with the register in lower-case hex.
            Assert.Contains("Writing I²C(0x1a):  00 FF", Field<TextBox>(form, "outputtextBox").Text);
        }

        [Fact]
        public void I2CToolWritesAndReadsByAddressWithTheTablesLength()
        {
            TextBox address = Field<TextBox>(main, "txtI2CAddress");
            Control data = Field<Control>(main, "mebI2CDataHex");
            Label status = Field<Label>(main, "toolStripStatusLabel");
            // The tool only reads or writes while the status is connected.
            main.ConnectionStatus = ConnectionStatusType.connected;

            address.Text = "0xD1";
            // Entering an address fills in its length from the register table, 4 for 0xD1.
            Assert.Equal("4", Field<TextBox>(main, "txtI2CLength").Text);
            data.Text = "00-00-01-A5";
            Raise(main, "btnWrite_Click");
            Assert.Equal("00-00-01-A5", Device(0xD1, 4));

            // The register is changed directly on the device, so the read must fetch it anew.
            FT2232I2CDevice.Write(I2CEx.DefaultDeviceAddress, 0xD1, new byte[] { 1, 2, 3, 4 }, 4);
            Raise(main, "btnRead_Click");
            Assert.Equal("01-02-03-04", data.Text);

            address.Text = "";
            Raise(main, "btnRead_Click");
            // Errors are reported in the status label: an empty address, text that is not hex, and
            // a disconnected device.
            Assert.Equal("Empty input", status.Text);
            address.Text = "zz";
            Raise(main, "btnWrite_Click");
            Assert.Equal("Improper hex value", status.Text);
            main.ConnectionStatus = ConnectionStatusType.disconnected;
            Raise(main, "btnRead_Click");
            Assert.Equal("Device is NOT connected", status.Text);
        }

        [Fact]
        public void ViewI2COutputShowsAWriteWhileLoggingAndUpdatesFromTheCurrentAddress()
        {
            ViewI2CLiveOutputForm live = new ViewI2CLiveOutputForm();
            // Showing the view turns logging on, so the write below appears in its text as an X
            // line with spaced bytes.
            live.ShowEx(main);
            SCSGUIConstants.i2c.Write(0xD1, 4, new byte[] { 0, 0, 0, 0x60 });
            string log = live.I2CLiveOutput.Text;
            // The layout checks keep the tab control inside the form and the update button inside
            // its tab page.
            Assert.InRange(Field<TabControl>(live, "tabControl").Right, 0, live.ClientSize.Width);
            Assert.InRange(Field<Button>(live, "updateButton").Right, 0, Field<TabPage>(live, "directWriteTabPage").ClientSize.Width);
            live.Close();
            Assert.Contains("XD1 00  00  00  60", log);
            // Closing the view turns logging off.
            Assert.False(I2C.IsI2CLogging);

            // The device address comes from this file when CreateI2CInstance runs; the file is set
            // to 3C and a new instance is built, so the update reads from that address.
            string addressFile = SCSGUIConstants.deviceAddressConfigFileName;
            string savedAddress = File.ReadAllText(addressFile);
            I2CEx savedI2C = SCSGUIConstants.i2c;
            string shown;
            try
            {
                // The view is shown again after the Close above, so a plain Close leaves it
                // reusable; ForceClose lets the final Close end it.
                live.ShowEx(main);
                File.WriteAllText(addressFile, "3C");
                SCSGUIConstants.i2c = SCSGUIConstants.CreateI2CInstance();
                FT2232I2CDevice.Write(0x3C, 0xD1, new byte[] { 1, 2, 3, 4 }, 4);
                Raise(live, "updateButton_Click");
                // The row for register 0xD1 shows the bytes read from address 0x3C, separated by
                // spaces.
                shown = (string)Field<Dictionary<int, DataGridViewRow>>(live, "addrToRowMap")[0xD1].Cells["CurrentValue"].Value;
            }
            finally
            {
                // The file and instance are restored in finally, so a failure cannot leave later
                // tests on the other address or I2C instance.
                File.WriteAllText(addressFile, savedAddress);
                SCSGUIConstants.i2c = savedI2C;
                live.ForceClose = true;
                live.Close();
            }
            Assert.Equal("01 02 03 04", shown);
        }

        [Fact]
        public void EvmShutdownSetsAndClearsItsBitAndResetClearsTheDevice()
        {
            FT2232I2CDevice.Write(I2CEx.DefaultDeviceAddress, 3, new byte[] { 0x01 }, 1);
            CheckBox shutdown = Field<CheckBox>(main, "shutdowncheckBox");
            // With register 3 holding 0x01, clearing the box leaves 0x01, and checking it sets bit
            // 4, giving 0x11.
            shutdown.Checked = false;
            Assert.Equal("01", Device(3, 1));
            shutdown.Checked = true;
            Assert.Equal("11", Device(3, 1));

            EVMDataModel evm = SCSGUIConstants.getEVMDataModel();
            // Setting changedProperty to reset and raising OnPropertyChanged makes the EVM model
            // reset the device, which clears register 3.
            evm.dModel.propNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.reset;
            evm.OnPropertyChanged();
            Assert.Equal("00", Device(3, 1));
        }
    }
}
