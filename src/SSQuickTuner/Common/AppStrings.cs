namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the input lamps.
    /// </summary>
    public static class AppStrings
    {
        /// <summary>Lamp of an input: {0} its function.</summary>
        public const string IuEeVuoYmRIogvpuiuR = "{0}";
    }
}
