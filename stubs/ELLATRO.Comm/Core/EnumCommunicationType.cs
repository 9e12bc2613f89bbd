// Stand-in for the outside ELLATRO.Comm library: the kinds of link a communication wrapper can use.
namespace ELLATRO.Comm.Core
{
    /// <summary>
    /// The link a <see cref="ELLATRO.Comm.SCL.SCLWrapper"/> talks over.
    /// </summary>
    public enum EnumCommunicationType
    {
        /// <summary>A serial port (RS-232 or RS-485).</summary>
        SerialPort,

        /// <summary>Ethernet, UDP datagrams.</summary>
        UDP,

        /// <summary>Ethernet, TCP. Not opened by this library; callers only compare with it.</summary>
        TCP,

        /// <summary>USB. With no USB device on this machine it reaches the drive stand-in over UDP.</summary>
        USB
    }
}
