using System;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Turns a notch filter's frequency and bandwidth into the drive's filter coefficients and
    /// back. The filter is the second-order notch
    /// H(z) = (b0 + b1 z^-1 + b2 z^-2) / (1 + a1 z^-1 + a2 z^-2) of the servo loop; each
    /// coefficient goes to the drive as a 16-bit word scaled by 2^14.
    /// </summary>
    public static class NotchFilterHelper
    {
        /// <summary>The servo loop rate in Hz the filter runs at.</summary>
        public const double SampleRate = 10000d;

        private const double Scale = 16384d;

        /// <summary>
        /// The coefficients of the notch at <paramref name="frequency"/> Hz, <paramref name="bandWidth"/>
        /// Hz wide. Type 0, a frequency outside 0 to half the loop rate or a bandwidth of 0 give the
        /// filter that passes everything.
        /// </summary>
        public static void Parse(int frequency, int bandWidth, int type, ref ushort b0, ref ushort b1, ref ushort b2, ref ushort a1, ref ushort a2)
        {
            if (type == 0 || frequency <= 0 || frequency >= SampleRate / 2 || bandWidth <= 0)
            {
                b0 = ToWord(1d);
                b1 = 0;
                b2 = 0;
                a1 = 0;
                a2 = 0;
                return;
            }

            double omega = 2d * Math.PI * frequency / SampleRate;
            double alpha = Math.Sin(omega) * bandWidth / (2d * frequency);
            double norm = 1d + alpha;
            b0 = ToWord(1d / norm);
            b1 = ToWord(-2d * Math.Cos(omega) / norm);
            b2 = ToWord(1d / norm);
            a1 = ToWord(-2d * Math.Cos(omega) / norm);
            a2 = ToWord((1d - alpha) / norm);
        }

        /// <summary>
        /// The frequency and bandwidth in Hz of the notch with these coefficients; both 0 for the
        /// filter that passes everything.
        /// </summary>
        public static void InvertParse(ushort b0, ushort b1, ushort b2, ushort a1, ushort a2, ref int frequency, ref int bandWidth)
        {
            double denominator1 = FromWord(a1);
            double denominator2 = FromWord(a2);
            if (denominator1 == 0d && denominator2 == 0d)
            {
                frequency = 0;
                bandWidth = 0;
                return;
            }

            double alpha = (1d - denominator2) / (1d + denominator2);
            double cosOmega = Math.Max(-1d, Math.Min(1d, -denominator1 * (1d + alpha) / 2d));
            double omega = Math.Acos(cosOmega);
            double f = omega * SampleRate / (2d * Math.PI);
            double sinOmega = Math.Sin(omega);
            frequency = (int)Math.Round(f);
            bandWidth = sinOmega == 0d ? 0 : (int)Math.Round(2d * alpha * f / sinOmega);
        }

        private static ushort ToWord(double coefficient)
        {
            return unchecked((ushort)(short)Math.Round(coefficient * Scale));
        }

        private static double FromWord(ushort word)
        {
            return unchecked((short)word) / Scale;
        }
    }
}
