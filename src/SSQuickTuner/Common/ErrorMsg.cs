namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Captions of the error messages.
    /// </summary>
    public static class ErrorMsg
    {
        /// <summary>Caption of an SCL command error.</summary>
        public const string SCLCommand = "SCL Command Error";
    }
}
