namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// ALARM_OUTPUT codes; the combined members give the output 1 option number when
        /// MOTION_OUTPUT1 carries a position error function instead.
        /// </summary>
        public enum ALARM_OUTPUT
        {
            ClosedOnFault = 1,
            OpenOnFault = 2,
            NotUsed = 3,
            ClosedOnFault_InPositionErrorStatic = 4,
            OpenOnFault_InPositionErrorStatic = 5,
            ClosedOnFault_InPositionErrorDynamic = 9,
            OpenOnFault_InPositionErrorDynamic = 10,
        }

        /// <summary>
        /// BRAKE_OUTPUT codes.
        /// </summary>
        public enum BRAKE_OUTPUT
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
        }

        /// <summary>
        /// ALARM_OUTPUT codes as written for STF drives.
        /// </summary>
        public enum AlarmOption
        {
            OutputClosedWhenAlarm = 1,
            OutputOffWhenAlarm = 2,
            OffAlwaysValid = 3,
        }

        /// <summary>
        /// ALARM_OUTPUT codes as written for the SSDC four-axis layout.
        /// </summary>
        public enum AlarmOutType
        {
            ClosedLimitAndEmgAndAlmWithAlm = 1,
            OpenLimitAndEmgAndAlmWithAlm = 2,
        }

        /// <summary>
        /// The code that leaves an output parameter without a function.
        /// </summary>
        public enum BoolState
        {
            NONEEDEF = 3,
        }

        /// <summary>
        /// BRAKE_OUTPUT codes as written for STF drives.
        /// </summary>
        public enum BrakeOption
        {
            OffWhenReleaseBrakeAndOnWhenLockBrake = 1,
            OnWhenReleaseBrakeAndOffWhenLockBrake = 2,
            OffAlwaysValid = 3,
        }

        /// <summary>
        /// BRAKE_OUTPUT codes.
        /// </summary>
        public enum BrakeOut
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// The BRAKE_OUTPUT range that means a brake function on the 4X3Y layout.
        /// </summary>
        public enum BrakeOut4X3Y
        {
            ClosedToReleaseBrake = 1,
            OpenToReleaseBrake = 2,
        }

        /// <summary>
        /// BRAKE_OUTPUT codes as written for the SSDC four-axis layout.
        /// </summary>
        public enum BrakeOutType
        {
            OpenWithCloseLimitAndEmg = 1,
            CloseWithCloseLimitAndEmg = 2,
        }

        /// <summary>
        /// MOTION_OUTPUT codes as written for STF drives.
        /// </summary>
        public enum MotionOption
        {
            OutputClosedWhenMoving = 1,
            OutputOffWhenMoving = 2,
            AlarmsOption = 3,
            NotUseOption = 3,
            TimingOutputWithOpenFeature = 11,
        }

        /// <summary>
        /// MOTION_OUTPUT codes as written for the SSDC four-axis layout.
        /// </summary>
        public enum MotionOutType
        {
            OpenWithStaticInposAndMoveAndHaveOut = 1,
            ClosedWithStaticInposAndMoveAndHaveOut = 2,
            ClosedWithDynamicInposAndMoveAndHaveOut = 9,
            OpenWithDynamicInposAndMoveAndHaveOut = 10,
            TimingOutput = 11,
        }

        /// <summary>
        /// TACH_OUTPUT codes for the static position error on SS drives.
        /// </summary>
        public enum MotionOutput
        {
            OpenWhenInStaticPositionErrorForSS = 12,
            ClosedWhenInStaticPositionErrorForSS = 13,
        }

        /// <summary>
        /// MOTION_OUTPUT2 and MOTION_OUTPUT3 codes of the RS layout.
        /// </summary>
        public enum MotionOutput2
        {
            OpenWhenInStaticPositionError = 1,
            ClosedWhenInStaticPositionError = 2,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
        }

        /// <summary>
        /// MOTION_OUTPUT codes of the TXM34/TSM34P layout; Tach24 to Tach360 is the tach range.
        /// </summary>
        public enum MotionOutput3
        {
            OpenWhenInStaticPositionError = 1,
            ClosedWhenInStaticPositionError = 2,
            NotUsed = 3,
            Tach24 = 4,
            Tach360 = 8,
            ClosedWhenInDynamicPositionError = 9,
            OpenWhenInDynamicPositionError = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// MOTION_OUTPUT codes of the 4X3Y layout; Tach24 to Tach360 is the tach range.
        /// </summary>
        public enum MotionOutput4X3Y
        {
            Tach24 = 4,
            Tach360 = 8,
            ClosedWhenInPosition = 9,
            OpenWhenInPosition = 10,
            TimingOut = 11,
        }

        /// <summary>
        /// Tach output choices; the number is the motion or tach output code sent to the drive.
        /// </summary>
        public enum TachOutOption
        {
            Tach24 = 4,
            PulsesPR100 = 5,
            Tach360 = 8,
            Timing_Output = 11,
        }

        /// <summary>
        /// Output parameter codes of the 3X1Y layout.
        /// </summary>
        public enum DigitalOutputOption
        {
            IO_CLOSED = 1,
            IO_OPENED = 2,
            NotUsed = 3,
            IO_CLOSED_WhenPositionLessThan = 9,
            IO_OPEN_WhenPositionLessThan = 10,
            TimingOut_FWDHighRevLow = 11,
        }

        /// <summary>
        /// Input parameter codes (SERVO_ENABLE, ALARM_RESET).
        /// </summary>
        public enum DigitalInputOption
        {
            IO_CLOSED = 1,
            IO_OPENED = 2,
            NotUsed = 3,
        }

        /// <summary>
        /// SERVO_ENABLE codes; NotChange and above mean no servo enable input.
        /// </summary>
        public enum SERVO_ENABLE_VALUE
        {
            ON = 1,
            OFF = 2,
            NotChange = 3,
        }

        /// <summary>
        /// ALARM_RESET codes; NotChange and above mean no alarm reset input.
        /// </summary>
        public enum ALARM_RESET_VALUE
        {
            ON = 1,
            OFF = 2,
            NotChange = 3,
        }

        /// <summary>
        /// SERVO_ENABLE codes as written for STF drives.
        /// </summary>
        public enum ServoEnableOption
        {
            ServoOnWhenOpenAndServoOffWhenClosed = 1,
            ServoOnWhenClosedAndServoOffWhenOpen = 2,
            NotUsedServoOnAndFreeAlwaysValid = 3,
        }

        /// <summary>
        /// SERVO_ENABLE code written for the SSDC four-axis layout.
        /// </summary>
        public enum TriggerEvent
        {
            OnPositiveHighNegativeLow = 3,
        }

        /// <summary>
        /// EMERGENCY_STOP codes.
        /// </summary>
        public enum EmgType
        {
            ClosedWithAlm = 1,
            OpenWithAlm = 2,
            NoSettingEmg = 3,
            ClosedWithWarn = 5,
            OpenWithWarn = 6,
            ClosedWithoutAlm = 7,
            OpenWithoutAlm = 8,
        }

        /// <summary>
        /// EMERGENCY_STOP_MI codes of STF EtherCAT drives.
        /// </summary>
        public enum EMERGENCY_STOP_MI_VALUE
        {
            TaskStopContinue = 1,
            TaskStopServoOffContinue = 2,
        }

        /// <summary>
        /// PULSE_TYPE codes of STF drives: the low two bits are the signal type, bit 2 the direction.
        /// </summary>
        public enum InputModeOption
        {
            PulseDirection = 0,
            QuadratureAPulseAndQuadratureBPulse = 2,
            QuadratureBPulseAndQuadratureAPulse = 6,
        }

        /// <summary>
        /// The code compared for a general purpose input or output.
        /// </summary>
        public enum UndefinedIO
        {
            GPIn = 0,
        }

        /// <summary>
        /// Home switch sensors of EtherCAT drives; the number is ETHERCAT_HOMESWITCH, and
        /// NormallyOpen is the offset added for a switch active when open.
        /// </summary>
        public enum HomeSwitchForEtherCAT
        {
            Input = 0,
            X7 = 7,
            X8 = 8,
            NormallyOpen = 16,
        }

        /// <summary>
        /// Home switch sensors of the SSDC simple IO EtherCAT layout.
        /// </summary>
        public enum HomeSwitchForSSDCSimpleIOEtherCAT
        {
            X6 = 6,
            X7 = 7,
        }

        /// <summary>
        /// Home switch sensors of the SSDC-J layout.
        /// </summary>
        public enum HomeSwitchForSSDC_J
        {
            X7 = 7,
        }

        /// <summary>
        /// Home switch sensors of STF(H) EtherCAT drives; NormallyOpen is the open-switch offset.
        /// </summary>
        public enum HomeSwitchFor_STFH_EtherCAT
        {
            X7 = 7,
            NormallyOpen = 16,
        }

        /// <summary>
        /// Home switch sensors of TSMX EtherCAT drives without STO.
        /// </summary>
        public enum HomeSwitchFor_TSMX_EtherCAT_EC
        {
            X7 = 7,
        }

        /// <summary>
        /// Home switch sensors of TSMX EtherCAT drives with STO.
        /// </summary>
        public enum HomeSwitchFor_TSMX_EtherCAT_ECS
        {
            X7 = 7,
        }

        /// <summary>
        /// Home switch choice shown when no sensor is used.
        /// </summary>
        public enum HomeSwitchOption
        {
            None = 0,
        }
    }
}
