// Replacement of the maker's file and number helpers and enums (CalteZa.Common), which can't
// be had.
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace CalteZa.Common
{
    public static class SDS_FileUtils
    {
        public static void WriteToFile(string path, string text)
        {
            File.WriteAllText(path, text);
        }

        public static void AppendToFile(string path, string text)
        {
            File.AppendAllText(path, text);
        }
    }

    public static class SDS_NumUtils
    {
        /// <summary>Hex text with or without "0x"; false, and value unchanged, on bad input.</summary>
        public static bool TryParseHex(string text, ref int value)
        {
            if (text == null)
                return false;
            string digits = text.Trim();
            if (digits.StartsWith("0x") || digits.StartsWith("0X"))
                digits = digits.Substring(2);
            int result;
            if (digits.Length == 0 || !int.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out result))
                return false;
            value = result;
            return true;
        }
    }

    /// <summary>The interface that the program's property provider implements.</summary>
    public interface IPropertyAccess
    {
    }
}

namespace CalteZa.Common.Enums
{
    public enum ConnectionStatusType
    {
        disconnected,
        connecting,
        connected,
        CONNECTED = connected
    }
}

namespace CalteZa.Common.GUISupport
{
    public static class ControlHelper
    {
        /// <summary>Turns on the control's protected DoubleBuffered property.</summary>
        public static void SetDoubleBuffered(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(control, true, null);
        }
    }
}
