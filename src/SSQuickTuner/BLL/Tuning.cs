namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// State shared by the tuning screens.
    /// </summary>
    public static class Tuning
    {
        /// <summary>
        /// True while the screens must not write their values into the settings.
        /// </summary>
        public static bool setUIData_Off;
    }
}
