namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// The program's hidden texts, fetched by number.
    /// </summary>
    public static class StringStore
    {
        /// <summary>
        /// Reads the hidden texts.
        /// </summary>
        public static class Reader
        {
            /// <summary>
            /// The hidden text number <paramref name="id"/>, from the same table as the rest of the
            /// program's hidden texts.
            /// </summary>
            public static string Get(int id)
            {
                return OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(id);
            }
        }
    }
}
