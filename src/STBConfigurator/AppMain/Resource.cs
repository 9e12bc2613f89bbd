namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Texts of the main window's log.
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// An exception in the log: {0} time, {1} source, {2} method, {3} message.
        /// </summary>
        public const string FormatDateTimeSourceMessage = "Date:{0}\r\n,Source:{1}\r\n,TargetSite:{2}\r\n,Message{3}\r\n;";
    }
}
