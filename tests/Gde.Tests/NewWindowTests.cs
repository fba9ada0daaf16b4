/*
 * Checks the module windows added later in the same way as the existing ones. Each test clears the
 * device, sets a private control of a module window or of a freshly built form, and reads the
 * register bytes back. Fixed-point values use 0x800000 as 1.0, so a gain of 0.5 reads 00-40-00-00.
 * SetFilter edits one row of a biquad editor while the editor is shown, and closes it afterwards.
 */
using System;
using System.Windows.Forms;
using BiQuad;
using CalteZa.Gde;
using Xunit;
using static Gde.Tests.TestSupport;

namespace Gde.Tests
{
    /// <summary>The module windows that the first commit lacked: each change reaches its register.</summary>
    public class NewWindowTests
    {
        public NewWindowTests()
        {
            ResetDevice();
        }

        [Fact]
        public void I2SOutWritesTheSharedGainIn523()
        {
            I2sForm form = Module<I2sForm>(SCSGUIConstants.Module.I2SOut);
            // The first gain is written to register 0xE3; 0.5 × 2^23 = 0x400000.
            Field<NumericUpDown[]>(form, "gains")[0].Value = 0.5m;
            Assert.Equal("00-40-00-00", Device(0xE3, 4));
        }

        [Fact]
        public void PwmWritesModulationLimitsAndShutdowns()
        {
            PWMFrame form = Module<PWMFrame>(SCSGUIConstants.Module.PWM);
            ComboBox[] combos = Field<ComboBox[]>(form, "combos");
            combos[0].SelectedIndex = 2;
            combos[1].SelectedIndex = 1;
            // Two choices share register 0x16, which reads 0x12 after both are set.
            Assert.Equal("12", Device(0x16, 1));
            combos[8].SelectedItem = "Ternary";
            // Ternary and AD differ only in bit 5: 0xA0 against 0x80.
            Assert.Equal("A0", Device(0x25, 1));
            combos[8].SelectedItem = "AD";
            Assert.Equal("80", Device(0x25, 1));

            CheckBox[] shutdown = Field<CheckBox[]>(form, "shutdown");
            shutdown[1].Checked = true;
            shutdown[3].Checked = true;
            // Shutdown boxes 1 and 3 together give 0x05; they are cleared afterwards so the window
            // is left as it was found.
            Assert.Equal("05", Device(0x27, 1));
            shutdown[1].Checked = shutdown[3].Checked = false;
        }

        [Fact]
        public void ChannelConfigurationWritesTheChannelsBits()
        {
            ChannelConfigForm form = Module<ChannelConfigForm>(SCSGUIConstants.Module.ChannelConfigurationRegisters);
            // The channel is chosen first, and the bit combos then edit that channel's register,
            // 0x07 for index 2.
            Field<ComboBox>(form, "channelComboBox").SelectedIndex = 2;
            ComboBox[] bits = Field<ComboBox[]>(form, "bits");
            bits[0].SelectedIndex = 0;
            Assert.Equal("60", Device(0x07, 1));
            bits[0].SelectedIndex = 1;
            // Choice 1 in the first bit combo sets bit 7, turning 0x60 into 0xE0.
            Assert.Equal("E0", Device(0x07, 1));
        }

        [Fact]
        public void AmModeWritesItsChoicesInOwnBits()
        {
            AMModeRegister form = Module<AMModeRegister>(SCSGUIConstants.Module.AMModeRegister);
            ComboBox[] combos = Field<ComboBox[]>(form, "combos");
            combos[0].SelectedIndex = 1;
            combos[2].SelectedIndex = 1;
            // Both choices land in the second byte of register 0xDE as 0x12; the combos are then
            // set back to 0.
            Assert.Equal("00-12-00-00", Device(0xDE, 4));
            combos[0].SelectedIndex = combos[2].SelectedIndex = 0;
        }
    
        [Fact]
        public void InputMuxPacksTwoSourcesARegister()
        {
            InputMuxFrame form = Module<InputMuxFrame>(SCSGUIConstants.Module.InputMux);
            ComboBox[] sources = Field<ComboBox[]>(form, "sourcecomboBoxes");
            sources[2].SelectedIndex = 2;
            sources[3].SelectedIndex = 0;
            // Channel 2's source fills the upper nibble and channel 3's the lower, giving 0x20 in
            // register 0x31.
            Assert.Equal("20", Device(0x31, 1));
        }

        [Fact]
        public void InputMixerRewritesTheChannelsRow()
        {
            XbarMixerForm form = Module<XbarMixerForm>(SCSGUIConstants.Module.InputMixer);
            // One mixer gain makes the whole row, 12 bytes from register 0x43, be written; the
            // first word is 0.5 and the third carries 1.0 from the model.
            Field<NumericUpDown[,]>(form, "gains")[2, 0].Value = 0.5m;
            Assert.Equal("00-40-00-00-00-00-00-00-00-80-00-00", Device(0x43, 12));
        }

        [Fact]
        public void Drc1WritesThresholdsAndItsChannelWindowWritesTheControl()
        {
            DRCMainFrame form = Module<DRCMainFrame>(SCSGUIConstants.Module.DRC1, SCSGUIConstants.DRC1);
            Field<NumericUpDown>(form, "t1numericUpDown").Value = -60;
            // -60 dB is 10^(-3) = 0.001, and 0.001 × 8388608 ≈ 8389 = 0x20C5.
            Assert.Equal("00-00-20-C5", Device(0x99, 4));

            // SelectedIndexChanged fires only on a change, so passing through index 1 makes the
            // move to 2 raise the event whatever the starting index.
            ComboBox channel3 = Field<ComboBox>(new DRC1ControlRegistersFrame(), "ch3ControlcomboBox");
            channel3.SelectedIndex = 1;
            channel3.SelectedIndex = 2;
            Assert.Equal("00-00-00-02", Device(0x96, 4));
        }

        [Fact]
        public void Drc2BypassWritesOnlyChannel8()
        {
            DRCMainFrame form = Module<DRCMainFrame>(SCSGUIConstants.Module.DRC2, SCSGUIConstants.DRC2);
            CheckBox on = Field<CheckBox>(form, "drcControlcheckBox");
            on.Checked = true;
            // Turning DRC2 on moves 1.0 from the first word of register 0xA9 to the second;
            // turning it off moves it back, and register 0xA2 stays zero.
            Assert.Equal("00-00-00-00-00-80-00-00", Device(0xA9, 8));
            on.Checked = false;
            Assert.Equal("00-80-00-00-00-00-00-00", Device(0xA9, 8));
            Assert.Equal("00-00-00-00-00-00-00-00", Device(0xA2, 8));
        }
    
        static void SetFilter(BiQuadSCSMainForm_1 editor, string type, decimal frequency, decimal gain, decimal q)
        {
            editor.Show();
            // Only the first filter row is edited; its controls are reached through the private
            // rows array.
            object row = Field<Array>(editor, "rows").GetValue(0);
            Field<ComboBox>(row, "type").SelectedItem = type;
            Field<NumericUpDown>(row, "frequency").Value = frequency;
            Field<NumericUpDown>(row, "gain").Value = gain;
            Field<NumericUpDown>(row, "q").Value = q;
            editor.Close();
        }

        [Fact]
        public void BiquadEditorWritesTheChannelAndLoudnessFilters()
        {
            SetFilter(new BiQuadSCSMainForm_1(7) { ComponentName = SCSGUIConstants.Ch1_BQ }, "Peaking", 1000, 6, 1);
            // A 6 dB peaking filter at 1 kHz with a Q of 1 on channel 1 writes 20 bytes of
            // coefficients from register 0x51.
            Assert.Equal("00-85-A0-41-FF-0D-66-21-00-6F-11-86-00-F2-99-DF-FF-8B-4E-39", Device(0x51, 20));

            SetFilter(new LoudnessFilterForm(1) { ComponentName = SCSGUIConstants.Loudness }, "LowShelf", 100, 6, 0.71m);
            // Only the leading bytes of the loudness filter's coefficients at register 0x95 are
            // checked.
            Assert.StartsWith("00-80-69", Device(0x95, 20));
        }
    
        [Fact]
        public void EnergyManagerLowThresholdWritesItsRegister()
        {
            EnergyManagerLowThresholdForm form = new EnergyManagerLowThresholdForm();
            Field<NumericUpDown>(form, "satellitenumericUpDown").Value = -20.5m;
            // -20.5 dB is 10^(-1.025) ≈ 0.094406, and 0.094406 × 8388608 ≈ 791936 = 0x0C1580.
            Assert.Equal("00-0C-15-80", Device(0xBC, 4));
        }
    }
}
