using System.Collections.Generic;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts looked up by a dotted key.
    /// </summary>
    public static class Locale
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "GeneralConfiguration3.HomeSwitchForEtherCAT.X7", EnumDescription.GetFieldText(AppEnum.HomeSwitchForEtherCAT.X7) },
        };

        /// <summary>
        /// The text of <paramref name="key"/>; the key itself when there is none.
        /// </summary>
        public static string GetString(string key)
        {
            string text;
            return Texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
