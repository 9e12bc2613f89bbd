namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Words of the drive's SCL answers.
    /// </summary>
    public static class SCLWords
    {
        /// <summary>Ends the answer to a command the drive refused.</summary>
        public const string MsgInvalid = "?";
    }
}
