// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: one firmware image read
// from a firmware file.
namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// A firmware image and its revision.
    /// </summary>
    public class FirmwareInfo
    {
        /// <summary>
        /// The revision of the image, taken from the file name ("..._V1.02.bin" gives "1.02");
        /// empty when the name carries none.
        /// </summary>
        public string DSPRev { get; internal set; }

        /// <summary>The bytes sent to the drive.</summary>
        internal byte[] Image { get; set; }
    }
}
