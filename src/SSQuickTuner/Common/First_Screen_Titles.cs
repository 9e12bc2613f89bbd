namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the SCL terminal.
    /// </summary>
    public static class First_Screen_Titles
    {
        /// <summary>A line break in the terminal history.</summary>
        public const string NewLine = "\r\n";
    }
}
