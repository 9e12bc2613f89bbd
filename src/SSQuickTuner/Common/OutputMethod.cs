namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// How the STF5 move mode gives its motion out.
    /// </summary>
    public enum OutputMethod
    {
        /// <summary>As step pulses.</summary>
        Step,
    }
}
