using System.Windows.Forms;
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
            Assert.Equal("12", Device(0x16, 1));

            CheckBox[] shutdown = Field<CheckBox[]>(form, "shutdown");
            shutdown[1].Checked = true;
            shutdown[3].Checked = true;
            Assert.Equal("05", Device(0x27, 1));
            shutdown[1].Checked = shutdown[3].Checked = false;
        }

        [Fact]
        public void ChannelConfigurationWritesTheChannelsBits()
        {
            ChannelConfigForm form = Module<ChannelConfigForm>(SCSGUIConstants.Module.ChannelConfigurationRegisters);
            Field<ComboBox>(form, "channelComboBox").SelectedIndex = 2;
            ComboBox[] bits = Field<ComboBox[]>(form, "bits");
            bits[0].SelectedIndex = 0;
            Assert.Equal("60", Device(0x07, 1));
            bits[0].SelectedIndex = 1;
            Assert.Equal("E0", Device(0x07, 1));
        }

        [Fact]
        public void AmModeWritesItsChoicesInOwnBits()
        {
            AMModeRegister form = Module<AMModeRegister>(SCSGUIConstants.Module.AMModeRegister);
            ComboBox[] combos = Field<ComboBox[]>(form, "combos");
            combos[0].SelectedIndex = 1;
            combos[2].SelectedIndex = 1;
            Assert.Equal("00-12-00-00", Device(0xDE, 4));
            combos[0].SelectedIndex = combos[2].SelectedIndex = 0;
        }
    }
}
