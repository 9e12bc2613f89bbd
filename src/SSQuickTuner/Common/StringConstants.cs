namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Default texts of the settings.
    /// </summary>
    public static class StringConstants
    {
        /// <summary>The IP address offered before any was entered.</summary>
        public const string IPAddress = "192.168.0.40";
    }
}
