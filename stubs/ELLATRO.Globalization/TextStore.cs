// Stand-in for the text store of the outside ELLATRO.Globalization library: texts kept per
// culture, read once from "Language\<culture>.txt" beside the program (lines "key=value").
// A culture without a file has no texts, so every lookup falls back to the caller's default.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace ELLATRO.Globalization
{
    /// <summary>
    /// The texts of each culture and the culture the programs have chosen.
    /// </summary>
    internal static class TextStore
    {
        private static readonly object SyncRoot = new object();
        private static readonly Dictionary<string, Dictionary<string, string>> Tables =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        private static string culture = Language.LANG_en;

        /// <summary>
        /// True when the chosen culture is a Chinese one.
        /// </summary>
        internal static bool IsChinese
        {
            get { return culture.StartsWith("zh", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// Chooses the culture whose texts later lookups return, and makes it the UI culture of the
        /// calling thread when the name is a known culture.
        /// </summary>
        internal static void SetCulture(string name)
        {
            culture = string.IsNullOrEmpty(name) ? Language.LANG_en : name;
            try
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(culture);
            }
            catch (CultureNotFoundException)
            {
                // A name that is no culture still selects its own texts; the UI culture stays.
            }
        }

        /// <summary>
        /// The text for <paramref name="key"/> in the chosen culture, else <paramref name="fallback"/>.
        /// </summary>
        internal static string Find(string key, string fallback)
        {
            return FindIn(culture, key, fallback);
        }

        /// <summary>
        /// The text for <paramref name="key"/> in the culture <paramref name="cultureName"/>, else
        /// <paramref name="fallback"/>.
        /// </summary>
        internal static string FindIn(string cultureName, string key, string fallback)
        {
            string text;
            if (key != null && TableOf(cultureName ?? culture).TryGetValue(key, out text))
            {
                return text;
            }
            return fallback;
        }

        private static Dictionary<string, string> TableOf(string cultureName)
        {
            lock (SyncRoot)
            {
                Dictionary<string, string> table;
                if (!Tables.TryGetValue(cultureName, out table))
                {
                    table = Load(cultureName);
                    Tables.Add(cultureName, table);
                }
                return table;
            }
        }

        private static Dictionary<string, string> Load(string cultureName)
        {
            Dictionary<string, string> table = new Dictionary<string, string>(StringComparer.Ordinal);
            string path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language"), cultureName + ".txt");
            if (!File.Exists(path))
            {
                return table;
            }
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int split = line.IndexOf('=');
                if (split > 0 && !line.StartsWith("#"))
                {
                    table[line.Substring(0, split).Trim()] = line.Substring(split + 1).Replace("\\n", "\n");
                }
            }
            return table;
        }
    }
}
