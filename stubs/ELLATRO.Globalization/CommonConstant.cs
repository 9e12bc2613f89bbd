// Stand-in for the language names of the outside ELLATRO.Globalization library.
namespace ELLATRO.Globalization
{
    /// <summary>
    /// Names of the languages the programs offer.
    /// </summary>
    public static class CommonConstant
    {
        /// <summary>Culture name of Simplified Chinese.</summary>
        public const string LanguageName_CH = Language.LANG_zh_cn;
    }
}
