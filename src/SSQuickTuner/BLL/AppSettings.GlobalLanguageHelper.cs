using System.Windows.Forms;
using ELLATRO.SSQuickTuner.DAL;

namespace ELLATRO.SSQuickTuner.BLL
{
    public static partial class AppSettings
    {
        /// <summary>
        /// The texts of the user interface in the chosen language: messages by key, and the
        /// captions of forms and controls.
        /// </summary>
        public static class GlobalLanguageHelper
        {
            private static string language = TextFile.DefaultLanguage;

            /// <summary>
            /// The language in use, e.g. "en-US".
            /// </summary>
            public static string NowString
            {
                get { return language; }
            }

            /// <summary>
            /// Uses <paramref name="newLanguage"/> from now on.
            /// </summary>
            public static void ChangeCurrentLanguage(string newLanguage)
            {
                language = newLanguage;
            }

            /// <summary>
            /// The message <paramref name="key"/> (a DefinedMessage name); the key itself when it
            /// has no text.
            /// </summary>
            public static string GetMessage(string key)
            {
                return TextFile.Find(key, language) ?? key;
            }

            /// <summary>
            /// The caption <paramref name="key"/> (a DefinedCaption name); the key itself when it
            /// has no text.
            /// </summary>
            public static string GetCaption(string key)
            {
                return TextFile.Find(key, language) ?? key;
            }

            /// <summary>
            /// Gives <paramref name="form"/> and its controls the captions of the language in
            /// use; a control is looked up as "FormName.ControlName" and keeps its text when it
            /// has no caption.
            /// </summary>
            public static void SetLanguage(Control form)
            {
                string caption = TextFile.Find(form.Name, language);
                if (caption != null)
                {
                    form.Text = caption;
                }

                SetControlTexts(form.Name, form.Controls);
            }

            private static void SetControlTexts(string formName, Control.ControlCollection controls)
            {
                foreach (Control control in controls)
                {
                    string caption = TextFile.Find(formName + "." + control.Name, language);
                    if (caption != null)
                    {
                        control.Text = caption;
                    }

                    SetControlTexts(formName, control.Controls);
                }
            }
        }
    }
}
