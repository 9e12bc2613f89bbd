namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        #region 8X4Y STF

        /// <summary>
        /// Input 1 of the 8X4Y STF I/O settings: quadrature pulse input. A and B carry the
        /// PULSE_TYPE codes 2 and 6, so inputs 1 and 2 of a pair hold the same number.
        /// </summary>
        public enum InputOption8X4Y_STF_1
        {
            NotUsed = 0,
            QuadratureAPulse = 2,
            QuadratureBPulse = 6
        }

        /// <summary>
        /// Input 2 of the 8X4Y STF I/O settings: quadrature pulse input. A and B carry the
        /// PULSE_TYPE codes 2 and 6, so inputs 1 and 2 of a pair hold the same number.
        /// </summary>
        public enum InputOption8X4Y_STF_2
        {
            NotUsed = 0,
            QuadratureBPulse = 2,
            QuadratureAPulse = 6
        }

        /// <summary>
        /// Input 1 of the 8X4Y STF I/O settings (STF B): general purpose.
        /// </summary>
        public enum InputOption8X4Y_STF_1_STF_B
        {
            NotUsed
        }

        /// <summary>
        /// Input 2 of the 8X4Y STF I/O settings (STF B): general purpose.
        /// </summary>
        public enum InputOption8X4Y_STF_2_STF_B
        {
            NotUsed
        }

        /// <summary>
        /// Input 3 of the 8X4Y STF I/O settings: limit function of the X3/X4 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_STF_3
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
        /// Input 3 of the 8X4Y STF I/O settings with the DL40 limit options: limit function of the
        /// X3/X4 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_STF_3_WithDL40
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
        /// Input 4 of the 8X4Y STF I/O settings: limit function of the X3/X4 pair. The value is the
        /// DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_STF_4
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
        /// Input 4 of the 8X4Y STF I/O settings with the DL40 limit options: limit function of the
        /// X3/X4 pair. The value is the DEFINE_LIMITS code, the same on both inputs.
        /// </summary>
        public enum InputOption8X4Y_STF_4_WithDL40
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
        /// Input 5 of the 8X4Y STF I/O settings: servo on. The numbers are the ones its sync check
        /// derives from SERVO_ENABLE.
        /// </summary>
        public enum InputOption8X4Y_STF_5
        {
            NotUsed = 3,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 5 of the 8X4Y STF I/O settings in SCL mode: servo on. The numbers are the ones its
        /// sync check derives from SERVO_ENABLE and OPERATION_MODE.
        /// </summary>
        public enum InputOption8X4Y_STF_5ForSCLMode
        {
            NotUsedServoOn = 3,
            NotUsedServoOff = 5,
            ServoOnWhenClosed = 2,
            ServoOnWhenOpen = 1
        }

        /// <summary>
        /// Input 5 of the 8X4Y STF I/O settings in EtherCAT mode: not used; 3 is the code its sync
        /// check expects.
        /// </summary>
        public enum InputOption8X4Y_STF_5_ForEtherCAT
        {
            NotUsed = 3
        }

        /// <summary>
        /// Input 5 of the 8X4Y STF I/O settings in EtherCAT mode: emergency stop. Its sync check
        /// turns EMERGENCY_STOP_MI 1 and 2 into 7 and 8.
        /// </summary>
        public enum InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop
        {
            NotUsed = 3,
            EmgStopWhenClosed = 7,
            EmgStopWhenOpen = 8
        }

        /// <summary>
        /// Input 6 of the 8X4Y STF I/O settings: alarm reset. The value is the ALARM_RESET code.
        /// </summary>
        public enum InputOption8X4Y_STF_6
        {
            NotUsed = 3,
            ResetAlarmClosing = 1,
            ResetAlarmOpening = 2
        }

        /// <summary>
        /// Input 7 of the 8X4Y STF I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_STF_7
        {
            NotUsed
        }

        /// <summary>
        /// Input 8 of the 8X4Y STF I/O settings: general purpose.
        /// </summary>
        public enum InputOption8X4Y_STF_8
        {
            NotUsed
        }

        /// <summary>
        /// Input 7 of the 8X4Y STF I/O settings in EtherCAT mode: touch probe.
        /// </summary>
        public enum InputOption8X4Y_STF_7ForEtherCAT
        {
            TouchProb
        }

        /// <summary>
        /// Input 8 of the 8X4Y STF I/O settings in EtherCAT mode: touch probe.
        /// </summary>
        public enum InputOption8X4Y_STF_8ForEtherCAT
        {
            TouchProb
        }

        /// <summary>
        /// Input 8 of the 8X4Y STF I/O settings in EtherCAT mode: emergency stop. The value is the
        /// EMERGENCY_STOP code.
        /// </summary>
        public enum InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop
        {
            EmgStopWhenClosed = 1,
            EmgStopWhenOpen = 2,
            TouchProb = 3,
            EmgStopWhenClosedWarning = 5,
            EmgStopWhenOpenWarning = 6,
            EmgStopWhenClosedNoAlarm = 7,
            EmgStopWhenOpenNoAlarm = 8
        }

        /// <summary>
        /// Input 8 of the 8X4Y STF I/O settings: emergency stop. The value is the EMERGENCY_STOP
        /// code.
        /// </summary>
        public enum InputOption8X4Y_STF_8_WithEmgStop
        {
            NotUsed = 3,
            EmgStopWhenClosed = 1,
            EmgStopWhenOpen = 2
        }

        #endregion

        #region Emergency stop

        /// <summary>
        /// Emergency stop codes written to EMERGENCY_STOP when input 8 stops the drive; they name
        /// the same choices as InputOption8X4Y_STF_8_WithEmgStop.
        /// </summary>
        public enum InputOption9_8_WithEmgStop
        {
            EmgStopWhenClosed = 1,
            EmgStopWhenOpen = 2,
            EmgStopWhenOffAndXXXXXXXXNothing = 3
        }

        #endregion
    }
}
