// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: a connection to one drive
// that sends it firmware images and reports the progress.
using System;
using System.Collections.Generic;

namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// A firmware download connection.
    /// </summary>
    public interface IFirmwareDownloader
    {
        /// <summary>Raised when the connected drive reports its model.</summary>
        event EventHandler<ModelNoChangedEventArgs> DriveModelChanged;

        /// <summary>Raised with the number of parts of the download.</summary>
        event EventHandler<DownloadProgressChangedEventArgs> ProgressMaximumChanged;

        /// <summary>Raised with the number of parts sent so far.</summary>
        event EventHandler<DownloadProgressChangedEventArgs> CurrentProgressChanged;

        /// <summary>Raised when the download reaches another stage.</summary>
        event EventHandler<StageChangedEventArgs> StageChanged;

        /// <summary>The link to use.</summary>
        AppEnum.CommunicationType m_CommunicationType { get; set; }

        /// <summary>The port name (serial) or IP address (Ethernet, USB).</summary>
        string m_Address { get; set; }

        /// <summary>The baud rate of a serial link.</summary>
        int m_BaudRate { get; set; }

        /// <summary>True to close the connection when a download ends.</summary>
        bool m_AutoDisconnect { get; set; }

        /// <summary>The images to send.</summary>
        List<FirmwareInfo> m_FirmwareInfoList { get; set; }

        /// <summary>DSP firmware revision of the drive, empty when unknown.</summary>
        string m_DriveDSPRevision_TX { get; }

        /// <summary>ARM firmware revision of the drive, empty when unknown.</summary>
        string m_DriveARMRevision_TX { get; }

        /// <summary>FPGA firmware revision of the drive, empty when unknown.</summary>
        string m_DriveFPGARevision_TX { get; }

        /// <summary>Model number of the drive, 0 when unknown.</summary>
        int m_DriveModelNo_ID { get; }

        /// <summary>Sub-model number of the drive, 0 when unknown.</summary>
        byte m_DriveSubModelNo_ID { get; }

        /// <summary>True while the connection is open.</summary>
        bool IsOpen { get; }

        /// <summary>Opens the connection.</summary>
        void Open();

        /// <summary>Closes the connection.</summary>
        void Close();

        /// <summary>
        /// Sends <see cref="m_FirmwareInfoList"/> to the drive. With <paramref name="runInBackground"/>
        /// the download runs on its own thread and true is returned at once; otherwise the result
        /// of the download is returned.
        /// </summary>
        bool StartDownload(bool runInBackground);
    }
}
