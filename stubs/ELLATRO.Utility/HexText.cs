// Stand-in for the hex text converters of the outside ELLATRO.Utility library.
using System;
using System.Text;

namespace ELLATRO.Utility
{
    /// <summary>
    /// Converts hex text to the characters it encodes.
    /// </summary>
    public static class MyString
    {
        /// <summary>
        /// Each pair of hex digits becomes one character of that code (0-255), e.g. "4142" gives "AB".
        /// </summary>
        public static string ConvertHexStringToString(string hex)
        {
            StringBuilder text = new StringBuilder(hex.Length / 2);
            for (int i = 0; i + 1 < hex.Length; i += 2)
            {
                text.Append((char)Convert.ToByte(hex.Substring(i, 2), 16));
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// Converts hex text to numbers.
    /// </summary>
    public static class StringConvertor
    {
        /// <summary>
        /// The number written in hex by <paramref name="hex"/>, e.g. "A4D8" gives 42200.
        /// </summary>
        public static int ConverHexString2Hexadecimal(string hex)
        {
            return Convert.ToInt32(hex, 16);
        }
    }
}
