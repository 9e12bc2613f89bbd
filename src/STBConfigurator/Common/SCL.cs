namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Parts of the status queries the monitor sends; the query itself is an
    /// <see cref="SCLCommandType"/>.
    /// </summary>
    public static class SCL
    {
        /// <summary>
        /// Put before a status query, and the text of a value not read yet (none: the query is
        /// the command alone, and the answer "NAME=value" gives the value after '=').
        /// </summary>
        public const string SCLQuery = "";

        /// <summary>
        /// Put before a status command that is no query (none).
        /// </summary>
        public const string SCLQueryCommand = "";

        /// <summary>
        /// Sent once after connecting: the drive applies each value written at once.
        /// </summary>
        public const string SCLWriteExecute = "WR_EXECUTE=1";
    }
}
