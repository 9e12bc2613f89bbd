// Stand-in for the outside ELLATRO.CRC library: the 16-bit CRC of the drives' binary frames.
namespace ELLATRO.CRC
{
    /// <summary>
    /// CRC-16 with the reflected polynomial 0xA001 and start value 0xFFFF (the Modbus CRC).
    /// </summary>
    public static class CRC16
    {
        /// <summary>
        /// Returns the CRC of <paramref name="length"/> bytes of <paramref name="data"/> from
        /// <paramref name="offset"/>, low byte first.
        /// </summary>
        public static byte[] CalculateCRC(byte[] data, int offset, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    }
                    else
                    {
                        crc >>= 1;
                    }
                }
            }
            return new byte[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
    }
}
