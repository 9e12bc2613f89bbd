// Stand-in for the outside ELLATRO.QProgramPlatform library: the Q program model behind the editor.
// A program is a set of numbered segments; a segment has a name and up to 62 SCL command lines,
// each line optionally followed by a comment. The model checks (assembles) the lines, reads and
// writes segments as text files and gives the lines to print.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ELLATRO.QProgramPlatform.Enums;

namespace ELLATRO.QProgramPlatform
{
    /// <summary>
    /// One segment of a Q program: a name and its command lines.
    /// </summary>
    public class QSegment
    {
        /// <summary>
        /// Number of lines a segment can store.
        /// </summary>
        public const int MaxLines = 62;

        private const string SectionStart = "[Segment ";
        private const string NamePrefix = "Name=";

        /// <summary>
        /// Creates an empty segment with the given number (counted from 1).
        /// </summary>
        public QSegment(int number)
        {
            this.Number = number;
            this.Name = string.Empty;
            this.Lines = new List<string>();
        }

        /// <summary>
        /// The segment number, counted from 1.
        /// </summary>
        public int Number { get; private set; }

        /// <summary>
        /// The name given to the segment.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The lines, from the first to the last one that is not empty.
        /// </summary>
        public List<string> Lines { get; private set; }

        /// <summary>
        /// The command part of a line: the text before the comment marker.
        /// </summary>
        public static string CommandPart(string line)
        {
            int key = line.IndexOf(QProgramComment.CommandKey, StringComparison.Ordinal);
            return key >= 0 ? line.Substring(0, key) : line;
        }

        /// <summary>
        /// The comment part of a line: the text from the comment marker on.
        /// </summary>
        public static string CommentPart(string line)
        {
            int key = line.IndexOf(QProgramComment.CommandKey, StringComparison.Ordinal);
            return key >= 0 ? line.Substring(key) : string.Empty;
        }

        /// <summary>
        /// Checks every line: a command starts with a two-letter name and holds printable ASCII
        /// only; comments and empty lines are not checked. errorLine gets the first bad line
        /// (counted from 1), or 0.
        /// </summary>
        public ProgramLineValidation Check(ref int errorLine)
        {
            errorLine = 0;
            if (this.Lines.Count > MaxLines)
            {
                errorLine = MaxLines + 1;
                return ProgramLineValidation.TooManyLines;
            }

            for (int i = 0; i < this.Lines.Count; i++)
            {
                string command = CommandPart(this.Lines[i]).Trim();
                if (command.Length == 0)
                {
                    continue;
                }

                foreach (char c in command)
                {
                    if (c < ' ' || c > '~')
                    {
                        errorLine = i + 1;
                        return ProgramLineValidation.InvalidCharacter;
                    }
                }

                if (command.Length < 2 || !IsAsciiLetter(command[0]) || !IsAsciiLetter(command[1]))
                {
                    errorLine = i + 1;
                    return ProgramLineValidation.InvalidCommand;
                }
            }

            return ProgramLineValidation.OK;
        }

        /// <summary>
        /// The lines to print for these segments: a heading per segment that has lines, then its
        /// numbered lines.
        /// </summary>
        public static List<string> GetPrintLines(IEnumerable<QSegment> segments)
        {
            List<string> print = new List<string>();
            foreach (QSegment segment in segments)
            {
                if (segment.Lines.Count == 0)
                {
                    continue;
                }

                print.Add(segment.Name.Length > 0
                    ? string.Format("Segment {0}: {1}", segment.Number, segment.Name)
                    : string.Format("Segment {0}", segment.Number));
                for (int i = 0; i < segment.Lines.Count; i++)
                {
                    print.Add(string.Format("{0,4}  {1}", i + 1, segment.Lines[i]));
                }

                print.Add(string.Empty);
            }

            return print;
        }

        /// <summary>
        /// Writes segments to a text file: per segment a "[Segment n]" line, a "Name=" line and
        /// its lines.
        /// </summary>
        public static void WriteFile(string path, IEnumerable<QSegment> segments)
        {
            StringBuilder text = new StringBuilder();
            foreach (QSegment segment in segments)
            {
                text.AppendLine(SectionStart + segment.Number + "]");
                text.AppendLine(NamePrefix + segment.Name);
                foreach (string line in segment.Lines)
                {
                    text.AppendLine(line);
                }
            }

            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Reads the segments of a file written by WriteFile, in file order.
        /// </summary>
        public static List<QSegment> ReadFile(string path)
        {
            List<QSegment> segments = new List<QSegment>();
            QSegment current = null;
            bool nameLine = false;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int number;
                if (line.StartsWith(SectionStart, StringComparison.Ordinal) && line.EndsWith("]", StringComparison.Ordinal)
                    && int.TryParse(line.Substring(SectionStart.Length, line.Length - SectionStart.Length - 1), out number))
                {
                    current = new QSegment(number);
                    segments.Add(current);
                    nameLine = true;
                }
                else if (nameLine && line.StartsWith(NamePrefix, StringComparison.Ordinal))
                {
                    current.Name = line.Substring(NamePrefix.Length);
                    nameLine = false;
                }
                else if (current != null)
                {
                    current.Lines.Add(line);
                    nameLine = false;
                }
            }

            foreach (QSegment segment in segments)
            {
                segment.TrimEnd();
            }

            return segments;
        }

        /// <summary>
        /// Drops the empty lines at the end.
        /// </summary>
        public void TrimEnd()
        {
            while (this.Lines.Count > 0 && this.Lines[this.Lines.Count - 1].Trim().Length == 0)
            {
                this.Lines.RemoveAt(this.Lines.Count - 1);
            }
        }

        private static bool IsAsciiLetter(char c)
        {
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z');
        }
    }
}
