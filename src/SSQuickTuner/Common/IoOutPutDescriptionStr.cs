namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the output lamps.
    /// </summary>
    public static class IoOutPutDescriptionStr
    {
        /// <summary>Lamp of an output: {0} its function.</summary>
        public const string OUTPUT = "{0}";
    }
}
