namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Drive series names.
    /// </summary>
    public static class ProductSeriesString
    {
        /// <summary>The IPV series.</summary>
        public const string IPV = "IPV";
    }
}
