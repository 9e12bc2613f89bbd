using System.Reflection;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Tells the commands typed in the terminal that read or write the drive parameters the
    /// program itself manages.
    /// </summary>
    public static class CommandHelper
    {
        /// <summary>
        /// True when <paramref name="command"/> starts with the command word of a drive or tuning
        /// parameter; <paramref name="isWriteCommand"/> is set when a value follows the word,
        /// <paramref name="isReadCommand"/> when nothing or "?" does.
        /// </summary>
        public static bool IsValidSCLCommand(string command, ref bool isWriteCommand, ref bool isReadCommand)
        {
            string text = command.Trim().ToUpperInvariant();
            string word = ParameterWord(text, new OtherDataInfo(false)) ?? ParameterWord(text, new TunerDataInfo());
            if (word == null)
            {
                return false;
            }

            string rest = text.Substring(word.Length).Trim();
            isReadCommand = rest.Length == 0 || rest == "?" || rest == "=?";
            isWriteCommand = !isReadCommand;
            return true;
        }

        private static string ParameterWord(string text, object parameters)
        {
            string found = null;
            foreach (PropertyInfo property in parameters.GetType().GetProperties())
            {
                object field = property.GetValue(parameters, null);
                PropertyInfo commandProperty = field == null ? null : field.GetType().GetProperty("SCLCommand");
                string word = commandProperty == null ? null : (string)commandProperty.GetValue(field, null);
                if (!string.IsNullOrEmpty(word) && text.StartsWith(word) && (found == null || word.Length > found.Length))
                {
                    found = word;
                }
            }

            return found;
        }
    }
}
