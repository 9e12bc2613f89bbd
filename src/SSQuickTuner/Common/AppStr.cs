namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the drive parameters.
    /// </summary>
    public static class AppStr
    {
        /// <summary>
        /// Texts fetched by number from the program's hidden texts.
        /// </summary>
        public static class ellatroDriveParameters
        {
            /// <summary>
            /// The hidden text number <paramref name="id"/>.
            /// </summary>
            public static string klMxUIgZuc(int id)
            {
                return OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(id);
            }
        }
    }
}
