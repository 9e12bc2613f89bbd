// Stand-in for the outside C1.Win.C1FlexGrid library: the arguments and delegates of the grid's
// edit events (a cell given by row and column, and a flag that cancels the edit).
using System;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Handles a grid event about one cell.
    /// </summary>
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    /// <summary>
    /// Handles the check of an edited cell before its value is stored.
    /// </summary>
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

    /// <summary>
    /// The cell an event is about; setting Cancel stops the action.
    /// </summary>
    public class RowColEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for the cell at row and col.
        /// </summary>
        public RowColEventArgs(int row, int col)
        {
            this.Row = row;
            this.Col = col;
        }

        /// <summary>
        /// Row of the cell, fixed rows counted.
        /// </summary>
        public int Row { get; private set; }

        /// <summary>
        /// Column of the cell, fixed columns counted.
        /// </summary>
        public int Col { get; private set; }

        /// <summary>
        /// True stops the action (for BeforeEdit: no editing).
        /// </summary>
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// The edited cell before its new text is stored; setting Cancel keeps the editor open.
    /// </summary>
    public class ValidateEditEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for the cell at row and col.
        /// </summary>
        public ValidateEditEventArgs(int row, int col)
        {
            this.Row = row;
            this.Col = col;
        }

        /// <summary>
        /// Row of the edited cell.
        /// </summary>
        public int Row { get; private set; }

        /// <summary>
        /// Column of the edited cell.
        /// </summary>
        public int Col { get; private set; }

        /// <summary>
        /// True refuses the edited text and keeps the editor open.
        /// </summary>
        public bool Cancel { get; set; }
    }
}
