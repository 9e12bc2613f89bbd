using System.Collections.Generic;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts looked up by key.
    /// </summary>
    public static class LocalDictionary
    {
        private static readonly Dictionary<string, string> Descriptions = new Dictionary<string, string>
        {
            // The home switch choice that IN3's limit functions take over.
            { "AbortedWarning_3", EnumDescription.GetFieldText(AppEnum.HomeSwitchForEtherCAT.X7) },
        };

        /// <summary>
        /// The text of <paramref name="key"/>; the key itself when there is none.
        /// </summary>
        public static string GetLocalDescription(string key)
        {
            string text;
            return Descriptions.TryGetValue(key, out text) ? text : key;
        }
    }
}
