namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the input lamps.
    /// </summary>
    public static class ConstString
    {
        /// <summary>Lamp of an input: {0} its function.</summary>
        public const string StatusListInputItemText = "{0}";
    }
}
