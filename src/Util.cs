using System;
using System.Globalization;

namespace CalteZa.Gde
{
    public static class Util
    {
        /// <summary>Converts configuration text (a string, bool or decimal) to T.</summary>
        public static T Parse<T>(string text)
        {
            return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
