namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Texts of the input lamps.
    /// </summary>
    public static class AppX
    {
        /// <summary>
        /// Text formats.
        /// </summary>
        public static class SR
        {
            /// <summary>Text of an input lamp; {0} is its function.</summary>
            public const string InputOfWho = "{0}";
        }
    }
}
