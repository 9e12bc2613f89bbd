// Stand-in for the resource manager of the outside ELLATRO.Globalization library that returns
// control texts by number in English, whatever language is chosen.
namespace ELLATRO.Globalization
{
    /// <summary>
    /// Control texts by number, always in English.
    /// </summary>
    public static class ResManager
    {
        /// <summary>
        /// The English text number <paramref name="id"/>, else "#" and the number.
        /// </summary>
        public static string GetControlsText_ForceEngText(int id)
        {
            return TextStore.FindIn(Language.LANG_en, "ResManager." + id, "#" + id);
        }
    }
}
