// Stand-in for the text lookup of the outside ELLATRO.Globalization library that the I/O pages
// call: texts by number ("Localization.<n>") and by key for a given language.
namespace ELLATRO.Globalization
{
    /// <summary>
    /// Looks texts up by number or by key.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// Text number <paramref name="id"/> in the chosen language, else "#" and the number.
        /// </summary>
        public static string Get(int id)
        {
            return TextStore.Find("Localization." + id, "#" + id);
        }

        /// <summary>
        /// The text stored under <paramref name="key"/> in <paramref name="language"/>, else the key.
        /// </summary>
        public static string GetString(string key, string language)
        {
            return TextStore.FindIn(language, "Localization." + key, key);
        }
    }
}
