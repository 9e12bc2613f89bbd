namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// How the drive runs a sampled move.
    /// </summary>
    public static class DriveExecution
    {
        /// <summary>
        /// The position mode of a servo sampling run.
        /// </summary>
        public enum EnumSVPostMode : byte
        {
            /// <summary>Position loop with velocity feed forward, operating mode 3.</summary>
            Pos_VelocityFF_OM3 = 3,
        }
    }
}
