// Stand-in for the outside ELLATRO.QProgramPlatform library: the comment marker of a Q program line.
namespace ELLATRO.QProgramPlatform
{
    /// <summary>
    /// The comment marker of a program line.
    /// </summary>
    public static class QProgramComment
    {
        /// <summary>Text from this marker on is a comment and is not sent.</summary>
        public const string CommandKey = "'";
    }
}
