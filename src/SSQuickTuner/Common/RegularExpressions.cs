namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Patterns the entered texts are checked with.
    /// </summary>
    public static class RegularExpressions
    {
        /// <summary>An IPv4 address, four numbers 0-255 separated by dots.</summary>
        public const string IP_ADDRESS = @"^((25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)\.){3}(25[0-5]|2[0-4]\d|1\d\d|[1-9]?\d)$";
    }
}
