namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Font families of the forms.
    /// </summary>
    public static class AppFont
    {
        /// <summary>
        /// The default fonts.
        /// </summary>
        public static class Default
        {
            /// <summary>The font family the forms are drawn with.</summary>
            public const string SimSun = "SimSun";
        }
    }
}
