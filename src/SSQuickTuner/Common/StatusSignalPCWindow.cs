namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the signal lamps.
    /// </summary>
    public static class StatusSignalPCWindow
    {
        /// <summary>Lamp of an input or output: {0} its function.</summary>
        public const string SignalTextFormat = "{0}";
    }
}
