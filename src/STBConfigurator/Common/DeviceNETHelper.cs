namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Error replies of the drive.
    /// </summary>
    public static class DeviceNETHelper
    {
        /// <summary>Mark before the error code of an error reply.</summary>
        public const string DeviceNETResponseEndingFlag = "?";
        /// <summary>An error reply: the mark, then an optional error code.</summary>
        public const string DeviceNETResponsePattern = @"\?\d*$";
    }
}
