// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: its enums. They sit in the
// namespace AppEnum (not a class) so that files importing the downloader's namespace still see
// their program's own AppEnum class without ambiguity.
namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader.AppEnum
{
    /// <summary>
    /// The link a firmware downloader talks over.
    /// </summary>
    public enum CommunicationType
    {
        /// <summary>A serial port.</summary>
        SerialPort,

        /// <summary>USB.</summary>
        USB,

        /// <summary>Ethernet.</summary>
        Ethernet
    }

    /// <summary>
    /// The stages of a firmware download.
    /// </summary>
    public enum EnumDownloadStage
    {
        /// <summary>Connected, nothing sent yet.</summary>
        Ready,

        /// <summary>The images are being sent.</summary>
        Downloading,

        /// <summary>The drive is storing the received image.</summary>
        Saving,

        /// <summary>Every image was sent and stored.</summary>
        Complete,

        /// <summary>The drive refused or did not answer.</summary>
        Failed
    }
}
