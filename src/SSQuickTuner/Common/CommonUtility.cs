using ELLATRO.SSQuickTuner.DAL;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the screens kept outside the forms.
    /// </summary>
    public static class CommonUtility
    {
        /// <summary>
        /// The resources texts are kept in.
        /// </summary>
        public enum ResourceTypeEnum
        {
            /// <summary>Labels of the configuration screens.</summary>
            SQConfigAppDataText,
        }

        /// <summary>
        /// The label <paramref name="key"/> in English; the key itself when it has none.
        /// </summary>
        public static string GetUIMessageFromResource(string key, ResourceTypeEnum resourceType)
        {
            return TextFile.Find(key, TextFile.DefaultLanguage) ?? key;
        }
    }
}
