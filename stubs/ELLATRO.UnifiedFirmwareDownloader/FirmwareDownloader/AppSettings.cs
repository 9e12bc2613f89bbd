// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: the settings the caller
// hands to the downloader before a download.
using System.Collections.Generic;

namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// Settings shared by the downloader and its caller.
    /// </summary>
    public static class AppSettings
    {
        /// <summary>
        /// Drive models by model number * 1000 + sub-model number.
        /// </summary>
        public static Dictionary<int, DriveModelInfo> DriveModelDict { get; set; }

        /// <summary>
        /// Which firmware fits which drive, by model number * 1000 + sub-model number.
        /// </summary>
        public static Dictionary<int, ModelMatchInfo> ModelMatchDict { get; set; }

        /// <summary>
        /// True to send firmware without checking that it fits the drive; this stand-in learns
        /// no model from the drive, so it never checks.
        /// </summary>
        public static bool DontValidateMatchFWAndDrive { get; set; }

        /// <summary>
        /// The firmware file the user picked last.
        /// </summary>
        public static string LastFirmwareFilePath { get; set; }
    }
}
