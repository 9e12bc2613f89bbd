// Stand-in for the I/O label formats of the outside ELLATRO.Utility library, kept with the texts
// of ELLATRO.Globalization: "{0}" is the function of the pin; without a stored text the label is
// the function alone.
using ELLATRO.Globalization;

namespace ELLATRO.Utility
{
    /// <summary>
    /// Label formats of the input and output pins.
    /// </summary>
    public static class LocalizationOutputHelper
    {
        /// <summary>Label format of an input pin.</summary>
        public static string InputSettingFormat
        {
            get { return TextStore.Find("LocalizationOutputHelper.InputSettingFormat", "{0}"); }
        }

        /// <summary>Label format of an output pin.</summary>
        public static string OutputSettingFormat
        {
            get { return TextStore.Find("LocalizationOutputHelper.OutputSettingFormat", "{0}"); }
        }
    }
}
