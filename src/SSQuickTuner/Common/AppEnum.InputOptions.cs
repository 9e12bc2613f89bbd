// Input options of the I/O settings pages: one enum per layout, input and mode. Where an option is
// stored on the drive, its number is the drive's code: DEFINE_LIMITS for a limit pair (1 both limits
// active when closed, 2 when open, 3 not used; the other codes add single and swapped limits, and
// the NoAlarm ones of the DL40 lists follow on from 14), SERVO_ENABLE (1 on when open, 2 on when
// closed, 3 not used), ALARM_RESET (1 reset on closing, 2 on opening, 3 not used), EMERGENCY_STOP
// and PULSE_TYPE. Options stored nowhere keep their declaration order.
namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        #region 2X0Y TSMX17 MY

        /// <summary>
        /// Input 3 of the 2X0Y TSMX17 MY I/O settings: limit function of the X3/X4 pair. The value
        /// is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption2X0Y_TSMX17_MY_3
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
        /// Input 4 of the 2X0Y TSMX17 MY I/O settings: limit function of the X3/X4 pair. The value
        /// is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption2X0Y_TSMX17_MY_4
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

        #endregion

        #region 2X1Y STF

        /// <summary>
        /// Input 1 of the 2X1Y STF I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption2X1Y_STF_1
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 2X1Y STF I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption2X1Y_STF_2
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        #endregion

        #region 3X0Y TSMX24 MY

        /// <summary>
        /// Input 7 of the 3X0Y TSMX24 MY I/O settings: general purpose.
        /// </summary>
        public enum InputOption3X0Y_TSMX24_MY_7
        {
            NotUsed
        }

        #endregion

        #region 3X1Y

        /// <summary>
        /// Input 1 of the 3X1Y I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption3X1Y_1
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 3X1Y I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption3X1Y_2
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 3X1Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X1/X2 pair. The value is the DEFINE_LIMITS code, the same on both inputs;
        /// DirectionCW and DirectionCCW stand for the direction codes 3 and 4 of CONTROL_MODE.
        /// </summary>
        public enum InputOption3X1Y_1_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCW = 3,
            DirectionCCW = 4
        }

        /// <summary>
        /// Input 2 of the 3X1Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X1/X2 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption3X1Y_2_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 3X1Y I/O settings (firmware 105A): limit function of the X1/X2 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs; DirectionCW and DirectionCCW
        /// stand for the direction codes 3 and 4 of CONTROL_MODE.
        /// </summary>
        public enum InputOption3X1Y_1_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCW = 3,
            DirectionCCW = 4
        }

        /// <summary>
        /// Input 2 of the 3X1Y I/O settings (firmware 105A): limit function of the X1/X2 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption3X1Y_2_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 3X1Y I/O settings in position mode with pulse/direction input: carries
        /// the pulse signal.
        /// </summary>
        public enum InputOption3X1Y_1ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 3X1Y I/O settings in position mode with pulse/direction input: carries
        /// the direction signal.
        /// </summary>
        public enum InputOption3X1Y_2ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 3X1Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CW pulses.
        /// </summary>
        public enum InputOption3X1Y_1ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 3X1Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CCW pulses.
        /// </summary>
        public enum InputOption3X1Y_2ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 3X1Y I/O settings in position mode with A/B quadrature input: carries the
        /// A channel.
        /// </summary>
        public enum InputOption3X1Y_1ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 3X1Y I/O settings in position mode with A/B quadrature input: carries the
        /// B channel.
        /// </summary>
        public enum InputOption3X1Y_2ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 3X1Y I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption3X1Y_1ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 3X1Y I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption3X1Y_2ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 3X1Y I/O settings in analog torque mode (firmware 103A for SSM, 102X for
        /// SS): direction, or the X1/X2 limit codes of DEFINE_LIMITS mirrored from input 1.
        /// </summary>
        public enum InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCWWhenClosed = 4,
            DirectionCWWhenOpen = 5
        }

        /// <summary>
        /// Input 2 of the 3X1Y I/O settings in analog torque mode (firmware 105A): direction, or
        /// the X1/X2 limit codes of DEFINE_LIMITS mirrored from input 1.
        /// </summary>
        public enum InputOption3X1Y_2ForAnalogTorqueMode_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCWWhenClosed = 4,
            DirectionCWWhenOpen = 5
        }

        /// <summary>
        /// Input 3 of the 3X1Y I/O settings: servo on or alarm reset. The numbers are the ones its
        /// sync check derives from SERVO_ENABLE and ALARM_RESET.
        /// </summary>
        public enum InputOption3X1Y_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ResetAlarmClosing = 4,
            ResetAlarmOpening = 5
        }

        /// <summary>
        /// Input 3 of the 3X1Y I/O settings in velocity mode: servo on or alarm reset. The numbers
        /// are the ones its sync check derives from SERVO_ENABLE, ALARM_RESET and TwoSpeeds_YN.
        /// </summary>
        public enum InputOption3X1Y_3ForVelocityMode
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ResetAlarmClosing = 4,
            ResetAlarmOpening = 5,
            ChangeSpeedTo = 6
        }

        /// <summary>
        /// Input 3 of the 3X1Y I/O settings in SCL mode: servo on or alarm reset. The numbers are
        /// the ones its sync check derives from SERVO_ENABLE, ALARM_RESET and OPERATION_MODE.
        /// </summary>
        public enum InputOption3X1Y_3ForSCLMode
        {
            NotUsedServoOn = 7,
            NotUsedServoOff = 8,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ResetAlarmClosing = 4,
            ResetAlarmOpening = 5
        }

        #endregion

        #region 4X2Y

        /// <summary>
        /// Input 1 of the 4X2Y I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X2Y_1
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 4X2Y I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X2Y_2
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 4X2Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X1/X2 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X2Y_1_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 4X2Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X1/X2 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X2Y_2_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 4X2Y I/O settings (firmware 105A): limit function of the X1/X2 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X2Y_1_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 4X2Y I/O settings (firmware 105A): limit function of the X1/X2 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X2Y_2_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 4X2Y I/O settings in position mode with pulse/direction input: carries
        /// the pulse signal.
        /// </summary>
        public enum InputOption4X2Y_1ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 4X2Y I/O settings in position mode with pulse/direction input: carries
        /// the direction signal.
        /// </summary>
        public enum InputOption4X2Y_2ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 4X2Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CW pulses.
        /// </summary>
        public enum InputOption4X2Y_1ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 4X2Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CCW pulses.
        /// </summary>
        public enum InputOption4X2Y_2ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 4X2Y I/O settings in position mode with A/B quadrature input: carries the
        /// A channel.
        /// </summary>
        public enum InputOption4X2Y_1ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 4X2Y I/O settings in position mode with A/B quadrature input: carries the
        /// B channel.
        /// </summary>
        public enum InputOption4X2Y_2ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 4X2Y I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption4X2Y_1ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 4X2Y I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption4X2Y_2ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 4X2Y I/O settings in analog torque mode (firmware 103A for SSM, 102X for
        /// SS): direction, or the X1/X2 limit codes of DEFINE_LIMITS mirrored from input 1.
        /// </summary>
        public enum InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCWWhenClosed = 4,
            DirectionCWWhenOpen = 5
        }

        /// <summary>
        /// Input 2 of the 4X2Y I/O settings in analog torque mode (firmware 105A): direction, or
        /// the X1/X2 limit codes of DEFINE_LIMITS mirrored from input 1.
        /// </summary>
        public enum InputOption4X2Y_2ForAnalogTorqueMode_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCWWhenClosed = 4,
            DirectionCWWhenOpen = 5
        }

        /// <summary>
        /// Input 3 of the 4X2Y I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption4X2Y_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 3 of the 4X2Y I/O settings in SCL mode: servo on. The numbers are the ones its
        /// sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption4X2Y_3ForSCLMode
        {
            NotUsedServoOn = 7,
            NotUsedServoOff = 8,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 4 of the 4X2Y I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption4X2Y_4
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        /// <summary>
        /// Input 4 of the 4X2Y I/O settings in velocity mode: alarm reset. The value is the
        /// ALARM_RESET code, or 6 for the second speed.
        /// </summary>
        public enum InputOption4X2Y_4ForVelocityMode
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2,
            ChangeSpeedTo = 6
        }

        #endregion

        #region 4X2Y CSM

        /// <summary>
        /// Input 1 of the 4X2Y CSM I/O settings in velocity mode: general purpose.
        /// </summary>
        public enum InputOption4X2Y_CSM_1_ForVelocityMode
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 4X2Y CSM I/O settings in velocity mode: general purpose.
        /// </summary>
        public enum InputOption4X2Y_CSM_2_ForVelocityMode
        {
            NotUsed
        }

        /// <summary>
        /// Input 3 of the 4X2Y CSM I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption4X2Y_CSM_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 1,
            ServoOnWhenOpen = 2
        }

        /// <summary>
        /// Input 4 of the 4X2Y CSM I/O settings in velocity mode: change speed.
        /// </summary>
        public enum InputOption4X2Y_CSM_4_ForVelocityMode
        {
            ChangeSpeedTo
        }

        #endregion

        #region 4X3Y

        /// <summary>
        /// Input 1 of the 4X3Y I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X3Y_1
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X3Y_2
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 4X3Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X1/X2 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X3Y_1_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X1/X2 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X3Y_2_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 4X3Y I/O settings (firmware 105A): limit function of the X1/X2 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X3Y_1_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings (firmware 105A): limit function of the X1/X2 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X3Y_2_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 4X3Y I/O settings in position mode with pulse/direction input: carries
        /// the pulse signal.
        /// </summary>
        public enum InputOption4X3Y_1ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings in position mode with pulse/direction input: carries
        /// the direction signal.
        /// </summary>
        public enum InputOption4X3Y_2ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 4X3Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CW pulses.
        /// </summary>
        public enum InputOption4X3Y_1ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CCW pulses.
        /// </summary>
        public enum InputOption4X3Y_2ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 4X3Y I/O settings in position mode with A/B quadrature input: carries the
        /// A channel.
        /// </summary>
        public enum InputOption4X3Y_1ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings in position mode with A/B quadrature input: carries the
        /// B channel.
        /// </summary>
        public enum InputOption4X3Y_2ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 4X3Y I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption4X3Y_1ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption4X3Y_2ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings in analog torque mode: direction, or the X1/X2 limit
        /// codes of DEFINE_LIMITS mirrored from input 1.
        /// </summary>
        public enum InputOption4X3Y_2ForAnalogTorqueMode
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCWWhenClosed = 4,
            DirectionCWWhenOpen = 5
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings in analog torque mode (firmware 103A for SSM, 102X for
        /// SS): direction, or the X1/X2 limit codes of DEFINE_LIMITS mirrored from input 1.
        /// </summary>
        public enum InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCWWhenClosed = 4,
            DirectionCWWhenOpen = 5
        }

        /// <summary>
        /// Input 2 of the 4X3Y I/O settings in analog torque mode (firmware 105A): direction, or
        /// the X1/X2 limit codes of DEFINE_LIMITS mirrored from input 1.
        /// </summary>
        public enum InputOption4X3Y_2ForAnalogTorqueMode_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCWWhenClosed = 4,
            DirectionCWWhenOpen = 5
        }

        /// <summary>
        /// Input 3 of the 4X3Y I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption4X3Y_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 3 of the 4X3Y I/O settings in SCL mode: servo on. The numbers are the ones its
        /// sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption4X3Y_3ForSCLMode
        {
            NotUsedServoOn = 7,
            NotUsedServoOff = 8,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 4 of the 4X3Y I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption4X3Y_4
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        /// <summary>
        /// Input 4 of the 4X3Y I/O settings in velocity mode: alarm reset. The value is the
        /// ALARM_RESET code, or 6 for the second speed.
        /// </summary>
        public enum InputOption4X3Y_4ForVelocityMode
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2,
            ChangeSpeedTo = 6
        }

        #endregion

        #region 4X3Y SSDC

        /// <summary>
        /// Input 1 of the 4X3Y SSDC I/O settings: limit function of the X1/X2 pair. The value is
        /// the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X3Y_SSDC_1
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 4X3Y SSDC I/O settings: limit function of the X1/X2 pair. The value is
        /// the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption4X3Y_SSDC_2
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 4X3Y SSDC I/O settings in position mode with pulse/direction input:
        /// carries the pulse signal.
        /// </summary>
        public enum InputOption4X3Y_SSDC_1_ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 4X3Y SSDC I/O settings in position mode with pulse/direction input:
        /// carries the direction signal.
        /// </summary>
        public enum InputOption4X3Y_SSDC_2_ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 4X3Y SSDC I/O settings in position mode with CW/CCW pulse input: carries
        /// the CW pulses.
        /// </summary>
        public enum InputOption4X3Y_SSDC_1_ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 4X3Y SSDC I/O settings in position mode with CW/CCW pulse input: carries
        /// the CCW pulses.
        /// </summary>
        public enum InputOption4X3Y_SSDC_2_ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 4X3Y SSDC I/O settings in position mode with A/B quadrature input:
        /// carries the A channel.
        /// </summary>
        public enum InputOption4X3Y_SSDC_1_ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 4X3Y SSDC I/O settings in position mode with A/B quadrature input:
        /// carries the B channel.
        /// </summary>
        public enum InputOption4X3Y_SSDC_2_ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 4X3Y SSDC I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption4X3Y_SSDC_1_ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 4X3Y SSDC I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption4X3Y_SSDC_2_ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 4X3Y SSDC I/O settings in analog torque mode: direction, or the X1/X2
        /// limit codes of DEFINE_LIMITS mirrored from input 1.
        /// </summary>
        public enum InputOption4X3Y_SSDC_2_ForAnalogTorqueMode
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2,
            DirectionCWWhenClosed = 4,
            DirectionCWWhenOpen = 5
        }

        /// <summary>
        /// Input 3 of the 4X3Y SSDC I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption4X3Y_SSDC_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 3 of the 4X3Y SSDC I/O settings in velocity mode: servo on. The numbers are the
        /// ones its sync check derives from SERVO_ENABLE and TwoSpeeds_YN.
        /// </summary>
        public enum InputOption4X3Y_SSDC_3_ForVelocityMode
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ChangeSpeedTo = 6
        }

        /// <summary>
        /// Input 3 of the 4X3Y SSDC I/O settings in SCL mode: servo on. The numbers are the ones
        /// its sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption4X3Y_SSDC_3_ForSCLMode
        {
            NotUsedServoOn = 3,
            NotUsedServoOff = 5,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 4 of the 4X3Y SSDC I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption4X3Y_SSDC_4
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        #endregion

        #region 5X3Y

        /// <summary>
        /// Input 1 of the 5X3Y I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3Y_1
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 5X3Y I/O settings: limit function of the X1/X2 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3Y_2
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 5X3Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X1/X2 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3Y_1_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 5X3Y I/O settings (firmware 103A for SSM, 102X for SS): limit function of
        /// the X1/X2 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3Y_2_103AForSSMOr102XForSS
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 1 of the 5X3Y I/O settings (firmware 105A): limit function of the X1/X2 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3Y_1_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 2 of the 5X3Y I/O settings (firmware 105A): limit function of the X1/X2 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3Y_2_105A
        {
            NotUsed = 3,
            X1CWX2CCWLimitWhenClosed = 1,
            X1CWX2CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 3 of the 5X3Y I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption5X3Y_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 4 of the 5X3Y I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption5X3Y_4
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        /// <summary>
        /// Input 5 of the 5X3Y I/O settings: not used; 3 is the code its sync check expects.
        /// </summary>
        public enum InputOption5X3Y_5
        {
            NotUsed = 3
        }

        #endregion

        #region 5X3Y (new TXM34)

        /// <summary>
        /// Input 1 of the 5X3Y (new TXM34) I/O settings: general purpose.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_1
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 5X3Y (new TXM34) I/O settings: general purpose.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_2
        {
            NotUsed
        }

        /// <summary>
        /// Input 1 of the 5X3Y (new TXM34) I/O settings in position mode with pulse/direction
        /// input: carries the pulse signal.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_1_ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 5X3Y (new TXM34) I/O settings in position mode with pulse/direction
        /// input: carries the direction signal.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_2_ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 5X3Y (new TXM34) I/O settings in position mode with CW/CCW pulse input:
        /// carries the CW pulses.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_1_ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 5X3Y (new TXM34) I/O settings in position mode with CW/CCW pulse input:
        /// carries the CCW pulses.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_2_ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 5X3Y (new TXM34) I/O settings in position mode with A/B quadrature input:
        /// carries the A channel.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_1_ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 5X3Y (new TXM34) I/O settings in position mode with A/B quadrature input:
        /// carries the B channel.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_2_ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 5X3Y (new TXM34) I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_1_ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 5X3Y (new TXM34) I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_2_ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 5X3Y (new TXM34) I/O settings in analog torque mode: direction or not
        /// used.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode
        {
            NotUsed,
            DirectionCWWhenClosed,
            DirectionCWWhenOpen
        }

        /// <summary>
        /// Input 3 of the 5X3Y (new TXM34) I/O settings: servo on or alarm reset. The numbers are
        /// the ones its sync check derives from SERVO_ENABLE and ALARM_RESET.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_3
        {
            NotUsed = 0,
            ServoOnWhenClosed = 1,
            ServoOnWhenOpen = 2,
            ResetAlarmClosing = 3,
            ResetAlarmOpening = 4
        }

        /// <summary>
        /// Input 3 of the 5X3Y (new TXM34) I/O settings in velocity mode: servo on or alarm reset.
        /// The numbers are the ones its sync check derives from SERVO_ENABLE, ALARM_RESET and
        /// TwoSpeeds_YN.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_3_ForVelocityMode
        {
            NotUsed = 0,
            ServoOnWhenClosed = 1,
            ServoOnWhenOpen = 2,
            ResetAlarmClosing = 3,
            ResetAlarmOpening = 4,
            ChangeSpeedTo = 5
        }

        /// <summary>
        /// Input 3 of the 5X3Y (new TXM34) I/O settings in SCL mode: servo on or alarm reset. The
        /// numbers are the ones its sync check derives from SERVO_ENABLE, ALARM_RESET and
        /// OPERATION_MODE.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_3_ForSCLMode
        {
            NotUsedServoOn = 0,
            NotUsedServoOff = 1,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 3,
            ResetAlarmClosing = 4,
            ResetAlarmOpening = 5
        }

        /// <summary>
        /// Input 7 of the 5X3Y (new TXM34) I/O settings: limit function of the X7/X8 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_7
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 8 of the 5X3Y (new TXM34) I/O settings: limit function of the X7/X8 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3Y_ForNewTXM34_8
        {
            NotUsed = 3,
            X7CWX8CCWLimitWhenClosed = 1,
            X7CWX8CCWLimitWhenOpen = 2
        }

        #endregion

        #region 5X3Y TXM34 series

        /// <summary>
        /// Input 1 of the 5X3Y TXM34 series I/O settings: general purpose.
        /// </summary>
        public enum InputOption5X3YTXM34Series_1
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 5X3Y TXM34 series I/O settings: general purpose.
        /// </summary>
        public enum InputOption5X3YTXM34Series_2
        {
            NotUsed
        }

        /// <summary>
        /// Input 1 of the 5X3Y TXM34 series I/O settings in position mode with pulse/direction
        /// input: carries the pulse signal.
        /// </summary>
        public enum InputOption5X3YTXM34Series_1ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 5X3Y TXM34 series I/O settings in position mode with pulse/direction
        /// input: carries the direction signal.
        /// </summary>
        public enum InputOption5X3YTXM34Series_2ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 5X3Y TXM34 series I/O settings in position mode with CW/CCW pulse input:
        /// carries the CW pulses.
        /// </summary>
        public enum InputOption5X3YTXM34Series_1ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 5X3Y TXM34 series I/O settings in position mode with CW/CCW pulse input:
        /// carries the CCW pulses.
        /// </summary>
        public enum InputOption5X3YTXM34Series_2ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 5X3Y TXM34 series I/O settings in position mode with A/B quadrature
        /// input: carries the A channel.
        /// </summary>
        public enum InputOption5X3YTXM34Series_1ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 5X3Y TXM34 series I/O settings in position mode with A/B quadrature
        /// input: carries the B channel.
        /// </summary>
        public enum InputOption5X3YTXM34Series_2ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 5X3Y TXM34 series I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption5X3YTXM34Series_1ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 5X3Y TXM34 series I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption5X3YTXM34Series_2ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 5X3Y TXM34 series I/O settings in analog torque mode: direction or not
        /// used.
        /// </summary>
        public enum InputOption5X3YTXM34Series_2ForAnalogTorqueMode
        {
            NotUsed,
            DirectionCWWhenClosed,
            DirectionCWWhenOpen
        }

        /// <summary>
        /// Input 3 of the 5X3Y TXM34 series I/O settings: servo on or alarm reset. The numbers are
        /// the ones its sync check derives from SERVO_ENABLE and ALARM_RESET.
        /// </summary>
        public enum InputOption5X3YTXM34Series_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ResetAlarmClosing = 6,
            ResetAlarmOpening = 7
        }

        /// <summary>
        /// Input 3 of the 5X3Y TXM34 series I/O settings in velocity mode: servo on or alarm reset.
        /// The numbers are the ones its sync check derives from SERVO_ENABLE, ALARM_RESET and
        /// TwoSpeeds_YN.
        /// </summary>
        public enum InputOption5X3YTXM34Series_3ForVelocityMode
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ResetAlarmClosing = 6,
            ResetAlarmOpening = 7,
            ChangeSpeedTo = 8
        }

        /// <summary>
        /// Input 3 of the 5X3Y TXM34 series I/O settings in SCL mode: servo on or alarm reset. The
        /// numbers are the ones its sync check derives from SERVO_ENABLE, ALARM_RESET and
        /// OPERATION_MODE.
        /// </summary>
        public enum InputOption5X3YTXM34Series_3ForSCLMode
        {
            NotUsedServoOn = 4,
            NotUsedServoOff = 5,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ResetAlarmClosing = 6,
            ResetAlarmOpening = 7
        }

        /// <summary>
        /// Input 4 of the 5X3Y TXM34 series I/O settings: limit function of the X7/X8 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3YTXM34Series_4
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
        /// Input 5 of the 5X3Y TXM34 series I/O settings: limit function of the X7/X8 pair. The
        /// value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption5X3YTXM34Series_5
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

        #region 6X2Y SS

        /// <summary>
        /// Input 1 of the 6X2Y SS I/O settings: general purpose.
        /// </summary>
        public enum InputOption6X2Y_SS_1
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 6X2Y SS I/O settings: general purpose.
        /// </summary>
        public enum InputOption6X2Y_SS_2
        {
            NotUsed
        }

        /// <summary>
        /// Input 1 of the 6X2Y SS I/O settings in position mode with pulse/direction input: carries
        /// the pulse signal.
        /// </summary>
        public enum InputOption6X2Y_SS_1ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 6X2Y SS I/O settings in position mode with pulse/direction input: carries
        /// the direction signal.
        /// </summary>
        public enum InputOption6X2Y_SS_2ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 6X2Y SS I/O settings in position mode with CW/CCW pulse input: carries
        /// the CW pulses.
        /// </summary>
        public enum InputOption6X2Y_SS_1ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 6X2Y SS I/O settings in position mode with CW/CCW pulse input: carries
        /// the CCW pulses.
        /// </summary>
        public enum InputOption6X2Y_SS_2ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 6X2Y SS I/O settings in position mode with A/B quadrature input: carries
        /// the A channel.
        /// </summary>
        public enum InputOption6X2Y_SS_1ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 6X2Y SS I/O settings in position mode with A/B quadrature input: carries
        /// the B channel.
        /// </summary>
        public enum InputOption6X2Y_SS_2ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 6X2Y SS I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption6X2Y_SS_1ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 6X2Y SS I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption6X2Y_SS_2ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 6X2Y SS I/O settings in analog torque mode: direction or not used.
        /// </summary>
        public enum InputOption6X2Y_SS_2ForAnalogTorqueMode
        {
            NotUsed,
            DirectionCWWhenClosed,
            DirectionCWWhenOpen
        }

        /// <summary>
        /// Input 3 of the 6X2Y SS I/O settings: limit function of the X3/X4 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption6X2Y_SS_3
        {
            NotUsed = 3,
            X3CWX4CCWLimitWhenClosed = 1,
            X3CWX4CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 3 of the 6X2Y SS I/O settings (firmware 103A for SSM, 102X for SS): limit function
        /// of the X3/X4 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption6X2Y_SS_3_103AForSSMOr102XForSS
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
        /// Input 3 of the 6X2Y SS I/O settings (firmware 105A): limit function of the X3/X4 pair.
        /// The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption6X2Y_SS_3_105A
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
        /// Input 4 of the 6X2Y SS I/O settings: limit function of the X3/X4 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption6X2Y_SS_4
        {
            NotUsed = 3,
            X3CWX4CCWLimitWhenClosed = 1,
            X3CWX4CCWLimitWhenOpen = 2
        }

        /// <summary>
        /// Input 4 of the 6X2Y SS I/O settings (firmware 103A for SSM, 102X for SS): limit function
        /// of the X3/X4 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption6X2Y_SS_4_103AForSSMOr102XForSS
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
        /// Input 4 of the 6X2Y SS I/O settings (firmware 105A): limit function of the X3/X4 pair.
        /// The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption6X2Y_SS_4_105A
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
        /// Input 5 of the 6X2Y SS I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption6X2Y_SS_5
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 5 of the 6X2Y SS I/O settings in velocity mode: servo on. The numbers are the ones
        /// its sync check derives from SERVO_ENABLE and TwoSpeeds_YN.
        /// </summary>
        public enum InputOption6X2Y_SS_5ForVelocityMode
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ChangeSpeedTo = 6
        }

        /// <summary>
        /// Input 5 of the 6X2Y SS I/O settings in SCL mode: servo on. The numbers are the ones its
        /// sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption6X2Y_SS_5ForSCLMode
        {
            NotUsedServoOn = 3,
            NotUsedServoOff = 5,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 6 of the 6X2Y SS I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption6X2Y_SS_6
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        #endregion

        #region 6X3Y

        /// <summary>
        /// Input 1 of the 6X3Y I/O settings: general purpose.
        /// </summary>
        public enum InputOption6X3Y_1
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 6X3Y I/O settings: general purpose.
        /// </summary>
        public enum InputOption6X3Y_2
        {
            NotUsed
        }

        /// <summary>
        /// Input 1 of the 6X3Y I/O settings in position mode with pulse/direction input: carries
        /// the pulse signal.
        /// </summary>
        public enum InputOption6X3Y_1ForPositionPulseDirectionMode
        {
            Pulse
        }

        /// <summary>
        /// Input 2 of the 6X3Y I/O settings in position mode with pulse/direction input: carries
        /// the direction signal.
        /// </summary>
        public enum InputOption6X3Y_2ForPositionPulseDirectionMode
        {
            Direction
        }

        /// <summary>
        /// Input 1 of the 6X3Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CW pulses.
        /// </summary>
        public enum InputOption6X3Y_1ForPositionCWCCWMode
        {
            CWPulse
        }

        /// <summary>
        /// Input 2 of the 6X3Y I/O settings in position mode with CW/CCW pulse input: carries the
        /// CCW pulses.
        /// </summary>
        public enum InputOption6X3Y_2ForPositionCWCCWMode
        {
            CCWPulse
        }

        /// <summary>
        /// Input 1 of the 6X3Y I/O settings in position mode with A/B quadrature input: carries the
        /// A channel.
        /// </summary>
        public enum InputOption6X3Y_1ForPositionABQuadratureMode
        {
            QuadratureAPulse
        }

        /// <summary>
        /// Input 2 of the 6X3Y I/O settings in position mode with A/B quadrature input: carries the
        /// B channel.
        /// </summary>
        public enum InputOption6X3Y_2ForPositionABQuadratureMode
        {
            QuadratureBPulse
        }

        /// <summary>
        /// Input 1 of the 6X3Y I/O settings in velocity mode: run/stop or not used.
        /// </summary>
        public enum InputOption6X3Y_1ForVelocityMode
        {
            NotUsed,
            RunStop
        }

        /// <summary>
        /// Input 2 of the 6X3Y I/O settings in velocity mode: direction.
        /// </summary>
        public enum InputOption6X3Y_2ForVelocityMode
        {
            Direction
        }

        /// <summary>
        /// Input 2 of the 6X3Y I/O settings in analog torque mode: direction or not used.
        /// </summary>
        public enum InputOption6X3Y_2ForAnalogTorqueMode
        {
            NotUsed,
            DirectionCWWhenClosed,
            DirectionCWWhenOpen
        }

        /// <summary>
        /// Input 3 of the 6X3Y I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption6X3Y_3
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 3 of the 6X3Y I/O settings in velocity mode: servo on. The numbers are the ones
        /// its sync check derives from SERVO_ENABLE and TwoSpeeds_YN.
        /// </summary>
        public enum InputOption6X3Y_3ForVelocityMode
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1,
            ChangeSpeedTo = 6
        }

        /// <summary>
        /// Input 3 of the 6X3Y I/O settings in SCL mode: servo on. The numbers are the ones its
        /// sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption6X3Y_3ForSCLMode
        {
            NotUsedServoOn = 4,
            NotUsedServoOff = 5,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 4 of the 6X3Y I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption6X3Y_4
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        /// <summary>
        /// Input 7 of the 6X3Y I/O settings: limit function of the X7/X8 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption6X3Y_7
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
        /// Input 8 of the 6X3Y I/O settings: limit function of the X7/X8 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption6X3Y_8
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
    }
}
