namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Formats of the log entries.
    /// </summary>
    public static class LogFormatInfo
    {
        /// <summary>An exception: {0} the time, {1} its source, {2} the method, {3} its message.</summary>
        public const string ExceptionFormat = "Error Time:{0}，Error Source:{1}，Error Request:{2}，Error Message:{3}";
    }
}
