namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// SCL commands of the set home position job.
    /// </summary>
    public static class SCLCommandConstant
    {
        /// <summary>Reads the word whose bits 0x1000 and 0x2000 switch the CW and CCW soft limits.</summary>
        public const string CMD_RD_USERALARM = "MOTOR_DETAIL";

        /// <summary>What the answer to <see cref="CMD_RD_USERALARM"/> starts with.</summary>
        public const string RSP_ALPHA = "MOTOR_DETAIL=";

        /// <summary>Writes that word: {0} the value.</summary>
        public const string CMD_WR_USERALARM = SCLCommand.StartSetMotorDetailValue;

        /// <summary>Sets the absolute position to 0.</summary>
        public const string CMD_PFPOSA_0 = "PFPOSA=0";

        /// <summary>Sets the position to 0.</summary>
        public const string CMD_PFPOS_0 = "PFPOS=0";
    }
}
