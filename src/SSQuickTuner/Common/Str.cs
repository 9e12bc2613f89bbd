namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the output lamps.
    /// </summary>
    public static class Str
    {
        /// <summary>Lamp of output Y3: {0} its function.</summary>
        public const string OUTPUT3STATUS = "Y3:{0}";

        /// <summary>Lamp of output Y4: {0} its function.</summary>
        public const string OUTPUT4STATUS = "Y4:{0}";
    }
}
