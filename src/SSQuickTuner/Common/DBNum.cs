namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Sub-model numbers (SubModelNo_ID) of drives the screens treat apart.
    /// </summary>
    public enum DBNum
    {
        /// <summary>The SX sub-model.</summary>
        c_SubModel_SX = 5,
    }
}
