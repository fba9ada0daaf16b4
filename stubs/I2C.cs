// Replacement of the maker's CalteZa.Common I2C settings class, which can't be had:
// the shared flags and the status codes that the program's I2C layer uses.
using System.IO;

namespace CalteZa.Common
{
    public static class I2C
    {
        public enum Status
        {
            FAILNOERR,
            FAILNOTFOUND,
            FAILDRIVERERROR,
            FAILTOWRITE,
            FAILREGADDR,
            FAILREGLENGTH,
            FAILREGBITMASK,
            FAILBADRESPONSE
        }

        /// <summary>While set, writes are recorded to I2CFile instead of being sent.</summary>
        public static bool IsWritingConfig = false;
        public static TextWriter I2CFile = null;
        public static string I2CFilePath = "";
        /// <summary>While set, every write is also reported to the live output.</summary>
        public static bool IsI2CLogging = false;
    }
}
