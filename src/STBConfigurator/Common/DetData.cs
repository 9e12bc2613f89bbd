namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Limits of the drive search.
    /// </summary>
    public static class DetData
    {
        /// <summary>
        /// Most drives one search finds.
        /// </summary>
        public const int MaxAdvNodeCountLimit = 32;
    }
}
