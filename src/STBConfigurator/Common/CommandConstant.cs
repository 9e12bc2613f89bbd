namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Motion commands.
    /// </summary>
    public static class CommandConstant
    {
        /// <summary>Emergency stop.</summary>
        public const string SCL_MOVE_ESTP = "ESTOP";
    }
}
