namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts and names of the main window that depend on the language or the drive series.
    /// </summary>
    public static class ResourcesRMPT
    {
        /// <summary>The simplified Chinese language name.</summary>
        public const string zh_CN = "zh-CN";

        /// <summary>The series whose models get the SS DC pages.</summary>
        public const string SeriesName_TX = AppConstants.DriveSeries_SSDC;

        /// <summary>Axis label in simplified Chinese.</summary>
        public const string AxisAddress = "Axis address:";

        /// <summary>Axis label in the other languages.</summary>
        public const string AxisNumber = "Axis number:";

        /// <summary>Name of the clear position error button on step drives.</summary>
        public const string Btn_ClearPostionName = "btn_ClearPositionError";

        /// <summary>Name of the clear position error button on servo drives.</summary>
        public const string Btn_ClearPostionName2 = "btn_ClearPositionError2";

        /// <summary>Status page caption of step drives in simplified Chinese.</summary>
        public const string CurrentProgress_LGC = "Current progress";

        /// <summary>Status page caption of step drives in the other languages.</summary>
        public const string CurrentQProgram_LGC = "Current Q Program";

        /// <summary>Status page caption of servo drives in simplified Chinese.</summary>
        public const string FullCloseLoopStatus = "Full closed loop status";

        /// <summary>Status page caption of servo drives in the other languages.</summary>
        public const string FullClosedLoopStatus = "Full Closed Loop Status";
    }
}
