// Stand-in for the outside ELLATRO.CRC library: the 8-bit CRC of the drives' short binary frames.
namespace ELLATRO.CRC
{
    /// <summary>
    /// CRC-8 with the polynomial 0x07 and start value 0 (MSB first).
    /// </summary>
    public static class CRC8
    {
        /// <summary>
        /// Returns the CRC of <paramref name="length"/> bytes of <paramref name="data"/> from
        /// <paramref name="offset"/>.
        /// </summary>
        public static byte CalculateCRC(byte[] data, int offset, int length)
        {
            byte crc = 0;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x80) != 0 ? (byte)((crc << 1) ^ 0x07) : (byte)(crc << 1);
                }
            }
            return crc;
        }
    }
}
