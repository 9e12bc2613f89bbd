namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the log entries.
    /// </summary>
    public static class AppResource
    {
        /// <summary>The I/O settings could not be shown: {0} the reason.</summary>
        public const string ERR_LoadIO = "The I/O settings could not be loaded: {0}";
    }
}
