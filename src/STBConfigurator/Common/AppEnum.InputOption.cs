using ELLATRO.ControlHelper;

namespace ELLATRO.STBConfigurator.Common
{
    public static partial class AppEnum
    {
        #region Inputs of four-input drives

        /// <summary>
        /// Input X1 of a four-input drive. The number is the drive's limit setting (DEFINE_LIMITS),
        /// which X1 and X2 share.
        /// </summary>
        public enum InputOption4X3Y_1
        {
            [EnumDescription("CW limit, active when closed")]
            CWLimitWhenClosed = 1,
            [EnumDescription("CW limit, active when open")]
            CWLimitWhenOpen = 2,
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Input X2 of a four-input drive, numbered as <see cref="InputOption4X3Y_1"/>.
        /// </summary>
        public enum InputOption4X3Y_2
        {
            [EnumDescription("CCW limit, active when closed")]
            CCWLimitWhenClosed = 1,
            [EnumDescription("CCW limit, active when open")]
            CCWLimitWhenOpen = 2,
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Input X2 of the 105A model, numbered as <see cref="InputOption4X3Y_1"/>.
        /// </summary>
        public enum InputOption4X3Y_2_105A
        {
            [EnumDescription("CCW limit, active when closed")]
            CCWLimitWhenClosed = 1,
            [EnumDescription("CCW limit, active when open")]
            CCWLimitWhenOpen = 2,
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Input X3 of a four-input drive: the servo enable input (SERVO_ENABLE 1 open, 2 closed,
        /// 3 not used) and the values the sync colouring compares with.
        /// </summary>
        public enum InputOption4X3Y_3
        {
            [EnumDescription("Servo on when open")]
            ServoOnWhenOpen = 1,
            [EnumDescription("Servo on when closed")]
            ServoOnWhenClosed = 2,
            [EnumDescription("Not used")]
            NotUsed = 3,
            [EnumDescription("Servo on")]
            ServoOn = 4,
            [EnumDescription("Servo")]
            Servo = 5,
            [EnumDescription("Servo on, reset alarm")]
            ServoOnResetAlarm = 6,
            [EnumDescription("Reset alarm")]
            ResetAlarm = 7
        }

        /// <summary>
        /// Input X3 of a four-input drive in SCL and Modbus mode.
        /// </summary>
        public enum InputOption4X3Y_3ForSCLMode
        {
            [EnumDescription("Servo on when open")]
            ServoOnWhenOpen = 1,
            [EnumDescription("Servo on when closed")]
            ServoOnWhenClosed = 2,
            [EnumDescription("Not used, servo on")]
            NotUsedServoOn = 3,
            [EnumDescription("Not used, servo off")]
            NotUsedServoOff = 4
        }

        /// <summary>
        /// Input X4 of a four-input drive: the alarm reset input (ALARM_RESET 1 closing, 2 opening).
        /// </summary>
        public enum InputOption4X3Y_4
        {
            [EnumDescription("Reset alarm when closing")]
            ResetAlarmClosing = 1,
            [EnumDescription("Reset alarm when opening")]
            ResetAlarmOpening = 2,
            [EnumDescription("Not used")]
            NotUsed = 3,
            [EnumDescription("Reset")]
            Reset = 4,
            [EnumDescription("Reset alarm")]
            ResetAlarm = 5
        }

        #endregion

        #region Inputs of eight-input drives

        /// <summary>
        /// Input X1 of an eight-input drive: a quadrature pulse input.
        /// </summary>
        public enum InputOption8X4Y_SS_1
        {
            [EnumDescription("Not used")]
            NotUsed = 0,
            [EnumDescription("Quadrature A")]
            QuadratureAPulse = 1,
            [EnumDescription("Quadrature B")]
            QuadratureBPulse = 2
        }

        /// <summary>
        /// Input X2 of an eight-input drive: the other quadrature pulse input.
        /// </summary>
        public enum InputOption8X4Y_SS_2
        {
            [EnumDescription("Not used")]
            NotUsed = 0,
            [EnumDescription("Quadrature A")]
            QuadratureAPulse = 1,
            [EnumDescription("Quadrature B")]
            QuadratureBPulse = 2
        }

        /// <summary>
        /// Input X3 of an eight-input drive. The number is the limit setting (DEFINE_LIMITS),
        /// which X3 and X4 share.
        /// </summary>
        public enum InputOption8X4Y_SS_3
        {
            [EnumDescription("X3 CW and X4 CCW limit, active when closed")]
            X3CWX4CCWLimitWhenClosed = 1,
            [EnumDescription("X3 CW and X4 CCW limit, active when open")]
            X3CWX4CCWLimitWhenOpen = 2,
            [EnumDescription("Not used")]
            NotUsed = 3,
            [EnumDescription("X3 CCW and X4 CW limit, active when closed")]
            X3CCWX4CWLimitWhenClosed = 4,
            [EnumDescription("X3 CCW and X4 CW limit, active when open")]
            X3CCWX4CWLimitWhenOpen = 5,
            [EnumDescription("X3 CW limit, active when closed")]
            X3CWLimitWhenClosed = 6,
            [EnumDescription("X3 CW limit, active when open")]
            X3CWLimitWhenOpen = 7,
            [EnumDescription("X3 CCW limit, active when closed")]
            X3CCWLimitWhenClosed = 8,
            [EnumDescription("X3 CCW limit, active when open")]
            X3CCWLimitWhenOpen = 9,
            [EnumDescription("X4 CW limit, active when closed")]
            X4CWLimitWhenClosed = 10,
            [EnumDescription("X4 CW limit, active when open")]
            X4CWLimitWhenOpen = 11,
            [EnumDescription("X4 CCW limit, active when closed")]
            X4CCWLimitWhenClosed = 12,
            [EnumDescription("X4 CCW limit, active when open")]
            X4CCWLimitWhenOpen = 13
        }

        /// <summary>
        /// Input X4 of an eight-input drive, numbered as <see cref="InputOption8X4Y_SS_3"/>.
        /// </summary>
        public enum InputOption8X4Y_SS_4
        {
            [EnumDescription("X3 CW and X4 CCW limit, active when closed")]
            X3CWX4CCWLimitWhenClosed = 1,
            [EnumDescription("X3 CW and X4 CCW limit, active when open")]
            X3CWX4CCWLimitWhenOpen = 2,
            [EnumDescription("Not used")]
            NotUsed = 3,
            [EnumDescription("X3 CCW and X4 CW limit, active when closed")]
            X3CCWX4CWLimitWhenClosed = 4,
            [EnumDescription("X3 CCW and X4 CW limit, active when open")]
            X3CCWX4CWLimitWhenOpen = 5,
            [EnumDescription("X3 CW limit, active when closed")]
            X3CWLimitWhenClosed = 6,
            [EnumDescription("X3 CW limit, active when open")]
            X3CWLimitWhenOpen = 7,
            [EnumDescription("X3 CCW limit, active when closed")]
            X3CCWLimitWhenClosed = 8,
            [EnumDescription("X3 CCW limit, active when open")]
            X3CCWLimitWhenOpen = 9,
            [EnumDescription("X4 CW limit, active when closed")]
            X4CWLimitWhenClosed = 10,
            [EnumDescription("X4 CW limit, active when open")]
            X4CWLimitWhenOpen = 11,
            [EnumDescription("X4 CCW limit, active when closed")]
            X4CCWLimitWhenClosed = 12,
            [EnumDescription("X4 CCW limit, active when open")]
            X4CCWLimitWhenOpen = 13
        }

        /// <summary>
        /// Input X5 of an eight-input drive: the servo enable input (SERVO_ENABLE).
        /// </summary>
        public enum InputOption8X4Y_SS_5
        {
            [EnumDescription("Servo on when open")]
            ServoOnWhenOpen = 1,
            [EnumDescription("Servo on when closed")]
            ServoOnWhenClosed = 2,
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Input X5 of an eight-input drive in SCL and Modbus mode.
        /// </summary>
        public enum InputOption8X4Y_SS_5ForSCLMode
        {
            [EnumDescription("Servo on when open")]
            ServoOnWhenOpen = 1,
            [EnumDescription("Servo on when closed")]
            ServoOnWhenClosed = 2,
            [EnumDescription("Not used, servo on")]
            NotUsedServoOn = 3,
            [EnumDescription("Not used, servo off")]
            NotUsedServoOff = 4
        }

        /// <summary>
        /// Input X5 of an eight-input drive in velocity mode.
        /// </summary>
        public enum InputOption8X4Y_SS_5ForVelocityMode
        {
            [EnumDescription("Not used")]
            NotUsed = 3,
            [EnumDescription("Change speed to")]
            ChangeSpeedTo = 4
        }

        /// <summary>
        /// Input X5 of an EtherCAT drive before the emergency stop input.
        /// </summary>
        public enum InputOption8X4Y_SS_5_ForEtherCAT
        {
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Input X5 of an EtherCAT drive: the emergency stop input (EMERGENCY_STOP_MI).
        /// </summary>
        public enum InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop
        {
            [EnumDescription("Emergency stop when closed")]
            EmgStopWhenClosed = 1,
            [EnumDescription("Emergency stop when open")]
            EmgStopWhenOpen = 2,
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Input X6 of an eight-input drive: the alarm reset input (ALARM_RESET).
        /// </summary>
        public enum InputOption8X4Y_SS_6
        {
            [EnumDescription("Reset alarm when closing")]
            ResetAlarmClosing = 1,
            [EnumDescription("Reset alarm when opening")]
            ResetAlarmOpening = 2,
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Input X7 of an eight-input drive.
        /// </summary>
        public enum InputOption8X4Y_SS_7
        {
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Input X7 of an EtherCAT drive.
        /// </summary>
        public enum InputOption8X4Y_SS_7ForEtherCAT
        {
            [EnumDescription("Touch probe")]
            TouchProb = 1
        }

        /// <summary>
        /// Input X8 of an eight-input drive.
        /// </summary>
        public enum InputOption8X4Y_SS_8
        {
            [EnumDescription("Not used")]
            NotUsed = 3
        }

        /// <summary>
        /// Input X8 of an EtherCAT drive.
        /// </summary>
        public enum InputOption8X4Y_SS_8ForEtherCAT
        {
            [EnumDescription("Touch probe")]
            TouchProb = 1
        }

        #endregion

        #region Sensor and home switch inputs

        /// <summary>
        /// Sensor inputs of a three-input drive for a move to sensor.
        /// </summary>
        public enum InputSelectionFor3X
        {
            X1 = 1,
            X2 = 2,
            X3 = 3
        }

        /// <summary>
        /// Sensor inputs of a four-input drive.
        /// </summary>
        public enum InputSelectionFor4X
        {
            X1 = 1,
            X2 = 2,
            X3 = 3,
            X4 = 4
        }

        /// <summary>
        /// Sensor inputs of an eight-input drive.
        /// </summary>
        public enum InputSelectionFor8X
        {
            X1 = 1,
            X2 = 2,
            X3 = 3,
            X4 = 4,
            X5 = 5,
            X6 = 6,
            X7 = 7,
            X8 = 8
        }

        /// <summary>
        /// Home switch choices of an EtherCAT drive; the number is the drive's home switch
        /// setting, three more than the list index.
        /// </summary>
        public enum HomeSwitchInputForEtherCAT
        {
            [EnumDescription("X1")]
            X1 = 3,
            [EnumDescription("X2")]
            X2 = 4,
            [EnumDescription("X3")]
            X3 = 5,
            [EnumDescription("Any limit")]
            AnyLimit = 6,
            [EnumDescription("X5")]
            X5 = 7,
            [EnumDescription("X6")]
            X6 = 8
        }

        /// <summary>
        /// Sensor level that ends a move to sensor.
        /// </summary>
        public enum StopCondition
        {
            Low = 0,
            High = 1
        }

        /// <summary>
        /// Direction of a move to sensor or homing.
        /// </summary>
        public enum MoveDirection
        {
            CW = 0,
            CCW = 1
        }

        #endregion
    }
}
