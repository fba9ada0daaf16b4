using System;
using System.Globalization;

namespace CalteZa.Gde
{
    public static class NumberFormatConverter
    {
        /// <summary>The x.23 format: 23 fraction bits.</summary>
        public const int NumberFormatBaseHexValue_X_23 = 23;

        /// <summary>
        /// Hex text of the linear gain 10^(dB/20) in fixed point with the given fraction bits;
        /// 0 dB in x.23 gives "00800000".
        /// </summary>
        public static string DecibelToHex(string decibels, int fractionBits)
        {
            double gain = Math.Pow(10, double.Parse(decibels, NumberStyles.Float, CultureInfo.InvariantCulture) / 20);
            return ((uint)Math.Round(gain * Math.Pow(2, fractionBits))).ToString("X8");
        }
    }
}
