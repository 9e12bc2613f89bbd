// Stand-in for the pin label formats of the outside ELLATRO.Globalization library: "{0}" is the
// function of the pin; without a stored text the label is the function alone.
namespace ELLATRO.Globalization
{
    /// <summary>
    /// Formats of the input pin labels.
    /// </summary>
    public static class ClientStrings
    {
        /// <summary>Label format of the first input pin.</summary>
        public static string PinInfo00093
        {
            get { return TextStore.Find("ClientStrings.PinInfo00093", "{0}"); }
        }

        /// <summary>Label format of the second input pin.</summary>
        public static string PinInfo00094
        {
            get { return TextStore.Find("ClientStrings.PinInfo00094", "{0}"); }
        }

        /// <summary>Label format of the third input pin.</summary>
        public static string PinInfo00095
        {
            get { return TextStore.Find("ClientStrings.PinInfo00095", "{0}"); }
        }
    }
}
