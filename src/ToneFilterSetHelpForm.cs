/*
 * A fixed dialog that shows read-only help text about the tone window's filter-set bytes, the tone
 * registers and the channels in each tone group, and closes from its one button.
 */
using System;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// Says what the tone window's filter-set choices write.
    /// </summary>
    public partial class ToneFilterSetHelpForm : Form
    {
        public ToneFilterSetHelpForm()
        {
            InitializeComponent();
            // This runs after InitializeComponent because helptextBox exists only once that call
            // has created it. Assigning Lines replaces the whole text, one array entry per line.
            helptextBox.Lines = new string[] {
                "Each tone group has a bass and a treble filter set:",
                "  NoChange      byte 0",
                "  FilterSet1    byte 1",
                "  FilterSet2    byte 2",
                "  FilterSet3    byte 3",
                "  FilterSet4    byte 4",
                "  FilterSet5    byte 5",
                "(BassFilterSet1..5 in the bass lists, TrebleFilterSet1..5 in the treble lists.)",
                "",
                "Registers, 4 bytes each, bytes in the order Tone 4, Tone 3, Tone 2, Tone 1:",
                "  0xDA  bass filter sets",
                "  0xDC  treble filter sets",
                "  0xDB  bass gains    (byte = 18 - gain in dB)",
                "  0xDD  treble gains  (byte = 18 - gain in dB)",
                "",
                "Tone groups:",
                "  Tone 1  L, R and C",
                "  Tone 2  LS, RS",
                "  Tone 3  LBS, RBS",
                "  Tone 4  Sub" };
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
