// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: which firmware fits a
// drive model.
namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// The firmware a drive model takes.
    /// </summary>
    public class ModelMatchInfo
    {
        /// <summary>Model number.</summary>
        public int ModelNo_ID { get; set; }

        /// <summary>Sub-model number.</summary>
        public byte SubModelNo_ID { get; set; }

        /// <summary>The drive name firmware for this model carries.</summary>
        public string MatchDrive_TX { get; set; }

        /// <summary>The boot loader this model needs.</summary>
        public string BootLoaderMatch_TX { get; set; }
    }
}
