// Stand-in for the keyed resource texts of the outside ELLATRO.Globalization library.
namespace ELLATRO.Globalization
{
    /// <summary>
    /// Resource texts by key.
    /// </summary>
    public static class MyResources
    {
        /// <summary>
        /// The text stored under <paramref name="key"/> in the chosen language, else the key.
        /// </summary>
        public static string GetString(string key)
        {
            return TextStore.Find("MyResources." + key, key);
        }
    }
}
