namespace ELLATRO.STBConfigurator.Model
{
    /// <summary>
    /// One drive model, a row of the drive model table (columns named as the properties).
    /// </summary>
    public class DriveModelsInfo
    {
        /// <summary>Company the model is sold by.</summary>
        public string Company_TX { get; set; } = string.Empty;
        /// <summary>Model number the drive reports.</summary>
        public int ModelNo_ID { get; set; }
        /// <summary>Sub model number (1 for 'A').</summary>
        public int SubModelNo_ID { get; set; }
        /// <summary>Short part number.</summary>
        public string PartNumber_TX { get; set; } = string.Empty;
        /// <summary>Full part number shown in the main window.</summary>
        public string FullPartNumber_TX { get; set; } = string.Empty;
        /// <summary>Product series.</summary>
        public string Series_TX { get; set; } = string.Empty;
        /// <summary>True for a drive integrated with its motor.</summary>
        public bool Integrated_YN { get; set; }
        /// <summary>True for an AC powered drive.</summary>
        public bool IsACDrive_YN { get; set; }
        /// <summary>True for a three-phase drive.</summary>
        public bool Phase3_YN { get; set; }
        /// <summary>True for a drive with Q programs.</summary>
        public bool IsQDrive_YN { get; set; }
        /// <summary>True for an RS-485 drive with an address.</summary>
        public bool IsRDrive_YN { get; set; }
        /// <summary>True for a step and direction drive.</summary>
        public bool IsPulseDir_YN { get; set; }
        /// <summary>True for a CANopen drive.</summary>
        public bool IsCANopen_YN { get; set; }
        /// <summary>True for an EtherCAT drive.</summary>
        public bool IsEtherCat_YN { get; set; }
        /// <summary>True for an EtherNet/IP drive.</summary>
        public bool IsEthernetIPDrive_YN { get; set; }
        /// <summary>True for an IP65 drive.</summary>
        public bool IsIP65_YN { get; set; }
        /// <summary>True when the drive has an Ethernet port.</summary>
        public bool SupportEthernet_YN { get; set; }
        /// <summary>True when the drive has a serial port.</summary>
        public bool SupportSerialPort_YN { get; set; }
        /// <summary>True when the IP recovery time can be set.</summary>
        public bool IPRecoveryTimeConfigurable_YN { get; set; }
        /// <summary>True when the node ID can be set.</summary>
        public bool NodeIDConfigurable_YN { get; set; }
        /// <summary>True when the power-up baud rate can be set.</summary>
        public bool PowerUpBaudRateConfigurable_YN { get; set; }
        /// <summary>True when the drive takes an encoder.</summary>
        public bool EncoderOption_YN { get; set; }
        /// <summary>Encoder counts per revolution.</summary>
        public int EncoderResolution_NR { get; set; }
        /// <summary>Highest running current (A).</summary>
        public double MaxCurrent_NR { get; set; }
        /// <summary>Highest speed (rps).</summary>
        public double MaxSpeed_NR { get; set; }
        /// <summary>Sampled counts per ampere.</summary>
        public double CurrentSampleRatio_NR { get; set; }
        /// <summary>Number of digital inputs.</summary>
        public int DigitalInputCount_NR { get; set; }
        /// <summary>Number of outputs.</summary>
        public int OutputCount_NR { get; set; }
        /// <summary>Number of analog inputs.</summary>
        public int AnalogInputCount_NR { get; set; }
        /// <summary>Input numbers, '|' separated, last input first.</summary>
        public string InputIndexArray_CD { get; set; } = string.Empty;
        /// <summary>Output numbers, '|' separated, last output first.</summary>
        public string OutputIndexArray_CD { get; set; } = string.Empty;
    }
}
