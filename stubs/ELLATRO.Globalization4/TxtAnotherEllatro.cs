// Stand-in for the numbered message texts of the outside ELLATRO.Globalization4 library, kept
// with the texts of ELLATRO.Globalization ("TxtAnotherEllatro.<n>").
using ELLATRO.Globalization;

namespace ELLATRO.Globalization4
{
    /// <summary>
    /// Message texts by number.
    /// </summary>
    public static class TxtAnotherEllatro
    {
        /// <summary>
        /// Message number <paramref name="id"/> in the chosen language, else "#" and the number.
        /// </summary>
        public static string MsgText(int id)
        {
            return TextStore.Find("TxtAnotherEllatro." + id, "#" + id);
        }
    }
}
