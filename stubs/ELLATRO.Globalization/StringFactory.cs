// Stand-in for the numbered texts of the outside ELLATRO.Globalization library, as stored or in
// capitals.
namespace ELLATRO.Globalization
{
    /// <summary>
    /// Texts by number.
    /// </summary>
    public static class StringFactory
    {
        /// <summary>
        /// Text number <paramref name="id"/> in the chosen language, else "#" and the number.
        /// </summary>
        public static string GetString(int id)
        {
            return TextStore.Find("StringFactory." + id, "#" + id);
        }

        /// <summary>
        /// Text number <paramref name="id"/> in capitals.
        /// </summary>
        public static string GetUpperString(int id)
        {
            return GetString(id).ToUpperInvariant();
        }
    }
}
