namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the program.
    /// </summary>
    public static class AppConstString
    {
        /// <summary>
        /// Texts of the main window.
        /// </summary>
        public static class UI
        {
            /// <summary>Lamp of an output: {0} its function.</summary>
            public const string OutputStatusHMI = "{0}";
        }
    }
}
