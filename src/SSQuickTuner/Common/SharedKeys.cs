namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Keys of the number formats of the configuration file
    /// (<see cref="LanguageResource.SharedLanguage"/>).
    /// </summary>
    public enum SharedKeys
    {
        /// <summary>Format of a decimal value.</summary>
        NormalDouble,

        /// <summary>Format of a time in ms.</summary>
        AbsoluteTime,
    }
}
