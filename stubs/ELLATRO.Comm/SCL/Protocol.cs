// Stand-in for the outside ELLATRO.Comm library: bits of the drive's SCL protocol setting.
namespace ELLATRO.Comm.SCL
{
    /// <summary>
    /// Bits of the drive's protocol setting (an int).
    /// </summary>
    public static class Protocol
    {
        /// <summary>The drive answers at once, with no transmit delay (bit 8).</summary>
        public const int SyncResponse = 0x100;
    }
}
