namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        #region 8X4Y SSDC

        /// <summary>
        /// Input 1 of the 8X4Y SSDC I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_SSDC_1
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 8X4Y SSDC I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_SSDC_2
        {
            NotUsed
        }

        /// <summary>
        /// Input 1 of the 8X4Y SSDC I/O settings in position mode with pulse/direction input:
        /// carries the pulse signal.
        /// </summary>
        public enum InputOption8X4Y_SSDC_1_ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y SSDC I/O settings in position mode with pulse/direction input:
        /// carries the direction signal.
        /// </summary>
        public enum InputOption8X4Y_SSDC_2_ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 8X4Y SSDC I/O settings in position mode with CW/CCW pulse input: carries
        /// the CW pulses.
        /// </summary>
        public enum InputOption8X4Y_SSDC_1_ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y SSDC I/O settings in position mode with CW/CCW pulse input: carries
        /// the CCW pulses.
        /// </summary>
        public enum InputOption8X4Y_SSDC_2_ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 8X4Y SSDC I/O settings in position mode with A/B quadrature input:
        /// carries the A channel.
        /// </summary>
        public enum InputOption8X4Y_SSDC_1_ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y SSDC I/O settings in position mode with A/B quadrature input:
        /// carries the B channel.
        /// </summary>
        public enum InputOption8X4Y_SSDC_2_ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 8X4Y SSDC I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption8X4Y_SSDC_1_ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 8X4Y SSDC I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption8X4Y_SSDC_2_ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 8X4Y SSDC I/O settings in analog torque mode: direction or not used.
        /// </summary>
        public enum InputOption8X4Y_SSDC_2_ForAnalogTorqueMode
        {
            NotUsed,
            DirectionCWWhenClosed,
            DirectionCWWhenOpen
        }

        /// <summary>
        /// Input 3 of the 8X4Y SSDC I/O settings: limit function of the X3/X4 pair. The value is
        /// the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SSDC_3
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
        /// Input 3 of the 8X4Y SSDC I/O settings with the DL40 limit options: limit function of the
        /// X3/X4 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SSDC_3_WithDL40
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
            X4CWLimitWhenOpen = 13,
            X3CWX4CCWLimitWhenClosedNoAlarm = 14,
            X3CWX4CCWLimitWhenOpenNoAlarm = 15,
            X3CWLimitWhenClosedNoAlarm = 16,
            X3CWLimitWhenOpenNoAlarm = 17,
            X4CCWLimitWhenClosedNoAlarm = 18,
            X4CCWLimitWhenOpenNoAlarm = 19,
            X3CCWX4CWLimitWhenClosedNoAlarm = 20,
            X3CCWX4CWLimitWhenOpenNoAlarm = 21,
            X3CCWLimitWhenClosedNoAlarm = 22,
            X3CCWLimitWhenOpenNoAlarm = 23,
            X4CWLimitWhenClosedNoAlarm = 24,
            X4CWLimitWhenOpenNoAlarm = 25
        }

        /// <summary>
        /// Input 4 of the 8X4Y SSDC I/O settings: limit function of the X3/X4 pair. The value is
        /// the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SSDC_4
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
        /// Input 4 of the 8X4Y SSDC I/O settings with the DL40 limit options: limit function of the
        /// X3/X4 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SSDC_4_WithDL40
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
            X4CWLimitWhenOpen = 13,
            X3CWX4CCWLimitWhenClosedNoAlarm = 14,
            X3CWX4CCWLimitWhenOpenNoAlarm = 15,
            X3CWLimitWhenClosedNoAlarm = 16,
            X3CWLimitWhenOpenNoAlarm = 17,
            X4CCWLimitWhenClosedNoAlarm = 18,
            X4CCWLimitWhenOpenNoAlarm = 19,
            X3CCWX4CWLimitWhenClosedNoAlarm = 20,
            X3CCWX4CWLimitWhenOpenNoAlarm = 21,
            X3CCWLimitWhenClosedNoAlarm = 22,
            X3CCWLimitWhenOpenNoAlarm = 23,
            X4CWLimitWhenClosedNoAlarm = 24,
            X4CWLimitWhenOpenNoAlarm = 25
        }

        /// <summary>
        /// Input 5 of the 8X4Y SSDC I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption8X4Y_SSDC_5
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 5 of the 8X4Y SSDC I/O settings in velocity mode: servo on. The numbers are the
        /// ones its sync check derives from SERVO_ENABLE and TwoSpeeds_YN.
        /// </summary>
        public enum InputOption8X4Y_SSDC_5_ForVelocityMode
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ChangeSpeedTo = 6
        }

        /// <summary>
        /// Input 5 of the 8X4Y SSDC I/O settings in SCL mode: servo on. The numbers are the ones
        /// its sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption8X4Y_SSDC_5_ForSCLMode
        {
            NotUsedServoOn = 3,
            NotUsedServoOff = 5,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 5 of the 8X4Y SSDC I/O settings in EtherCAT mode: not used; 3 is the code its sync
        /// check expects.
        /// </summary>
        public enum InputOption8X4Y_SSDC_5_ForEtherCAT
        {
            NotUsed = 3
        }

        /// <summary>
        /// Input 6 of the 8X4Y SSDC I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption8X4Y_SSDC_6
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        /// <summary>
        /// Input 7 of the 8X4Y SSDC I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_SSDC_7
        {
            NotUsed
        }

        /// <summary>
        /// Input 8 of the 8X4Y SSDC I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_SSDC_8
        {
            NotUsed
        }

        /// <summary>
        /// Input 7 of the 8X4Y SSDC I/O settings in EtherCAT mode: touch probe.
        /// </summary>
        public enum InputOption8X4Y_SSDC_7_ForEtherCAT
        {
            TouchProb
        }

        /// <summary>
        /// Input 8 of the 8X4Y SSDC I/O settings in EtherCAT mode: touch probe.
        /// </summary>
        public enum InputOption8X4Y_SSDC_8_ForEtherCAT
        {
            TouchProb
        }

        /// <summary>
        /// Input 8 of the 8X4Y SSDC I/O settings in EtherCAT mode: emergency stop. The value is the
        /// EMERGENCY_STOP code.
        /// </summary>
        public enum InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop
        {
            EmgStopWhenClosed = 1,
            EmgStopWhenOpen = 2,
            TouchProb = 3,
            EmgStopWhenClosedWarning = 5,
            EmgStopWhenOpenWarning = 6,
            EmgStopWhenClosedNoAlarm = 7,
            EmgStopWhenOpenNoAlarm = 8
        }

        #endregion
    }
}
