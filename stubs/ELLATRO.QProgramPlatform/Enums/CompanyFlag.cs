// Stand-in for the outside ELLATRO.QProgramPlatform library: the product line the Q program editor
// is set up for.
namespace ELLATRO.QProgramPlatform.Enums
{
    /// <summary>
    /// The product line the editor works for.
    /// </summary>
    public enum CompanyFlag
    {
        /// <summary>The AMP line.</summary>
        AMP,

        /// <summary>Every other line.</summary>
        ELLATRO
    }
}
