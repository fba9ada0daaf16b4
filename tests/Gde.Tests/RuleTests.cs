/*
 * Checks the rules the jobs depend on: converting decimal text to fixed point, parsing the
 * register table, and skipping writes that the current sample rate makes inactive.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using CalteZa.Common;
using CalteZa.Gde;
using Xunit;
using static Gde.Tests.TestSupport;

namespace Gde.Tests
{
    /// <summary>The rules that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void FixedPointRoundsToTheNearestStepAndSignExtends()
        {
            // With 1.0 as 0x800000, 1E-05 × 8388608 ≈ 83.9 rounds to 84 = 0x54, and -0.00000009 ×
            // 8388608 ≈ -0.75 rounds to -1, which is all ones in two's complement.
            Assert.Equal("0x00800000", SCSGUIConstants.getDapShortToHex("1", 8));
            Assert.Equal("0xFF800000", SCSGUIConstants.getDapShortToHex("-1", 8));
            Assert.Equal("0x00000054", SCSGUIConstants.getDapShortToHex("1E-05", 8));
            Assert.Equal("0xFFFFFFFF", SCSGUIConstants.getDapShortToHex("-0.00000009", 8));
            // 20 × 2^23 does not fit, and the expected result is 0x07FFFFFF.
            Assert.Equal("0x07FFFFFF", SCSGUIConstants.getDapShortToHex("20", 8));
            // -100 × 2^23 = -838860800, which is 0xCE000000 as an unsigned 32-bit word.
            Assert.Equal(0xCE000000, new DapShortFixed_9_23("-100").ToUInt());
        }

        [Fact]
        public void RegisterTableLeavesOutLinesThatDoNotParse()
        {
            // A register line holds "#", a decimal index, the hex address, the length and two
            // quoted strings; the second line's index and address disagree, the third has a
            // non-numeric length, and the fourth ends after the length.
            string table = "# 209 0xD1 4 \"Ch1Volume\" \"00 00 00 00\"\n"
                + "# 210 0xD3 4 \"AddressesDiffer\" \"00\"\n"
                + "# 211 0xD3 four \"BadLength\" \"00\"\n"
                + "# 212 0xD4 4\n"
                + "not a register\n";
            I2CAddressTable addresses = new I2CAddressFileReader(new StreamReader(new MemoryStream(Encoding.ASCII.GetBytes(table)))).GetI2CAddressTable();
            // Only 0xD1 gets its length; the table answers 0 both for addresses it never listed,
            // such as 0xD2, and for dropped lines.
            Assert.Equal(4, addresses[0xD1]);
            Assert.Equal(0, addresses[0xD2]);
            Assert.Equal(0, addresses[0xD3]);
            Assert.Equal(0, addresses[0xD4]);
        }

        [Fact]
        public void AtRate192TheInactiveBiquadsAndMixerRowsAreNotWritten()
        {
            // A main window is built so that the shared models exist.
            new SCSMainFrame();
            ResetDevice();
            BiquadDataModel inactive = SCSGUIConstants.getBiquadDataModel("Ch1_BQ|Rate192|Inst6");
            inactive.OnPropertyChanged();
            // Before the rate changes, writing this model leaves 0x56 at zero.
            Assert.Equal("00-00-00-00", Device(0x56, 4));
            // Rate 192 is chosen before the device is cleared, so only the writes below are seen.
            ComboBox rate = Field<ComboBox>(Module<EVMFrame>(SCSGUIConstants.Module.EVM), "currentRatecomboBox");
            rate.SelectedItem = "192";
            ResetDevice();
            BiquadDataModel active = SCSGUIConstants.getBiquadDataModel("Ch1_BQ|Rate192|Inst5");
            inactive.OnPropertyChanged();
            active.OnPropertyChanged();
            XbarMix8x8DataModel mixer = SCSGUIConstants.getXbarMix8x8DataModel();
            mixer.inputMixerPropNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.X13;
            mixer.OnPropertyChanged();
            mixer.inputMixerPropNameValuePair[SCSGUIConstants.changedProperty] = SCSGUIConstants.X18;
            mixer.OnPropertyChanged();
            // The rate is set back to 48 so that later tests start from it.
            rate.SelectedItem = "48";

            // Expected afterwards: 0x56 untouched, 0x55 holding 1.0, the first word of 0x43 zero,
            // and the 32 bytes from 0x48 ending in 1.0.
            Assert.Equal("00-00-00-00", Device(0x56, 4));
            Assert.Equal("00-80-00-00", Device(0x55, 4));
            Assert.Equal("00-00-00-00", Device(0x43, 4));
            Assert.EndsWith("00-80-00-00", Device(0x48, 32));
        }
    }
}
