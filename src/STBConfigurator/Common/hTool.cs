namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Text of the command values.
    /// </summary>
    public static class hTool
    {
        /// <summary>
        /// The command text of <paramref name="commandType"/>.
        /// </summary>
        public static string EnumToString(SCLCommandType commandType)
        {
            return commandType.ToString();
        }
    }
}
