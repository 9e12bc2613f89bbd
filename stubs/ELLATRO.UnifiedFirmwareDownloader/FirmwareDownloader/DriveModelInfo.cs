// Stand-in for the outside ELLATRO.UnifiedFirmwareDownloader library: a drive model as the
// downloader's caller lists it.
namespace ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader
{
    /// <summary>
    /// One drive model.
    /// </summary>
    public class DriveModelInfo
    {
        /// <summary>Model number.</summary>
        public int ModelNo_ID { get; set; }

        /// <summary>Sub-model number.</summary>
        public byte SubModelNo_ID { get; set; }

        /// <summary>Part number shown for the model.</summary>
        public string PartNumber_CD { get; set; }

        /// <summary>True when the model is still offered.</summary>
        public bool Active_YN { get; set; }

        /// <summary>True when the model speaks Modbus over USB.</summary>
        public bool ModbusUSB_YN { get; set; }

        /// <summary>True when the model speaks Modbus RTU.</summary>
        public bool ModbusRTU_YN { get; set; }

        /// <summary>True when the model has several cores.</summary>
        public bool SupportMultiCore_YN { get; set; }

        /// <summary>True when the model has two cores.</summary>
        public bool SupportDualCore_YN { get; set; }

        /// <summary>True when the model has a fieldbus.</summary>
        public bool SupportFieldbus_YN { get; set; }

        /// <summary>Description shown for the model.</summary>
        public string Description_TX { get; set; }

        /// <summary>The model's default address.</summary>
        public string DefaultAddress_TX { get; set; }

        /// <summary>Time the model needs to restart, in milliseconds.</summary>
        public int RecycleTime_NR { get; set; }

        /// <summary>Time the model needs to store firmware, in milliseconds.</summary>
        public int SaveTime_NR { get; set; }
    }
}
