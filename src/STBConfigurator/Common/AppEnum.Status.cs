using ELLATRO.ControlHelper;

namespace ELLATRO.STBConfigurator.Common
{
    public static partial class AppEnum
    {
        #region Input and output status lists

        /// <summary>
        /// Input status lamps of a three-input drive; the number is the bit of the input word.
        /// </summary>
        public enum InputStatusList3X
        {
            X1 = 0,
            X2 = 1,
            X3 = 2
        }

        /// <summary>
        /// Input status lamps of a four-input drive.
        /// </summary>
        public enum InputStatusList4X
        {
            X1 = 0,
            X2 = 1,
            X3 = 2,
            X4 = 3
        }

        /// <summary>
        /// Input status lamps of a five-input drive.
        /// </summary>
        public enum InputStatusList5X
        {
            X1 = 0,
            X2 = 1,
            X3 = 2,
            X4 = 3,
            X5 = 4
        }

        /// <summary>
        /// Input status lamps of an eight-input integrated drive.
        /// </summary>
        public enum InputStatusList8X
        {
            X1 = 0,
            X2 = 1,
            X3 = 2,
            X4 = 3,
            X5 = 4,
            X6 = 5,
            X7 = 6,
            X8 = 7
        }

        /// <summary>
        /// Input status lamps of a six-input drive.
        /// </summary>
        public enum InputStatusList6XForSS
        {
            X1 = 0,
            X2 = 1,
            X3 = 2,
            X4 = 3,
            X5 = 4,
            X6 = 5
        }

        /// <summary>
        /// Input status lamps of an eight-input drive.
        /// </summary>
        public enum InputStatusList8XForSS
        {
            X1 = 0,
            X2 = 1,
            X3 = 2,
            X4 = 3,
            X5 = 4,
            X6 = 5,
            X7 = 6,
            X8 = 7
        }

        /// <summary>
        /// Output status lamps of a one-output drive; the number is the bit above the inputs.
        /// </summary>
        public enum OutputList1Y
        {
            Y1 = 0
        }

        /// <summary>
        /// Output status lamps of a two-output drive.
        /// </summary>
        public enum OutputList2Y
        {
            Y1 = 0,
            Y2 = 1
        }

        /// <summary>
        /// Output status lamps of a three-output drive.
        /// </summary>
        public enum OutputList3Y
        {
            Y1 = 0,
            Y2 = 1,
            Y3 = 2
        }

        /// <summary>
        /// Output status lamps of a four-output drive.
        /// </summary>
        public enum OutputList4Y
        {
            Y1 = 0,
            Y2 = 1,
            Y3 = 2,
            Y4 = 3
        }

        #endregion

        #region Alarms and drive status

        /// <summary>
        /// Faults of the alarm code; the number is the bit.
        /// </summary>
        public enum Faults
        {
            [EnumDescription("Position limit")]
            PositionLimit = 0,
            [EnumDescription("Over temperature")]
            OverTemperature = 3,
            [EnumDescription("Internal voltage")]
            InternalVoltage = 4,
            [EnumDescription("Over voltage")]
            OverVoltage = 5,
            [EnumDescription("Over current")]
            OverCurrent = 7,
            [EnumDescription("Open motor winding")]
            OpenMotorWinding = 8,
            [EnumDescription("Bad encoder")]
            BadEncoder = 9
        }

        /// <summary>
        /// Faults of the alarm code of an eight-input drive.
        /// </summary>
        public enum FaultsForSS
        {
            [EnumDescription("Position limit")]
            PositionLimit = 0,
            [EnumDescription("Over temperature")]
            OverTemperature = 3,
            [EnumDescription("Internal voltage")]
            InternalVoltage = 4,
            [EnumDescription("Over voltage")]
            OverVoltage = 5,
            [EnumDescription("Over current")]
            OverCurrent = 7,
            [EnumDescription("Open motor winding")]
            OpenMotorWinding = 8,
            [EnumDescription("Bad encoder")]
            BadEncoder = 9,
            [EnumDescription("Emergency stop")]
            EmergencyStop = 16
        }

        /// <summary>
        /// Faults of the alarm code of an EtherCAT drive.
        /// </summary>
        public enum FaultsForSSEtherCAT
        {
            [EnumDescription("Position limit")]
            PositionLimit = 0,
            [EnumDescription("Over temperature")]
            OverTemperature = 3,
            [EnumDescription("Internal voltage")]
            InternalVoltage = 4,
            [EnumDescription("Over voltage")]
            OverVoltage = 5,
            [EnumDescription("Over current")]
            OverCurrent = 7,
            [EnumDescription("Open motor winding")]
            OpenMotorWinding = 8,
            [EnumDescription("Bad encoder")]
            BadEncoder = 9,
            [EnumDescription("Emergency stop")]
            EmergencyStop = 16,
            [EnumDescription("Fieldbus communication error")]
            FieldbusError = 17
        }

        /// <summary>
        /// Warnings of the alarm code; the number is the bit.
        /// </summary>
        public enum Warnings
        {
            [EnumDescription("CCW limit")]
            CCWLimit = 1,
            [EnumDescription("CW limit")]
            CWLimit = 2,
            [EnumDescription("Under voltage")]
            UnderVoltage = 6,
            [EnumDescription("Communication error")]
            CommunicationError = 10,
            [EnumDescription("Bad flash")]
            BadFlash = 11,
            [EnumDescription("No move")]
            NoMove = 12,
            [EnumDescription("Blank Q segment")]
            BlankQSegment = 14
        }

        /// <summary>
        /// Bits of the drive's status code.
        /// </summary>
        public enum DriveStatus
        {
            [EnumDescription("Motor enabled")]
            MotorEnabled = 0,
            [EnumDescription("Sampling")]
            Sampling = 1,
            [EnumDescription("Drive fault")]
            DriveFault = 2,
            [EnumDescription("In position")]
            InPosition = 3,
            [EnumDescription("Moving")]
            MoveInProgress = 4,
            [EnumDescription("Jogging")]
            Jogging = 5,
            [EnumDescription("Stopping")]
            Stopping = 6,
            [EnumDescription("Waiting for input")]
            WaitingForInput = 7,
            [EnumDescription("Saving")]
            Saving = 8,
            [EnumDescription("Alarm present")]
            AlarmPresent = 9,
            [EnumDescription("Homing")]
            Homing = 10,
            [EnumDescription("Waiting on time")]
            WaitingOnTime = 11,
            [EnumDescription("Executing Q program")]
            ExecutingQProgram = 14,
            [EnumDescription("Initializing")]
            Initializing = 15
        }

        #endregion

        #region Monitor and sampling

        /// <summary>
        /// Pages of the monitor tab control, by index.
        /// </summary>
        public enum MonitorPage
        {
            BasicMonitor = 0,
            Gauge = 1,
            MotionMonitor = 2,
            OscilloScope = 3
        }

        /// <summary>
        /// Values a monitor box shows.
        /// </summary>
        public enum MonitorParameters
        {
            [EnumDescription("DC bus voltage (V)")]
            DCBusVoltage = 0,
            [EnumDescription("Drive temperature (°C)")]
            DriveTemp = 1,
            [EnumDescription("Actual current (A)")]
            ActualCurrent = 2,
            [EnumDescription("Actual speed (rps)")]
            ActualSpeed = 3,
            [EnumDescription("Pulse counter")]
            PulseCounter = 4,
            [EnumDescription("Command position")]
            CommandPosition = 5,
            [EnumDescription("Encoder position")]
            EncoderPosition = 6,
            [EnumDescription("Position error")]
            PositionError = 7
        }

        /// <summary>
        /// Direction of a sampled move.
        /// </summary>
        public enum SamplingDirection
        {
            CW = 0,
            CCW = 1
        }

        /// <summary>
        /// Values the drive samples.
        /// </summary>
        public enum SamplingParameters
        {
            PositionError = 0,
            ActualSpeed = 1,
            TargetSpeed = 2,
            Current = 3,
            SupplyVoltage = 4,
            VelocityError = 5
        }

        #endregion
    }
}
