namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Place holders and formats of the drive test messages.
    /// </summary>
    public static class TestConstant
    {
        /// <summary>Stands for the command in a message.</summary>
        public const string COMMAND_TEXT = "{Command}";
        /// <summary>Stands for the reply in a message.</summary>
        public const string RESPONSE_TEXT = "{Response}";
        /// <summary>A pulse frequency of 1 Hz or more.</summary>
        public const string OTHERDSTRING_82 = "{0} Hz";
        /// <summary>A pulse frequency below 1 Hz.</summary>
        public const string OTHERDSTRING_99 = "{0:0.000} Hz";
    }
}
