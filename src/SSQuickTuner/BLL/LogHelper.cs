using System.IO;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Writes exported text to files.
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// Writes <paramref name="text"/> to the file at <paramref name="path"/>, after what it
        /// holds when <paramref name="append"/> is true.
        /// </summary>
        public static void WriteFile(string path, bool append, string text)
        {
            using (StreamWriter writer = new StreamWriter(path, append))
            {
                writer.Write(text);
            }
        }
    }
}
