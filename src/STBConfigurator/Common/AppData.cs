namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Program commands.
    /// </summary>
    public static class AppData
    {
        /// <summary>Stops motion and the running Q program.</summary>
        public const string SCL_KILL_ALL = "SK";
    }
}
