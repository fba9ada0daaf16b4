/*
 * Checks, for the windows the program already had, that setting a control writes the expected
 * bytes to the I2C device. Each test gets a cleared device and takes a module's window. It then
 * sets a private control and reads the register back with Device or Bytes. Device prints the bytes
 * most significant first with dashes, so the assertions hold exact register contents.
 */
using System.Windows.Forms;
using CalteZa.Gde;
using CalteZa.PPTVS.Interfaces.FT2232I2C;
using Xunit;
using static Gde.Tests.TestSupport;

namespace Gde.Tests
{
    /// <summary>Each module window's change, through its model, reaches the right register.</summary>
    public class ExistingWindowTests
    {
        public ExistingWindowTests()
        {
            // xUnit builds a new instance for each test, so every test starts from a cleared
            // device.
            ResetDevice();
        }

        [Fact]
        public void ChannelAndMasterVolumeWriteTheVolumeIndex()
        {
            ChannelVolumeForm form = Module<ChannelVolumeForm>(SCSGUIConstants.Module.ChannelAndMasterVolume);
            Field<NumericUpDown>(form, "ch1numericUpDown").Value = -6;
            // Register 0xD1 receives channel 1's volume as a four-byte word whose low byte is 0x60
            // for -6 dB.
            Assert.Equal("00-00-00-60", Device(0xD1, 4));

            Field<NumericUpDown>(form, "MasterVolumeNumericUpDown").Value = 0;
            CheckBox mute = Field<CheckBox>(form, "MasterMuteCheckBox");
            mute.Checked = true;
            // While mute is checked, the master register holds 0x245.
            Assert.Equal("00-00-02-45", Device(0xD9, 4));
            // The track bar position for -10 dB is its offset from the minimum divided by the
            // step; moving it while muted must leave the register at the mute value.
            Field<TrackBar>(form, "MasterVolumeTrackBar").Value = (int)((-10 - SCSGUIConstants.MasterVolumeSTrackBarMin) / SCSGUIConstants.MasterVolumeSTrackBarStep);
            Assert.Equal("00-00-02-45", Device(0xD9, 4));
            mute.Checked = false;
            // Unmuting writes the volume chosen while muted, 0x70 for -10 dB.
            Assert.Equal("00-00-00-70", Device(0xD9, 4));
        }

        [Fact]
        public void OutputMixerWritesTheLinearGainItsHexBoxShows()
        {
            XbarOutputMixerFrame form = Module<XbarOutputMixerFrame>(SCSGUIConstants.Module.OutputMixer);
            // The track bar acts on the gain box that last had focus, so the focus handler is
            // raised for the PWM1X1 box first.
            Raise(form, "gainTextBox_Focused", Field<TextBox>(form, "PWM1X1GaintextBox"));
            Field<TrackBar>(form, "outMixertrackBar").Value = 4;
            // Position 4 shows 0x400000, which is 0.5 when 0x800000 stands for 1.0.
            Assert.Equal("0x400000", Field<TextBox>(form, "hextextBox").Text);
            Assert.Equal("00-40-00-00-10-00-00-00", Device(0xAA, 8));
        }

        [Fact]
        public void OutputMuxPacksTwoSourcesARegister()
        {
            OutputMuxFrame form = Module<OutputMuxFrame>(SCSGUIConstants.Module.OutputMux);
            Field<ComboBox>(form, "ch4comboBox").SelectedIndex = 6;
            // ch4's index 6 fills the low nibble of register 0x35, and the other channel packed
            // into that byte fills the upper nibble.
            Assert.Equal("26", Device(0x35, 1));
        }

        [Fact]
        public void ToneWritesTheBassIndexOfEachToneGroup()
        {
            ToneForm form = Module<ToneForm>(SCSGUIConstants.Module.Tone);
            Field<NumericUpDown>(form, "tone1BasstextBox").Value = 6;
            // Only the last byte of register 0xDB is checked; 6 dB of bass appears there as 0x0C.
            Assert.Equal(0x0C, Bytes(0xDB, 4)[3]);
        }

        [Fact]
        public void BassManagementWritesTheCoefficientIn523()
        {
            BassManagementRegistersForm form = Module<BassManagementRegistersForm>(SCSGUIConstants.Module.BassManagementRegisters);
            TextBox coefficient = Field<TextBox>(form, "coeff3textBox");
            // The box commits its text on lost focus, so the text is set between the two raised
            // handlers.
            Raise(form, "xxxtextBox_GotFocus", coefficient);
            coefficient.Text = "0.5";
            Raise(form, "xxxtextBox_LostFocus", coefficient);
            // In the 5.23 format, 0.5 × 2^23 = 0x400000.
            Assert.Equal("00-40-00-00", Device(0x4B, 4));
        }

        [Fact]
        public void LoudnessControlWritesItsRegister()
        {
            LoudnessControlRegistersFrame form = Module<LoudnessControlRegistersFrame>(SCSGUIConstants.Module.LoudnessControl);
            Field<NumericUpDown>(form, "lgainnumericUpDown").Value = -0.5m;
            // -0.5 × 2^23 = -4194304, which is 0xFFC00000 in 32-bit two's complement.
            Assert.Equal("FF-C0-00-00", Device(0x91, 4));
            Field<NumericUpDown>(form, "offsetumericUpDown").Value = -100;
            // -100 × 2^23 = -838860800, which is 0xCE000000, the same word that DapShortFixed_9_23
            // gives in RuleTests.
            Assert.Equal("CE-00-00-00", Device(0x94, 4));
        }

        [Fact]
        public void EnergyManagerWritesTheThresholdAsLinearGain()
        {
            EnergyManagerForm form = Module<EnergyManagerForm>(SCSGUIConstants.Module.EnergyManagerSettings);
            Field<NumericUpDown>(form, "snumericUpDown").Value = -6;
            // -6 dB is 10^(-6/20) ≈ 0.50119, and 0.50119 × 8388608 ≈ 4204263 = 0x4026E7.
            Assert.Equal("00-40-26-E7", Device(0xBB, 4));
            // A form built after the change starts from the model, and its track bar shows -6 dB
            // as -60.
            Assert.Equal(-60, Field<TrackBar>(new EnergyManagerForm(), "sThresholdtrackBar").Value);

            // Register 0x10 is set to 0xF1 first, so the clear can be seen to change bit 0 only
            // and keep the other bits.
            FT2232I2CDevice.Write(I2CEx.DefaultDeviceAddress, 0x10, new byte[] { 0xF1 }, 1);
            Field<TextBox>(form, "d0label").Text = "0";
            Raise(form, "clearD0button_Click");
            Assert.Equal("F0", Device(0x10, 1));
        }

        [Fact]
        public void GeneralControlAndPsvcRangeWriteTheirRegisters()
        {
            GeneralControlRegForm form = Module<GeneralControlRegForm>(SCSGUIConstants.Module.GeneralControlRegister);
            Field<ComboBox>(form, "cmbLoudness").SelectedItem = SCSGUIConstants.LoudnessEnabled;
            Assert.Equal(1, Bytes(0xE0, 4)[3] & 1);
            ComboBox psvc = Field<ComboBox>(form, "cmbPSVC");
            psvc.SelectedIndex = 1;
            // PSVC choice 1 sets bit 2 of the last byte, and choice 0 clears it again.
            Assert.Equal(4, Bytes(0xE0, 4)[3] & 4);
            psvc.SelectedIndex = 0;
            Assert.Equal(0, Bytes(0xE0, 4)[3] & 4);

            PSVCRangeRegister range = new PSVCRangeRegister();
            Field<ComboBox>(range, "cmbPSVCRange").SelectedItem = SCSGUIConstants.PSVCRange18dB;
            // A freshly built PSVCRangeRegister writes register 0xDF; choosing 18 dB gives 1.
            Assert.Equal("00-00-00-01", Device(0xDF, 4));
        }
    
        [Fact]
        public void BankSwitchingReachesTheBankControlRegisterOnConnect()
        {
            SCSMainFrame main = new SCSMainFrame();
            frmBankSet form = Module<frmBankSet>(SCSGUIConstants.Module.BankSwitching);
            Field<ComboBox>(form, "cmbBankSelect").SelectedIndex = 2;
            Field<ComboBox>(form, "cmbB2").SelectedItem = "96khz";
            Field<CheckBox>(form, "ck88B2").Checked = true;
            // The bank settings reach the model only through the submit handler.
            Raise(form, "btnSubmit_Click");
            Field<CheckBox>(main, "basicWriteCheckBox").Checked = false;
            // The connect handler is raised twice with basic write cleared, and the box is set
            // again afterwards.
            Raise(main, "connectButton_Click");
            Raise(main, "connectButton_Click");
            Field<CheckBox>(main, "basicWriteCheckBox").Checked = true;
            // Index 2 in cmbBankSelect selects ManualBank2.
            Assert.Equal(SCSGUIConstants.ManualBank2, SCSGUIConstants.bankSet.bankSelected);
            Assert.Equal("00-01-00-0C", Device(0x40, 4));
        }
    }
}
