namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        #region 8X4Y

        /// <summary>
        /// Input 1 of the 8X4Y I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_1
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 8X4Y I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_2
        {
            NotUsed
        }

        /// <summary>
        /// Input 1 of the 8X4Y I/O settings in position mode with pulse/direction input: carries
        /// the pulse signal.
        /// </summary>
        public enum InputOption8X4Y_1ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y I/O settings in position mode with pulse/direction input: carries
        /// the direction signal.
        /// </summary>
        public enum InputOption8X4Y_2ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 8X4Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CW pulses.
        /// </summary>
        public enum InputOption8X4Y_1ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CCW pulses.
        /// </summary>
        public enum InputOption8X4Y_2ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 8X4Y I/O settings in position mode with A/B quadrature input: carries the
        /// A channel.
        /// </summary>
        public enum InputOption8X4Y_1ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y I/O settings in position mode with A/B quadrature input: carries the
        /// B channel.
        /// </summary>
        public enum InputOption8X4Y_2ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 8X4Y I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption8X4Y_1ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 8X4Y I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption8X4Y_2ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 8X4Y I/O settings in analog torque mode: direction or not used.
        /// </summary>
        public enum InputOption8X4Y_2ForAnalogTorqueMode
        {
            NotUsed,
            DirectionCWWhenClosed,
            DirectionCWWhenOpen
        }

        /// <summary>
        /// Input 3 of the 8X4Y I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption8X4Y_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 3 of the 8X4Y I/O settings in SCL mode: servo on. The numbers are the ones its
        /// sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption8X4Y_3ForSCLMode
        {
            NotUsedServoOn = 4,
            NotUsedServoOff = 5,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 4 of the 8X4Y I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption8X4Y_4
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        /// <summary>
        /// Input 5 of the 8X4Y I/O settings: not used; 3 is the code its sync check expects.
        /// </summary>
        public enum InputOption8X4Y_5
        {
            NotUsed = 3
        }

        /// <summary>
        /// Input 5 of the 8X4Y I/O settings in velocity mode: change speed; 3 and 4 are the codes
        /// its sync check derives from TwoSpeeds_YN.
        /// </summary>
        public enum InputOption8X4Y_5ForVelocityMode
        {
            NotUsed = 3,
            ChangeSpeedTo = 4
        }

        /// <summary>
        /// Input 6 of the 8X4Y I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_6
        {
            NotUsed
        }

        /// <summary>
        /// Input 7 of the 8X4Y I/O settings: limit function of the X7/X8 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_7
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 7 of the 8X4Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X7/X8 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_7_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2,
            X7CWLimitWhenClosed = 4,
            X7CWLimitWhenOpen = 5,
            X8CCWLimitWhenClosed = 6,
            X8CCWLimitWhenOpen = 7
        }

        /// <summary>
        /// Input 7 of the 8X4Y I/O settings (firmware 105A): limit function of the X7/X8 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_7_105A
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2,
            X7CWLimitWhenClosed = 4,
            X7CWLimitWhenOpen = 5,
            X8CCWLimitWhenClosed = 6,
            X8CCWLimitWhenOpen = 7,
            X7CCWX8CWLimitWhenClosed = 8,
            X7CCWX8CWLimitWhenOpen = 9,
            X7CCWLimitWhenClosed = 10,
            X7CCWLimitWhenOpen = 11,
            X8CWLimitWhenClosed = 12,
            X8CWLimitWhenOpen = 13
        }

        /// <summary>
        /// Input 8 of the 8X4Y I/O settings: limit function of the X7/X8 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_8
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 8 of the 8X4Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X7/X8 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_8_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2,
            X7CWLimitWhenClosed = 4,
            X7CWLimitWhenOpen = 5,
            X8CCWLimitWhenClosed = 6,
            X8CCWLimitWhenOpen = 7
        }

        /// <summary>
        /// Input 8 of the 8X4Y I/O settings (firmware 105A): limit function of the X7/X8 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_8_105A
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2,
            X7CWLimitWhenClosed = 4,
            X7CWLimitWhenOpen = 5,
            X8CCWLimitWhenClosed = 6,
            X8CCWLimitWhenOpen = 7,
            X7CCWX8CWLimitWhenClosed = 8,
            X7CCWX8CWLimitWhenOpen = 9,
            X7CCWLimitWhenClosed = 10,
            X7CCWLimitWhenOpen = 11,
            X8CWLimitWhenClosed = 12,
            X8CWLimitWhenOpen = 13
        }

        #endregion

        #region 8X4Y SS

        /// <summary>
        /// Input 1 of the 8X4Y SS I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_SS_1
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 8X4Y SS I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_SS_2
        {
            NotUsed
        }

        /// <summary>
        /// Input 1 of the 8X4Y SS I/O settings in position mode with pulse/direction input: carries
        /// the pulse signal.
        /// </summary>
        public enum InputOption8X4Y_SS_1ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y SS I/O settings in position mode with pulse/direction input: carries
        /// the direction signal.
        /// </summary>
        public enum InputOption8X4Y_SS_2ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 8X4Y SS I/O settings in position mode with CW/CCW pulse input: carries
        /// the CW pulses.
        /// </summary>
        public enum InputOption8X4Y_SS_1ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y SS I/O settings in position mode with CW/CCW pulse input: carries
        /// the CCW pulses.
        /// </summary>
        public enum InputOption8X4Y_SS_2ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 8X4Y SS I/O settings in position mode with A/B quadrature input: carries
        /// the A channel.
        /// </summary>
        public enum InputOption8X4Y_SS_1ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 8X4Y SS I/O settings in position mode with A/B quadrature input: carries
        /// the B channel.
        /// </summary>
        public enum InputOption8X4Y_SS_2ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 8X4Y SS I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption8X4Y_SS_1ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 8X4Y SS I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption8X4Y_SS_2ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 8X4Y SS I/O settings in analog torque mode: direction or not used.
        /// </summary>
        public enum InputOption8X4Y_SS_2ForAnalogTorqueMode
        {
            NotUsed,
            DirectionCWWhenClosed,
            DirectionCWWhenOpen
        }

        /// <summary>
        /// Input 3 of the 8X4Y SS I/O settings: limit function of the X3/X4 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SS_3
        {
            NotUsed = 3,
            X3CWX4CCWLimitWhenClosed = 1,
            X3CWX4CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 3 of the 8X4Y SS I/O settings (firmware 103A for SSM, 102X for SS): limit function
        /// of the X3/X4 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SS_3_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X3CWX4CCWLimitWhenClosed = 1,
            X3CWX4CCWLimitWhenOpen = 2,
            X3CWLimitWhenClosed = 4,
            X3CWLimitWhenOpen = 5,
            X4CCWLimitWhenClosed = 6,
            X4CCWLimitWhenOpen = 7
        }

        /// <summary>
        /// Input 3 of the 8X4Y SS I/O settings (firmware 105A): limit function of the X3/X4 pair.
        /// The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SS_3_105A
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
        /// Input 4 of the 8X4Y SS I/O settings: limit function of the X3/X4 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SS_4
        {
            NotUsed = 3,
            X3CWX4CCWLimitWhenClosed = 1,
            X3CWX4CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 4 of the 8X4Y SS I/O settings (firmware 103A for SSM, 102X for SS): limit function
        /// of the X3/X4 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SS_4_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X3CWX4CCWLimitWhenClosed = 1,
            X3CWX4CCWLimitWhenOpen = 2,
            X3CWLimitWhenClosed = 4,
            X3CWLimitWhenOpen = 5,
            X4CCWLimitWhenClosed = 6,
            X4CCWLimitWhenOpen = 7
        }

        /// <summary>
        /// Input 4 of the 8X4Y SS I/O settings (firmware 105A): limit function of the X3/X4 pair.
        /// The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_SS_4_105A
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
        /// Input 5 of the 8X4Y SS I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption8X4Y_SS_5
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 5 of the 8X4Y SS I/O settings in velocity mode: servo on. The numbers are the ones
        /// its sync check derives from SERVO_ENABLE and TwoSpeeds_YN.
        /// </summary>
        public enum InputOption8X4Y_SS_5ForVelocityMode
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ChangeSpeedTo = 6
        }

        /// <summary>
        /// Input 5 of the 8X4Y SS I/O settings in SCL mode: servo on. The numbers are the ones its
        /// sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption8X4Y_SS_5ForSCLMode
        {
            NotUsedServoOn = 3,
            NotUsedServoOff = 5,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 5 of the 8X4Y SS I/O settings in EtherCAT mode: not used; 3 is the code its sync
        /// check expects.
        /// </summary>
        public enum InputOption8X4Y_SS_5_ForEtherCAT
        {
            NotUsed = 3
        }

        /// <summary>
        /// Input 6 of the 8X4Y SS I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption8X4Y_SS_6
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        /// <summary>
        /// Input 7 of the 8X4Y SS I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_SS_7
        {
            NotUsed
        }

        /// <summary>
        /// Input 8 of the 8X4Y SS I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_SS_8
        {
            NotUsed
        }

        /// <summary>
        /// Input 7 of the 8X4Y SS I/O settings in EtherCAT mode: touch probe.
        /// </summary>
        public enum InputOption8X4Y_SS_7ForEtherCAT
        {
            TouchProb
        }

        /// <summary>
        /// Input 8 of the 8X4Y SS I/O settings in EtherCAT mode: touch probe.
        /// </summary>
        public enum InputOption8X4Y_SS_8ForEtherCAT
        {
            TouchProb
        }

        #endregion
    }
}
