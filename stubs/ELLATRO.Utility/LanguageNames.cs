// Stand-in for the language names of the outside ELLATRO.Utility library: the culture names the
// programs store as their current language (the same as ELLATRO.Globalization.Language uses).
using ELLATRO.Globalization;

namespace ELLATRO.Utility
{
    /// <summary>
    /// Culture names of the offered languages.
    /// </summary>
    public static class LanguageDescribe
    {
        /// <summary>Simplified Chinese.</summary>
        public const string SimplifiedChinese = Language.LANG_zh_cn;

        /// <summary>English.</summary>
        public const string English = Language.LANG_en;
    }

    /// <summary>
    /// Culture names of the offered languages, named by culture.
    /// </summary>
    public static class EnumAppLanguage
    {
        /// <summary>Simplified Chinese.</summary>
        public const string zh_CN = Language.LANG_zh_cn;
    }
}
