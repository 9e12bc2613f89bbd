// Stand-in for the outside C1.Win.C1FlexGrid library: the settings the grids of the programs set
// for sorting and resizing.
namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Where the sort glyph is shown.
    /// </summary>
    public enum ShowSortPositionEnum
    {
        /// <summary>No sort glyph.</summary>
        None
    }

    /// <summary>
    /// What the user may resize with the mouse.
    /// </summary>
    public enum AllowResizingEnum
    {
        /// <summary>Column widths only.</summary>
        Columns
    }

    /// <summary>
    /// Whether clicking a header sorts the grid.
    /// </summary>
    public enum AllowSortingEnum
    {
        /// <summary>No sorting by the user.</summary>
        None
    }
}
