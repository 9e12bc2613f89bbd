// Stand-in for the outside C1.Win.C1FlexGrid.Classic library: the settings of the classic grid
// interface that the programs use.
namespace C1.Win.C1FlexGrid.Classic
{
    /// <summary>
    /// The cell property read or written by get_Cell and set_Cell.
    /// </summary>
    public enum CellPropertySettings
    {
        /// <summary>The text of the cell.</summary>
        flexcpText
    }

    /// <summary>
    /// How cells may be edited.
    /// </summary>
    public enum EditableSettings
    {
        /// <summary>Editing starts from the keyboard or a mouse click.</summary>
        flexEDKbdMouse
    }

    /// <summary>
    /// The sort applied to the rows.
    /// </summary>
    public enum SortSettings
    {
        /// <summary>Rows keep their order.</summary>
        flexSortNone
    }

    /// <summary>
    /// Alignment of the text in a column.
    /// </summary>
    public enum AlignmentSettings
    {
        /// <summary>Left, vertically centred.</summary>
        flexAlignLeftCenter
    }
}
