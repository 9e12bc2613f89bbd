// Stand-in for the outside ELLATRO.Comm library: text and byte conversions of the link.
namespace ELLATRO.Comm.Core
{
    /// <summary>
    /// Conversions between the text of a command and the bytes on the link.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// The link's single-byte encoding (ISO-8859-1): every char 0..255 is one byte.
        /// </summary>
        internal static readonly System.Text.Encoding LinkEncoding = System.Text.Encoding.GetEncoding(28591);

        /// <summary>
        /// Returns the bytes of <paramref name="text"/>, one byte a character.
        /// </summary>
        public static byte[] String2ByteArray(string text)
        {
            return LinkEncoding.GetBytes(text ?? string.Empty);
        }
    }
}
