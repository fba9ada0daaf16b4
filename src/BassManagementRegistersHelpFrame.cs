/*
 * A help window that reuses ToneFilterSetHelpForm's text box to show a fixed table of the eight
 * bass management coefficients, giving the register, input and mix for each. It sets only its
 * title and the lines.
 */
namespace CalteZa.Gde
{
    /// <summary>
    /// The help text window, saying which register each bass management coefficient goes to and
    /// which mix it feeds.
    /// </summary>
    public class BassManagementRegistersHelpFrame : ToneFilterSetHelpForm
    {
        public BassManagementRegistersHelpFrame()
        {
            Text = "Bass Management Registers Help";
            // The register column follows 0x48 + N from the data model: coefficient 1 maps to 0x49
            // and coefficient 8 to 0x50.
            helptextBox.Lines = new string[] {
                "Eight coefficients, each from 0 to 1, one 4-byte register each:",
                "",
                "  Coefficient  Register  Input               Mix",
                "  1            0x49      Channel 1 Direct    DAP channel 8",
                "  2            0x4A      Channel 2 Direct    DAP channel 8",
                "  3            0x4B      Channel 8 Post BQ   DAP channel 1/2",
                "  4            0x4C      Channel 7 Direct    DAP channel 7",
                "  5            0x4D      Channel 7 Post BQ   DAP channel 7",
                "  6            0x4E      Channel 7 Post BQ   DAP channel 1/2",
                "  7            0x4F      Channel 8 Direct    DAP channel 8",
                "  8            0x50      Channel 8 Post BQ   DAP channel 8" };
        }
    }
}
