using System.Collections.Generic;
using System.Data;

namespace ELLATRO.SSQuickTuner.DAL
{
    /// <summary>
    /// The program's texts (messages, captions and labels) by key and language, read from the
    /// table "Texts" (columns Key, Language, Text).
    /// </summary>
    public static class TextFile
    {
        /// <summary>The language every text is given in.</summary>
        public const string DefaultLanguage = "en-US";

        private static Dictionary<string, string> texts;

        /// <summary>
        /// The text of <paramref name="key"/> in <paramref name="language"/>, else in the default
        /// language; null when the key has no text.
        /// </summary>
        public static string Find(string key, string language)
        {
            if (texts == null)
            {
                Dictionary<string, string> loaded = new Dictionary<string, string>();
                foreach (DataRow row in DataFile.Load("Texts").Rows)
                {
                    loaded[row["Key"] + "|" + row["Language"]] = row["Text"].ToString();
                }

                texts = loaded;
            }

            string text;
            if (texts.TryGetValue(key + "|" + language, out text) || texts.TryGetValue(key + "|" + DefaultLanguage, out text))
            {
                return text;
            }

            return null;
        }
    }
}
