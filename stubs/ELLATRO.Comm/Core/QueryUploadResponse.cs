// Stand-in for the outside ELLATRO.Comm library: the outcome of reading or saving a Q program segment.
namespace ELLATRO.Comm.Core
{
    /// <summary>
    /// Outcome of <see cref="ELLATRO.Comm.SCL.SCLWrapper.ExecuteQueueUpload"/> and
    /// <see cref="ELLATRO.Comm.SCL.SCLWrapper.ExecuteQueueSave"/>.
    /// </summary>
    public enum QueryUploadResponse
    {
        /// <summary>The drive answered and the segment was read or saved.</summary>
        OK = 0,

        /// <summary>Same as <see cref="OK"/>.</summary>
        Success = OK,

        /// <summary>Same as <see cref="OK"/>.</summary>
        Successful = OK,

        /// <summary>The segment read holds no line.</summary>
        NoLine,

        /// <summary>A parameter is out of range (the segment number).</summary>
        ParaError,

        /// <summary>The drive is locked by a password and refused ("?").</summary>
        PasswordProtected,

        /// <summary>The link is closed, failed, or the drive did not answer in time.</summary>
        SendError,

        /// <summary>Another thread held the link.</summary>
        ThreadError
    }
}
