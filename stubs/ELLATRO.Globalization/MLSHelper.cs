// Stand-in for the multi-language string helper of the outside ELLATRO.Globalization library:
// texts by section and key, the key being the text used when no translation is stored.
namespace ELLATRO.Globalization
{
    /// <summary>
    /// Texts by section and key.
    /// </summary>
    public static class MLSHelper
    {
        /// <summary>
        /// The text stored as "<paramref name="section"/>.<paramref name="key"/>" in the chosen
        /// language, else the key.
        /// </summary>
        public static string GetString(string section, string key)
        {
            return TextStore.Find(section + "." + key, key);
        }
    }
}
