namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// A control character of the terminal: written as text it is the character itself, and its
    /// hash code is its character code.
    /// </summary>
    public sealed class TerminalChar
    {
        /// <summary>The carriage return that ends a line.</summary>
        public static readonly TerminalChar CR = new TerminalChar('\r');

        private readonly char character;

        private TerminalChar(char character)
        {
            this.character = character;
        }

        /// <summary>The character as text.</summary>
        public override string ToString()
        {
            return this.character.ToString();
        }

        /// <summary>The character code, e.g. 13 for CR.</summary>
        public override int GetHashCode()
        {
            return this.character;
        }

        /// <summary>True for the same character.</summary>
        public override bool Equals(object obj)
        {
            TerminalChar other = obj as TerminalChar;
            return other != null && other.character == this.character;
        }
    }
}
