namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Parts of the SCL command lines.
    /// </summary>
    public static class SimpleSCLCommand
    {
        /// <summary>Ends one command of a line holding several.</summary>
        public static readonly TerminalChar CR_Character = TerminalChar.CR;
    }
}
