// Stand-in for the key names of the outside ELLATRO.Globalization4 library: the status label
// format, "{0}" being the function of the pin.
using ELLATRO.Globalization;

namespace ELLATRO.Globalization4
{
    /// <summary>
    /// Label formats by key name.
    /// </summary>
    public static class Key64Names
    {
        /// <summary>Format of a status label; without a stored text it is the function alone.</summary>
        public static string STATUS
        {
            get { return TextStore.Find("Key64Names.STATUS", "{0}"); }
        }
    }
}
