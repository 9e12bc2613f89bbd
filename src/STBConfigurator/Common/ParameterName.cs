using ELLATRO.STBConfigurator.Model;

namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Write prefixes of the parameters the CANopen and EtherCAT exports write apart.
    /// </summary>
    public static class ParameterName
    {
        /// <summary>Running current.</summary>
        public static readonly string RMS_Current = OtherDataInfo.WriteCommand("MAX_CURRENT");
        /// <summary>Acceleration current ratio.</summary>
        public static readonly string ACCR_DCCRRatio = OtherDataInfo.WriteCommand("ACCEL_CURRENT");
        /// <summary>Maximum acceleration.</summary>
        public static readonly string PACCR = OtherDataInfo.WriteCommand("MAX_ACCEL");
        /// <summary>Maximum deceleration.</summary>
        public static readonly string PDCCR = OtherDataInfo.WriteCommand("MAX_DECEL");
        /// <summary>Maximum speed.</summary>
        public static readonly string MAX_Speed = OtherDataInfo.WriteCommand("MAX_SPEED");
        /// <summary>Positive coil voltage limit.</summary>
        public static readonly string PositiveCoilVoltLimit = OtherDataInfo.WriteCommand("COIL_VOLT_POS");
        /// <summary>Negative coil voltage limit.</summary>
        public static readonly string NegativeCoilVoltLimit = OtherDataInfo.WriteCommand("COIL_VOLT_NEG");
        /// <summary>Voltage boost.</summary>
        public static readonly string VoltageBoostPercent = OtherDataInfo.WriteCommand("VOLTAGE_BOOST");
        /// <summary>Commutation type.</summary>
        public static readonly string CommutationType = OtherDataInfo.WriteCommand("COMMUTATION");
        /// <summary>Analog filter.</summary>
        public static readonly string FilterFc = OtherDataInfo.WriteCommand("ANALOG_FILTER_GAIN");
        /// <summary>First IIR filter cut-off frequency.</summary>
        public static readonly string IIR1FilterCutOffFrequency = OtherDataInfo.WriteCommand("IIR1_FC");
        /// <summary>Second IIR filter cut-off frequency.</summary>
        public static readonly string IIR2FilterCutOffFrequency = OtherDataInfo.WriteCommand("IIR2_FC");
        /// <summary>Advanced tuning.</summary>
        public static readonly string ADVTune = OtherDataInfo.WriteCommand("ADV_TUNE");
        /// <summary>Foldback current multiplier.</summary>
        public static readonly string FoldbackCurrentMultiplier = OtherDataInfo.WriteCommand("FOLDBACK");
        /// <summary>Motor code.</summary>
        public static readonly string MotorCode = OtherDataInfo.WriteCommand("MOTOR_FLAG");
        /// <summary>High word of the EtherCAT address.</summary>
        public static readonly string EtherCATAddress_High = OtherDataInfo.WriteCommand("EC_ADDRESS_HIGH");
        /// <summary>Low word of the EtherCAT address.</summary>
        public static readonly string EtherCATAddress_Low = OtherDataInfo.WriteCommand("EC_ADDRESS_LOW");
        /// <summary>Drive name.</summary>
        public static readonly string EA_DriveName = OtherDataInfo.WriteCommand("DRIVE_NAME");
    }
}
