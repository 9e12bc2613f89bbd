// Stand-in for the outside ELLATRO.Globalization library: the language switch the forms call.
// A form's texts are looked up as "<form name>.<control name>" in the chosen culture; a control
// without a text there gets back the text it had before a stored text replaced it.
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ELLATRO.Globalization
{
    /// <summary>
    /// Chooses the language and puts its texts on forms and messages.
    /// </summary>
    public static class Language
    {
        /// <summary>Culture name of Simplified Chinese.</summary>
        public const string LANG_zh_cn = "zh-CN";

        /// <summary>Culture name of English.</summary>
        public const string LANG_en = "en-US";

        private static readonly ConditionalWeakTable<object, ShownText> ShownTexts = new ConditionalWeakTable<object, ShownText>();

        /// <summary>
        /// Format of an input or output label: "{0}" is the function of the pin.
        /// </summary>
        public static string LL00017234
        {
            get { return TextStore.Find("Language.LL00017234", "{0}"); }
        }

        /// <summary>
        /// Chooses the language of every later lookup (a culture name such as <see cref="LANG_en"/>).
        /// </summary>
        public static void SetCurrentLanguage(string language)
        {
            TextStore.SetCulture(language);
        }

        /// <summary>
        /// The message stored as "Language.<paramref name="key"/>" in the chosen language, else the key.
        /// </summary>
        public static string GetMessage(string key)
        {
            return TextStore.Find("Language." + key, key);
        }

        /// <summary>
        /// Puts the texts of the chosen language on <paramref name="root"/>, its child controls and
        /// the items of its menus and tool bars.
        /// </summary>
        public static void SetLanguage(Control root)
        {
            if (root == null)
            {
                return;
            }
            string prefix = root.Name;
            Apply(root, prefix);
            SetChildren(root, prefix);
        }

        private static void SetChildren(Control parent, string prefix)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Label || control is ButtonBase || control is GroupBox || control is TabPage)
                {
                    Apply(control, prefix + "." + control.Name);
                }
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                {
                    SetItems(strip.Items, prefix);
                }
                SetChildren(control, prefix);
            }
        }

        private static void SetItems(ToolStripItemCollection items, string prefix)
        {
            foreach (ToolStripItem item in items)
            {
                if (!(item is ToolStripControlHost) && !string.IsNullOrEmpty(item.Name))
                {
                    item.Text = ShownTexts.GetOrCreateValue(item).Next(item.Text, prefix + "." + item.Name);
                }
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    SetItems(dropDown.DropDownItems, prefix);
                }
            }
        }

        private static void Apply(Control control, string key)
        {
            if (string.IsNullOrEmpty(control.Name))
            {
                return;
            }
            control.Text = ShownTexts.GetOrCreateValue(control).Next(control.Text, key);
        }

        /// <summary>
        /// The own text of a control or item and the stored text last put in its place.
        /// </summary>
        private sealed class ShownText
        {
            private string ownText;
            private string storedText;

            /// <summary>
            /// The text to show: the stored text of <paramref name="key"/>; else the own text when a
            /// stored text is still shown; else <paramref name="current"/> unchanged.
            /// </summary>
            public string Next(string current, string key)
            {
                if (this.storedText == null || current != this.storedText)
                {
                    this.ownText = current;
                }
                this.storedText = TextStore.Find(key, null);
                return this.storedText ?? this.ownText;
            }
        }
    }
}
