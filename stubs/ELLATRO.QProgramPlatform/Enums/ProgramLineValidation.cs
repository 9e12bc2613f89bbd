// Stand-in for the outside ELLATRO.QProgramPlatform library: the result of checking (assembling) the
// lines of a Q program segment.
namespace ELLATRO.QProgramPlatform.Enums
{
    /// <summary>
    /// Result of checking the lines of a segment.
    /// </summary>
    public enum ProgramLineValidation
    {
        /// <summary>Every line is a command the drive can take.</summary>
        OK,

        /// <summary>A line does not start with a command name of two letters.</summary>
        InvalidCommand,

        /// <summary>A line holds a character that cannot be sent (not printable ASCII).</summary>
        InvalidCharacter,

        /// <summary>The segment holds more lines than a segment can store.</summary>
        TooManyLines
    }
}
