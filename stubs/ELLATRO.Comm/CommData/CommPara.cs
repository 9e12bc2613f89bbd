// Stand-in for the outside ELLATRO.Comm library: answers of the drive and the Q program download messages.
namespace ELLATRO.Comm.CommData
{
    /// <summary>
    /// Answers the drive gives and the messages shown when a Q program download fails.
    /// </summary>
    public static class CommPara
    {
        /// <summary>Answer to a line the drive has stored in its program buffer.</summary>
        public const string ACKNOWLEDGE = "*";

        /// <summary>Answer to a line the drive refused (bad checksum or unknown).</summary>
        public const string ACKNOWLEDGE_ERROR = "?";

        /// <summary>{0}: the line refused.</summary>
        public const string Q_PROGRAM_CHECKSUM_ERROR = "The drive refused the line \"{0}\" (checksum or syntax error).";

        /// <summary>{0}: the line sent.</summary>
        public const string Q_PROGRAM_UNKNOW_RESPONSE = "No answer from the drive to the line \"{0}\".";

        /// <summary>{0}: the answer, {1}: the line sent.</summary>
        public const string Q_PROGRAM_DOWNLOAD_ERROR = "Unexpected answer \"{0}\" to the line \"{1}\".";

        /// <summary>Shown when the segment cannot be read back.</summary>
        public const string Q_PROGRAM_UPLOAD_ERROR = "The program could not be read back from the drive.";

        /// <summary>Shown when the segment read back has another number of lines.</summary>
        public const string Q_PROGRAM_COUNT_NOT_MATCH = "The program read back from the drive does not have the number of lines sent.";

        /// <summary>{0}: the segment, {1}: the line number, {2}: more detail.</summary>
        public const string Q_PROGRAM_CHECK_MESSAGE = "Segment {0}, line {1} is not valid. {2}";

        /// <summary>Asked after <see cref="Q_PROGRAM_CHECK_MESSAGE"/>.</summary>
        public const string Q_PROGRAM_CHECK_ASK = "\r\nDownload it anyway?";

        /// <summary>Caption of the check message.</summary>
        public const string Q_PROGRAM_CHECK_WARNING = "Q Program";
    }
}
