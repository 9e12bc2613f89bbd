// Stand-in for the outside ELLATRO.Comm library: the commands that load a Q program segment into the drive.
namespace ELLATRO.Comm.CommData
{
    /// <summary>
    /// Commands of the Q program download: start, send the lines (each answered
    /// <see cref="CommPara.ACKNOWLEDGE"/>), store them as a segment, end.
    /// </summary>
    public static class SerialCommandDictionary
    {
        /// <summary>Starts a download: the drive empties its program buffer and stores the lines that follow.</summary>
        public const string Q_PROGRAM_START_DOWNLOAD = "SV=0";

        /// <summary>{0}: the segment (1-12) the buffered lines are stored as.</summary>
        public const string Q_PROGRAM_AXIS_DOWNLOAD = "QDEF={0},0";

        /// <summary>Ends a download; sent before a start too, to close one left open.</summary>
        public const string Q_PROGRAM_END_DOWNLOAD = "PASSWORD=ELLATRO";

        /// <summary>Stops the program running on the drive.</summary>
        public const string Q_PROGRAM_STOP = "QSTOP";
    }
}
