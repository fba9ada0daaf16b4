using System;
using System.Collections.Generic;
using System.Globalization;

namespace BiQuad
{
    /// <summary>
    /// Second-order filter design with the common bilinear-transform formulas. The device's
    /// coefficients are B0, B1, B2, A1, A2, normalised by a0, with the feedback terms A1 and A2
    /// negated: y = B0 x + B1 x1 + B2 x2 + A1 y1 + A2 y2.
    /// </summary>
    public static class BiquadFilterDesign
    {
        public const string AllPass = "AllPass";
        public const string InitialValue = "InitialValue";
        public const string SecondOrder = "SecondOrder";
        public static readonly string[] FilterTypes = { AllPass, "LowPass", "HighPass", "Peaking", "LowShelf", "HighShelf" };
        static readonly string[] coefficientKeys = { "B0", "B1", "B2", "A1", "A2" };

        /// <summary>
        /// The sample frequency of a rate name: "Rate44" is 44.1 kHz, "Rate48" 48 kHz.
        /// </summary>
        public static double SampleRate(string rate)
        {
            int kHz = int.Parse(rate.Substring("Rate".Length), CultureInfo.InvariantCulture);
            return kHz == 44 ? 44100 : kHz == 88 ? 88200 : kHz == 176 ? 176400 : kHz * 1000.0;
        }

        /// <summary>
        /// Computes B0..A2 from FilterType, CornerFrequency (Hz), Gain (dB) and Q, and stores them
        /// in the settings as text. AllPass is the pass-through.
        /// </summary>
        public static void Design(IDictionary<string, string> settings, double sampleRate)
        {
            double[] c = Coefficients(settings["FilterType"], Number(settings, "CornerFrequency"),
                Number(settings, "Gain"), Number(settings, "Q"), sampleRate);
            for (int i = 0; i < 5; i++)
                settings[coefficientKeys[i]] = c[i].ToString("R", CultureInfo.InvariantCulture);
        }

        static double Number(IDictionary<string, string> settings, string key)
        {
            return double.Parse(settings[key], NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static double[] Coefficients(string type, double frequency, double gainDb, double q, double sampleRate)
        {
            if (type == AllPass)
                return new double[] { 1, 0, 0, 0, 0 };
            if (frequency <= 0 || frequency >= sampleRate / 2 || q <= 0)
                throw new ArgumentOutOfRangeException("frequency", "The corner frequency must lie between 0 and half the sample rate, and Q above 0.");
            double w0 = 2 * Math.PI * frequency / sampleRate, cos = Math.Cos(w0), alpha = Math.Sin(w0) / (2 * q);
            double a = Math.Pow(10, gainDb / 40), shelf = 2 * Math.Sqrt(a) * alpha;
            double b0, b1, b2, a0, a1, a2;
            switch (type)
            {
                case "LowPass":
                    b0 = b2 = (1 - cos) / 2; b1 = 1 - cos; a0 = 1 + alpha; a1 = -2 * cos; a2 = 1 - alpha;
                    break;
                case "HighPass":
                    b0 = b2 = (1 + cos) / 2; b1 = -(1 + cos); a0 = 1 + alpha; a1 = -2 * cos; a2 = 1 - alpha;
                    break;
                case "Peaking":
                    b0 = 1 + alpha * a; b1 = -2 * cos; b2 = 1 - alpha * a; a0 = 1 + alpha / a; a1 = -2 * cos; a2 = 1 - alpha / a;
                    break;
                case "LowShelf":
                    b0 = a * ((a + 1) - (a - 1) * cos + shelf); b1 = 2 * a * ((a - 1) - (a + 1) * cos); b2 = a * ((a + 1) - (a - 1) * cos - shelf);
                    a0 = (a + 1) + (a - 1) * cos + shelf; a1 = -2 * ((a - 1) + (a + 1) * cos); a2 = (a + 1) + (a - 1) * cos - shelf;
                    break;
                case "HighShelf":
                    b0 = a * ((a + 1) + (a - 1) * cos + shelf); b1 = -2 * a * ((a - 1) + (a + 1) * cos); b2 = a * ((a + 1) + (a - 1) * cos - shelf);
                    a0 = (a + 1) - (a - 1) * cos + shelf; a1 = 2 * ((a - 1) - (a + 1) * cos); a2 = (a + 1) - (a - 1) * cos - shelf;
                    break;
                default:
                    throw new ArgumentException("Unknown filter type " + type);
            }
            return new double[] { b0 / a0, b1 / a0, b2 / a0, -a1 / a0, -a2 / a0 };
        }
    }
}
