namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        #region 8X4Y TSMX

        /// <summary>
        /// Input 1 of the 8X4Y TSMX I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_TSMX_1
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 8X4Y TSMX I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_TSMX_2
        {
            NotUsed
        }

        /// <summary>
        /// Input 1 of the 8X4Y TSMX I/O settings in position mode with pulse/direction input:
        /// carries the pulse signal.
        /// </summary>
        public enum InputOption8X4Y_TSMX_1_ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y TSMX I/O settings in position mode with pulse/direction input:
        /// carries the direction signal.
        /// </summary>
        public enum InputOption8X4Y_TSMX_2_ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 8X4Y TSMX I/O settings in position mode with CW/CCW pulse input: carries
        /// the CW pulses.
        /// </summary>
        public enum InputOption8X4Y_TSMX_1_ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y TSMX I/O settings in position mode with CW/CCW pulse input: carries
        /// the CCW pulses.
        /// </summary>
        public enum InputOption8X4Y_TSMX_2_ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 8X4Y TSMX I/O settings in position mode with A/B quadrature input:
        /// carries the A channel.
        /// </summary>
        public enum InputOption8X4Y_TSMX_1_ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y TSMX I/O settings in position mode with A/B quadrature input:
        /// carries the B channel.
        /// </summary>
        public enum InputOption8X4Y_TSMX_2_ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 8X4Y TSMX I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption8X4Y_TSMX_1_ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 8X4Y TSMX I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption8X4Y_TSMX_2_ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 8X4Y TSMX I/O settings in analog torque mode: direction or not used.
        /// </summary>
        public enum InputOption8X4Y_TSMX_2_ForAnalogTorqueMode
        {
            NotUsed,
            DirectionCWWhenClosed,
            DirectionCWWhenOpen
        }

        /// <summary>
        /// Input 3 of the 8X4Y TSMX I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption8X4Y_TSMX_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 3 of the 8X4Y TSMX I/O settings in velocity mode: servo on. The numbers are the
        /// ones its sync check derives from SERVO_ENABLE and TwoSpeeds_YN.
        /// </summary>
        public enum InputOption8X4Y_TSMX_3_ForVelocityMode
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ChangeSpeedTo = 6
        }

        /// <summary>
        /// Input 3 of the 8X4Y TSMX I/O settings in SCL mode: servo on. The numbers are the ones
        /// its sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption8X4Y_TSMX_3_ForSCLMode
        {
            NotUsedServoOn = 3,
            NotUsedServoOff = 5,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 3 of the 8X4Y TSMX I/O settings in EtherCAT mode: limit function of the X3/X4
        /// pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_TSMX_3_EC
        {
            NotUsed = 3,
            X3CWX4CCWLimitWhenClosed = 1,
            X3CWX4CCWLimitWhenOpen = 2,
            X3CWLimitWhenClosed = 4,
            X3CWLimitWhenOpen = 5,
            X4CCWLimitWhenClosed = 6,
            X4CCWLimitWhenOpen = 7,
            X3CCWX4CWLimitWhenClosed = 8,
            X3CCWX4CWLimitWhenOpen = 9,
            X3CCWLimitWhenClosed = 10,
            X3CCWLimitWhenOpen = 11,
            X4CWLimitWhenClosed = 12,
            X4CWLimitWhenOpen = 13
        }

        /// <summary>
        /// Input 4 of the 8X4Y TSMX I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption8X4Y_TSMX_4
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        /// <summary>
        /// Input 4 of the 8X4Y TSMX I/O settings in EtherCAT mode: limit function of the X3/X4
        /// pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_TSMX_4_EC
        {
            NotUsed = 3,
            X3CWX4CCWLimitWhenClosed = 1,
            X3CWX4CCWLimitWhenOpen = 2,
            X3CWLimitWhenClosed = 4,
            X3CWLimitWhenOpen = 5,
            X4CCWLimitWhenClosed = 6,
            X4CCWLimitWhenOpen = 7,
            X3CCWX4CWLimitWhenClosed = 8,
            X3CCWX4CWLimitWhenOpen = 9,
            X3CCWLimitWhenClosed = 10,
            X3CCWLimitWhenOpen = 11,
            X4CWLimitWhenClosed = 12,
            X4CWLimitWhenOpen = 13
        }

        /// <summary>
        /// Input 5 of the 8X4Y TSMX I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_TSMX_5
        {
            NotUsed
        }

        /// <summary>
        /// Input 6 of the 8X4Y TSMX I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_TSMX_6
        {
            NotUsed
        }

        /// <summary>
        /// Input 7 of the 8X4Y TSMX I/O settings: limit function of the X7/X8 pair. The value is
        /// the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_TSMX_7
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 8 of the 8X4Y TSMX I/O settings: limit function of the X7/X8 pair. The value is
        /// the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_TSMX_8
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 7 of the 8X4Y TSMX I/O settings in EtherCAT mode: touch probe.
        /// </summary>
        public enum InputOption8X4Y_TSMX_7_EC
        {
            TouchProb
        }

        /// <summary>
        /// Input 8 of the 8X4Y TSMX I/O settings in EtherCAT mode: emergency stop. The value is the
        /// EMERGENCY_STOP code.
        /// </summary>
        public enum InputOption8X4Y_TSMX_8_EC
        {
            EmgStopWhenClosed = 1,
            EmgStopWhenOpen = 2,
            TouchProb = 3
        }

        #endregion
    }
}
