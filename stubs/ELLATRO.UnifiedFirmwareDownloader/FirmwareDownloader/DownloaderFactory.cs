// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: creates download
// connections.
namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// Creates firmware download connections.
    /// </summary>
    public class DownloaderFactory
    {
        private static readonly DownloaderFactory Instance = new DownloaderFactory();

        /// <summary>The one factory.</summary>
        public static DownloaderFactory GetInstance()
        {
            return Instance;
        }

        /// <summary>A new, closed connection over <paramref name="communicationType"/>.</summary>
        public IFirmwareDownloader CreateCommunication(AppEnum.CommunicationType communicationType)
        {
            return new FirmwareConnection { m_CommunicationType = communicationType };
        }
    }
}
