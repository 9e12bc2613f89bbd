// Stand-in for the outside ELLATRO.Comm library: how the checksum of an SCL line is written.
namespace ELLATRO.Comm.SCL
{
    /// <summary>
    /// How <see cref="SCLWrapper"/> writes the checksum after a line when
    /// <see cref="SCLWrapper.UseCheckSum"/> is on. The checksum is the sum of the line's bytes
    /// (address included) and follows a ':' before the CR.
    /// </summary>
    public enum CheckSumFormat
    {
        /// <summary>The sum modulo 256 in decimal digits, e.g. "AL:141".</summary>
        Normal,

        /// <summary>One byte: the sum modulo 128 plus 128, so it is never a CR or a ':'.</summary>
        Binary,

        /// <summary>The sum modulo 256 as two upper-case hex digits, e.g. "AL:8D".</summary>
        Hex
    }
}
