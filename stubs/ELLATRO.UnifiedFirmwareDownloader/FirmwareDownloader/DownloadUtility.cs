// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: reads the firmware file
// the user picks. The whole file is one image.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// Helpers of a firmware download.
    /// </summary>
    public static class DownloadUtility
    {
        /// <summary>
        /// Reads <paramref name="fileName"/> into <paramref name="firmwareList"/>. Returns false and
        /// sets <paramref name="message"/> when the file cannot be read or is empty.
        /// </summary>
        public static bool LoadFirmwareFile(string fileName, ref List<FirmwareInfo> firmwareList, ref string message)
        {
            byte[] image;
            try
            {
                image = File.ReadAllBytes(fileName);
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return false;
            }
            if (image.Length == 0)
            {
                message = "The firmware file is empty.";
                return false;
            }
            Match revision = Regex.Match(Path.GetFileNameWithoutExtension(fileName), @"[Vv](\d+(\.\d+)*)$");
            firmwareList = new List<FirmwareInfo>();
            firmwareList.Add(new FirmwareInfo { DSPRev = revision.Success ? revision.Groups[1].Value : string.Empty, Image = image });
            return true;
        }
    }
}
