namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Names of the parts of the user controls, by which their texts are looked up.
    /// </summary>
    public static class UCHelping
    {
        /// <summary>The homing hint of the motion test panel.</summary>
        public const string HomingHintName = "lbl_HomingHint";
    }
}
