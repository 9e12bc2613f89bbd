namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Reply prefixes of the values the drive reports.
    /// </summary>
    public static class SCLHex
    {
        /// <summary>
        /// The reply prefix of a value of the current axis: none, so the value after '=' is taken.
        /// </summary>
        public const string Axis = "";
    }
}
