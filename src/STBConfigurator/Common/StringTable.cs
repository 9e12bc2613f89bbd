namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Hidden texts by number.
    /// </summary>
    public static class StringTable
    {
        /// <summary>
        /// Returns the hidden text number <paramref name="id"/> (a placeholder in this build).
        /// </summary>
        public static string Get(int id)
        {
            return juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(id);
        }
    }
}
