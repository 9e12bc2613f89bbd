namespace ELLATRO.SSQuickTuner.Common.Helper
{
    /// <summary>
    /// Texts of the servo-on input choices shown on the control mode pages.
    /// </summary>
    public static class MultiLanguageConstantsExtension
    {
        /// <summary>Line break between two texts of one choice.</summary>
        public const string ChangePageKey = "\r\n";

        /// <summary>Joins two alternatives.</summary>
        public const string Or = "or";

        /// <summary>Servo on: the servo is on at power up while the input is open.</summary>
        public const string ServoOnXIsOpenWhenPowerOn = "Servo On (servo on at power up while the input is open)";

        /// <summary>Servo on in SCL mode: on at power up while the input is open.</summary>
        public const string ServoOnXIsOpenWhenPowerOnSCL = "Servo On (SCL: on at power up while the input is open)";

        /// <summary>Short servo-on text of the SCL mode pages.</summary>
        public const string ServoOnXIsOpenWhenPowerOnSCLKey = "Servo On (SCL)";

        /// <summary>Servo on in SCL mode: on at power up.</summary>
        public const string ServoOnIsOpenWhenPowerOnSCL = "Servo On (SCL: on at power up)";

        /// <summary>Servo on in SCL mode: off at power up while the input is open.</summary>
        public const string ServoOnXIsOpenWhenPowerOffSCL = "Servo On (SCL: off at power up while the input is open)";

        /// <summary>Servo on in SCL mode: on at power up or when the alarm reset input closes.</summary>
        public const string ServoOnXIsOpenWhenPowerOnOrAlarmResetClosingSCL = "Servo On (SCL: on at power up or when alarm reset closes)";

        /// <summary>Short form of the power up or alarm reset closing text.</summary>
        public const string ServoOnXOpenWhenPowerOnOrAlarmResetClosingSCLCompact = "Servo On (power up / alarm reset closes)";

        /// <summary>Servo on in SCL mode: on at power up or when the alarm reset input opens.</summary>
        public const string ServoOnXOpenWhenPowerOnOrAlarmResetOpeningSCL = "Servo On (SCL: on at power up or when alarm reset opens)";

        /// <summary>Short form of the power up text.</summary>
        public const string ServoOnXOpenWhenPowerOnSCLCompact = "Servo On (power up)";
    }
}
