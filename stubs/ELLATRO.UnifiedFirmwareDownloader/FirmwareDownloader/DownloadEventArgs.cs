// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: the data of the
// downloader's events.
using System;

namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// A progress figure: the number of parts sent, or the number of parts in all.
    /// </summary>
    public class DownloadProgressChangedEventArgs : EventArgs
    {
        /// <summary>Creates the event data.</summary>
        public DownloadProgressChangedEventArgs(int progress)
        {
            this.Progress = progress;
        }

        /// <summary>The progress figure.</summary>
        public int Progress { get; private set; }
    }

    /// <summary>
    /// The stage a download has reached.
    /// </summary>
    public class StageChangedEventArgs : EventArgs
    {
        /// <summary>Creates the event data.</summary>
        public StageChangedEventArgs(AppEnum.EnumDownloadStage stage)
        {
            this.Stage = stage;
        }

        /// <summary>The stage reached.</summary>
        public AppEnum.EnumDownloadStage Stage { get; private set; }
    }

    /// <summary>
    /// The model the connected drive reported.
    /// </summary>
    public class ModelNoChangedEventArgs : EventArgs
    {
        /// <summary>Creates the event data.</summary>
        public ModelNoChangedEventArgs(int modelNo, byte subModelNo)
        {
            this.ModelNo_ID = modelNo;
            this.SubModelNo_ID = subModelNo;
        }

        /// <summary>Model number.</summary>
        public int ModelNo_ID { get; private set; }

        /// <summary>Sub-model number.</summary>
        public byte SubModelNo_ID { get; private set; }
    }
}
