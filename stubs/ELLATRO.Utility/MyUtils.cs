// Stand-in for the outside ELLATRO.Utility library: picks the Chinese or the English text of a
// pair by the language chosen through ELLATRO.Globalization.Language.
using ELLATRO.Globalization;

namespace ELLATRO.Utility
{
    /// <summary>
    /// Small helpers shared by the programs.
    /// </summary>
    public static class MyUtils
    {
        /// <summary>
        /// Returns <paramref name="chinese"/> when Chinese is chosen, else <paramref name="english"/>.
        /// </summary>
        public static string JudgeLanguage_Result(string chinese, string english)
        {
            return TextStore.IsChinese ? chinese : english;
        }
    }
}
