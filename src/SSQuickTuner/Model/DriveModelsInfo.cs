namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// What one drive model (model and sub-model number) has and supports, as the drive model
    /// table lists it.
    /// </summary>
    public class DriveModelsInfo
    {
        /// <summary>Model number.</summary>
        public int ModelNo_ID { get; set; }

        /// <summary>Sub-model number.</summary>
        public int SubModelNo_ID { get; set; }

        /// <summary>Part number of the family.</summary>
        public string PartNumber_TX { get; set; }

        /// <summary>Full part number of the model and sub-model.</summary>
        public string FullPartNumber_TX { get; set; }

        /// <summary>Series name.</summary>
        public string Series_TX { get; set; }

        /// <summary>Motor series the drive runs, separated by '|'.</summary>
        public string SupportMotorSeries_TX { get; set; }

        /// <summary>Input numbers, separated by '|'.</summary>
        public string InputIndexArray_CD { get; set; }

        /// <summary>Output numbers, separated by '|'.</summary>
        public string OutputIndexArray_CD { get; set; }

        /// <summary>Limit input numbers, separated by '|'.</summary>
        public string LimitInputArray_TX { get; set; }

        /// <summary>Number of axes.</summary>
        public int AxisNumber_NR { get; set; }

        /// <summary>Number of digital inputs.</summary>
        public int DigitalInputCount_NR { get; set; }

        /// <summary>Number of digital outputs.</summary>
        public int OutputCount_NR { get; set; }

        /// <summary>Number of analog inputs.</summary>
        public int AnalogInputCount_NR { get; set; }

        /// <summary>Maximum continuous current.</summary>
        public double MaxCurrent_NR { get; set; }

        /// <summary>Maximum peak current.</summary>
        public double PeakCurrent_NR { get; set; }

        /// <summary>Maximum speed.</summary>
        public double MaxSpeed_NR { get; set; }

        /// <summary>Maximum smoothing filter.</summary>
        public int MaxSmoothFilter_NR { get; set; }

        /// <summary>Encoder resolution.</summary>
        public int EncoderResolution_NR { get; set; }

        /// <summary>Scale of sampled current values.</summary>
        public double CurrentSampleRatio_NR { get; set; }

        /// <summary>Servo loop rate.</summary>
        public double PIDRateSV_NR { get; set; }

        /// <summary>True for a step drive, false for a servo drive.</summary>
        public bool StepDrive_YN { get; set; }

        /// <summary>True for a drive built into its motor.</summary>
        public bool Integrated_YN { get; set; }

        /// <summary>True for an AC powered drive.</summary>
        public bool IsACDrive_YN { get; set; }

        /// <summary>True when the drive runs Q programs.</summary>
        public bool IsQDrive_YN { get; set; }

        /// <summary>True for a drive with RS-485.</summary>
        public bool IsRDrive_YN { get; set; }

        /// <summary>True for a CANopen drive.</summary>
        public bool IsCANopen_YN { get; set; }

        /// <summary>True for an EtherCAT drive.</summary>
        public bool IsEtherCat_YN { get; set; }

        /// <summary>True for an IP65 drive.</summary>
        public bool IsIP65_YN { get; set; }

        /// <summary>True for a pulse and direction drive.</summary>
        public bool IsPulseDir_YN { get; set; }

        /// <summary>True for a three-phase drive.</summary>
        public bool Phase3_YN { get; set; }

        /// <summary>True when the drive has safe torque off.</summary>
        public bool HasSTO_YN { get; set; }

        /// <summary>True when the motor encoder is absolute.</summary>
        public bool AbsoluteEncoder_YN { get; set; }

        /// <summary>True when an encoder is fitted.</summary>
        public bool EncoderOption_YN { get; set; }

        /// <summary>True when the drive runs only in velocity mode.</summary>
        public bool OnlyVelocityMode_YN { get; set; }

        /// <summary>True when operation mode 3 is supported.</summary>
        public bool SupportOM3Mode_YN { get; set; }

        /// <summary>True when full closed loop is supported.</summary>
        public bool SupportFullColsedLoop_YN { get; set; }

        /// <summary>True when Modbus is supported.</summary>
        public bool SupportModbus_YN { get; set; }

        /// <summary>True when Ethernet is supported.</summary>
        public bool SupportEthernet_YN { get; set; }

        /// <summary>True when USB is supported.</summary>
        public bool SupportUSB_YN { get; set; }

        /// <summary>True when the communication watchdog is supported.</summary>
        public bool SupportCommunicationWatchDog_YN { get; set; }

        /// <summary>True when the node ID can be set.</summary>
        public bool NodeIDConfigurable_YN { get; set; }

        /// <summary>True when the CANopen node ID can be set.</summary>
        public bool CANopenNodeIDConfigurable_YN { get; set; }

        /// <summary>True when the drive has an EtherCAT node ID switch.</summary>
        public bool HasEtherCATNodeIDSwitch_YN { get; set; }

        /// <summary>True when the drive has IP address switches.</summary>
        public bool HaveIPAddressSwitches_YN { get; set; }

        /// <summary>True when the IP recovery time can be set.</summary>
        public bool IPRecoveryTimeConfigurable_YN { get; set; }

        /// <summary>True when the power-up baud rate can be set.</summary>
        public bool PowerUpBaudRateConfigurable_YN { get; set; }
    }
}
