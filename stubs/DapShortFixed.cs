// Replacement of the maker's fixed-point classes (CalteZa.Common), which can't be had.
// A decimal number as text becomes a two's-complement fixed-point word with 23 fraction bits,
// rounded to the nearest step and held to the format's range; negative values come out
// sign-extended to 32 bits.
using System;
using System.Globalization;

namespace CalteZa.Common
{
    /// <summary>5.23 format: -16 to just under 16.</summary>
    public class DapShortFixed
    {
        readonly long word;

        public DapShortFixed(string value)
        {
            word = ToWord(value, 27);
        }

        internal static long ToWord(string value, int magnitudeBits)
        {
            double number = double.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            double scaled = Math.Round(number * (1 << 23), MidpointRounding.AwayFromZero);
            double max = (1L << magnitudeBits) - 1, min = -(1L << magnitudeBits);
            return (long)Math.Max(min, Math.Min(max, scaled));
        }

        public uint ToUInt()
        {
            return unchecked((uint)word);
        }
    }

    /// <summary>9.23 format: -256 to just under 256.</summary>
    public class DapShortFixed_9_23
    {
        readonly long word;

        public DapShortFixed_9_23(string value)
        {
            word = DapShortFixed.ToWord(value, 31);
        }

        public uint ToUInt()
        {
            return unchecked((uint)word);
        }
    }
}
