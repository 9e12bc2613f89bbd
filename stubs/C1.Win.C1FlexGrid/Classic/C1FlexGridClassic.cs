// Stand-in for the outside C1.Win.C1FlexGrid.Classic library: the classic flex grid, drawn by
// WinForms' own DataGridView. Rows and columns are counted from the top-left cell with the fixed
// (grey header) rows and columns included; a column given a combo list is edited with a drop-down
// that stores the list value and shows its text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Classic
{
    /// <summary>
    /// A grid of cells addressed as [row, col], with fixed header rows and columns and edit events.
    /// </summary>
    public class C1FlexGridClassic : UserControl
    {
        #region Fields

        private readonly DataGridView grid;
        private readonly ComboBox comboEditor;
        private readonly Dictionary<int, List<KeyValuePair<string, string>>> comboLists =
            new Dictionary<int, List<KeyValuePair<string, string>>>();
        private int fixedRows;
        private int fixedCols;
        private bool editable;
        private int comboRow = -1;
        private int comboCol = -1;
        private EditableSettings editableSetting;
        private SortSettings sort;
        private ShowSortPositionEnum showSortPosition;
        private AllowResizingEnum allowResizing;
        private AllowSortingEnum allowSorting;

        #endregion

        /// <summary>
        /// Creates an empty grid.
        /// </summary>
        public C1FlexGridClassic()
        {
            this.grid = new DataGridView();
            this.grid.Dock = DockStyle.Fill;
            this.grid.ColumnHeadersVisible = false;
            this.grid.RowHeadersVisible = false;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.MultiSelect = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.grid.BackgroundColor = SystemColors.Window;
            this.grid.CellBeginEdit += this.Grid_CellBeginEdit;
            this.grid.CellValidating += this.Grid_CellValidating;
            this.grid.CellEndEdit += this.Grid_CellEndEdit;
            this.grid.CellDoubleClick += this.Grid_CellDoubleClick;
            this.grid.CellFormatting += this.Grid_CellFormatting;

            this.comboEditor = new ComboBox();
            this.comboEditor.DropDownStyle = ComboBoxStyle.DropDown;
            this.comboEditor.Visible = false;
            this.comboEditor.SelectionChangeCommitted += (sender, e) => this.CommitComboEditor(false);
            this.comboEditor.Leave += (sender, e) => this.CommitComboEditor(true);
            this.comboEditor.KeyDown += this.ComboEditor_KeyDown;
            this.grid.Controls.Add(this.comboEditor);

            this.Controls.Add(this.grid);
        }

        #region Events

        /// <summary>
        /// Raised before a cell goes into edit mode; Cancel keeps it from editing.
        /// </summary>
        public event RowColEventHandler BeforeEdit;

        /// <summary>
        /// Raised after an edit has ended and its text is stored.
        /// </summary>
        public event RowColEventHandler AfterEdit;

        /// <summary>
        /// Raised before the edited text is stored; Cancel keeps the editor open.
        /// </summary>
        public event ValidateEditEventHandler ValidateEdit;

        /// <summary>
        /// Raised when a cell that is not fixed is double-clicked.
        /// </summary>
        public event RowColEventHandler CellDoubleClick;

        #endregion

        #region Properties

        /// <summary>
        /// Number of rows, fixed rows included.
        /// </summary>
        public int Rows
        {
            get
            {
                return this.grid.RowCount;
            }
            set
            {
                this.grid.RowCount = value;
                this.ApplyLayout();
            }
        }

        /// <summary>
        /// Number of columns, fixed columns included.
        /// </summary>
        public int Cols
        {
            get
            {
                return this.grid.ColumnCount;
            }
            set
            {
                this.grid.ColumnCount = value;
                this.ApplyLayout();
            }
        }

        /// <summary>
        /// Number of grey header rows at the top.
        /// </summary>
        public int FixedRows
        {
            get
            {
                return this.fixedRows;
            }
            set
            {
                this.fixedRows = value;
                this.ApplyLayout();
            }
        }

        /// <summary>
        /// Number of grey header columns at the left.
        /// </summary>
        public int FixedCols
        {
            get
            {
                return this.fixedCols;
            }
            set
            {
                this.fixedCols = value;
                this.ApplyLayout();
            }
        }

        /// <summary>
        /// Row of the current cell; -1 when no cell is current.
        /// </summary>
        public int Row
        {
            get
            {
                return this.grid == null || this.grid.CurrentCell == null ? -1 : this.grid.CurrentCell.RowIndex;
            }
            set
            {
                this.SetCurrentCell(value, this.Col);
            }
        }

        /// <summary>
        /// Column of the current cell; -1 when no cell is current.
        /// </summary>
        public int Col
        {
            get
            {
                return this.grid.CurrentCell == null ? -1 : this.grid.CurrentCell.ColumnIndex;
            }
            set
            {
                this.SetCurrentCell(this.Row, value);
            }
        }

        /// <summary>
        /// How cells may be edited; until it is set the grid is read-only.
        /// </summary>
        public EditableSettings Editable
        {
            get
            {
                return this.editableSetting;
            }
            set
            {
                this.editableSetting = value;
                this.editable = true;
            }
        }

        /// <summary>
        /// The sort of the rows; with flexSortNone rows keep their order.
        /// </summary>
        public SortSettings Sort
        {
            get
            {
                return this.sort;
            }
            set
            {
                this.sort = value;
            }
        }

        /// <summary>
        /// Where the sort glyph is shown.
        /// </summary>
        public ShowSortPositionEnum ShowSortPosition
        {
            get
            {
                return this.showSortPosition;
            }
            set
            {
                this.showSortPosition = value;
                this.ApplyLayout();
            }
        }

        /// <summary>
        /// What the user may resize; Columns lets column widths be dragged.
        /// </summary>
        public AllowResizingEnum AllowResizing
        {
            get
            {
                return this.allowResizing;
            }
            set
            {
                this.allowResizing = value;
                this.grid.AllowUserToResizeColumns = value == AllowResizingEnum.Columns;
                this.grid.AllowUserToResizeRows = false;
            }
        }

        /// <summary>
        /// Whether the user may sort by clicking; None turns sorting off on every column.
        /// </summary>
        public AllowSortingEnum AllowSorting
        {
            get
            {
                return this.allowSorting;
            }
            set
            {
                this.allowSorting = value;
                this.ApplyLayout();
            }
        }

        /// <summary>
        /// The value stored in a cell (null for a cell never written).
        /// </summary>
        public object this[int row, int col]
        {
            get
            {
                return this.grid[col, row].Value;
            }
            set
            {
                this.grid[col, row].Value = value;
            }
        }

        /// <summary>
        /// Text of the current cell as shown.
        /// </summary>
        public override string Text
        {
            get
            {
                return (this.Row >= 0 && this.Col >= 0) ? this.CellText(this.Row, this.Col) : string.Empty;
            }
            set
            {
                if (this.Row >= 0 && this.Col >= 0)
                {
                    this.grid[this.Col, this.Row].Value = value;
                }
            }
        }

        /// <summary>
        /// Text in the open cell editor (the current cell's text when none is open).
        /// </summary>
        public string EditText
        {
            get
            {
                if (this.comboEditor.Visible)
                {
                    return this.comboEditor.Text;
                }

                return this.grid.EditingControl != null ? this.grid.EditingControl.Text : this.Text;
            }
            set
            {
                if (this.comboEditor.Visible)
                {
                    this.comboEditor.Text = value;
                }
                else if (this.grid.EditingControl != null)
                {
                    this.grid.EditingControl.Text = value;
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Stores a value in a cell.
        /// </summary>
        public void SetData(int row, int col, object value)
        {
            this.grid[col, row].Value = value;
        }

        /// <summary>
        /// Reads a cell property; flexcpText gives the text shown.
        /// </summary>
        public object get_Cell(CellPropertySettings setting, int row, int col)
        {
            return this.CellText(row, col);
        }

        /// <summary>
        /// Writes a cell property; flexcpText stores the value given.
        /// </summary>
        public void set_Cell(CellPropertySettings setting, int row, int col, object value)
        {
            this.grid[col, row].Value = value;
        }

        /// <summary>
        /// Gives a column a drop-down list written as "value:text|value:text"; an empty list
        /// makes it a plain text column again.
        /// </summary>
        public void set_ColComboList(int col, string list)
        {
            this.comboLists.Remove(col);
            if (!string.IsNullOrEmpty(list))
            {
                List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
                foreach (string entry in list.Split('|'))
                {
                    int colon = entry.IndexOf(':');
                    items.Add(colon >= 0
                        ? new KeyValuePair<string, string>(entry.Substring(0, colon), entry.Substring(colon + 1))
                        : new KeyValuePair<string, string>(entry, entry));
                }

                this.comboLists[col] = items;
            }

            this.grid.InvalidateColumn(col);
        }

        /// <summary>
        /// Sets the text alignment of a column.
        /// </summary>
        public void set_ColAlignment(int col, AlignmentSettings alignment)
        {
            this.grid.Columns[col].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Sets the width of a column in pixels.
        /// </summary>
        public void set_ColWidth(int col, int width)
        {
            this.grid.Columns[col].Width = width;
        }

        /// <summary>
        /// Widens or narrows a column to fit its texts.
        /// </summary>
        public void AutoSizeCol(int col)
        {
            this.grid.AutoResizeColumn(col, DataGridViewAutoSizeColumnMode.AllCells);
        }

        #endregion

        #region Private Methods

        private bool IsFixed(int row, int col)
        {
            return row < this.fixedRows || col < this.fixedCols;
        }

        private string CellText(int row, int col)
        {
            object value = this.grid[col, row].Value;
            string text = value == null ? string.Empty : value.ToString();
            List<KeyValuePair<string, string>> items;
            if (this.comboLists.TryGetValue(col, out items))
            {
                foreach (KeyValuePair<string, string> item in items)
                {
                    if (item.Key == text)
                    {
                        return item.Value;
                    }
                }
            }

            return text;
        }

        private void SetCurrentCell(int row, int col)
        {
            if (row < 0 || col < 0 || row >= this.grid.RowCount || col >= this.grid.ColumnCount)
            {
                if (row < 0 || col < 0)
                {
                    this.grid.CurrentCell = null;
                    this.grid.ClearSelection();
                }

                return;
            }

            this.grid.CurrentCell = this.grid[col, row];
        }

        /// <summary>
        /// Greys and freezes the fixed rows and columns and turns sorting off.
        /// </summary>
        private void ApplyLayout()
        {
            for (int col = 0; col < this.grid.ColumnCount; col++)
            {
                DataGridViewColumn column = this.grid.Columns[col];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Frozen = col < this.fixedCols;
                column.DefaultCellStyle.BackColor = col < this.fixedCols ? SystemColors.Control : Color.Empty;
            }

            for (int row = 0; row < this.grid.RowCount; row++)
            {
                DataGridViewRow gridRow = this.grid.Rows[row];
                gridRow.Frozen = row < this.fixedRows;
                gridRow.DefaultCellStyle.BackColor = row < this.fixedRows ? SystemColors.Control : Color.Empty;
            }
        }

        private void ShowComboEditor(int row, int col)
        {
            this.comboRow = row;
            this.comboCol = col;
            this.comboEditor.Items.Clear();
            foreach (KeyValuePair<string, string> item in this.comboLists[col])
            {
                this.comboEditor.Items.Add(item.Value);
            }

            this.comboEditor.Text = this.CellText(row, col);
            Rectangle bounds = this.grid.GetCellDisplayRectangle(col, row, false);
            this.comboEditor.SetBounds(bounds.X, bounds.Y, bounds.Width, bounds.Height);
            this.comboEditor.Visible = true;
            this.comboEditor.Focus();
        }

        /// <summary>
        /// Ends the drop-down edit: the handlers of ValidateEdit may refuse the text, otherwise the
        /// list value of the chosen text (or the typed text) is stored and AfterEdit is raised.
        /// </summary>
        private void CommitComboEditor(bool leaving)
        {
            if (!this.comboEditor.Visible)
            {
                return;
            }

            ValidateEditEventArgs validateArgs = new ValidateEditEventArgs(this.comboRow, this.comboCol);
            if (this.ValidateEdit != null)
            {
                this.ValidateEdit(this, validateArgs);
            }

            if (validateArgs.Cancel)
            {
                if (leaving)
                {
                    this.BeginInvoke(new MethodInvoker(() => this.comboEditor.Focus()));
                }

                return;
            }

            int row = this.comboRow;
            int col = this.comboCol;
            string text = this.comboEditor.Text;
            object value = text;
            foreach (KeyValuePair<string, string> item in this.comboLists[col])
            {
                if (item.Value == text)
                {
                    value = item.Key;
                    break;
                }
            }

            this.grid[col, row].Value = value;
            this.comboRow = -1;
            this.comboCol = -1;
            this.comboEditor.Visible = false;
            if (!leaving)
            {
                this.grid.Focus();
            }

            if (this.AfterEdit != null)
            {
                this.AfterEdit(this, new RowColEventArgs(row, col));
            }
        }

        #endregion

        #region Inner Events

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!this.editable || this.IsFixed(e.RowIndex, e.ColumnIndex))
            {
                e.Cancel = true;
                return;
            }

            RowColEventArgs args = new RowColEventArgs(e.RowIndex, e.ColumnIndex);
            if (this.BeforeEdit != null)
            {
                this.BeforeEdit(this, args);
            }

            if (args.Cancel)
            {
                e.Cancel = true;
                return;
            }

            if (this.comboLists.ContainsKey(e.ColumnIndex))
            {
                // The drop-down takes the place of the text editor.
                e.Cancel = true;
                int row = e.RowIndex;
                int col = e.ColumnIndex;
                this.BeginInvoke(new MethodInvoker(() => this.ShowComboEditor(row, col)));
            }
        }

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!this.grid.IsCurrentCellInEditMode || this.ValidateEdit == null)
            {
                return;
            }

            ValidateEditEventArgs args = new ValidateEditEventArgs(e.RowIndex, e.ColumnIndex);
            this.ValidateEdit(this, args);
            e.Cancel = args.Cancel;
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.AfterEdit != null)
            {
                this.AfterEdit(this, new RowColEventArgs(e.RowIndex, e.ColumnIndex));
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || this.IsFixed(e.RowIndex, e.ColumnIndex))
            {
                return;
            }

            if (this.CellDoubleClick != null)
            {
                this.CellDoubleClick(this, new RowColEventArgs(e.RowIndex, e.ColumnIndex));
            }

            // Editable by keyboard and mouse: a double-click opens the editor.
            this.grid.BeginEdit(true);
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.comboLists.ContainsKey(e.ColumnIndex))
            {
                e.Value = this.CellText(e.RowIndex, e.ColumnIndex);
                e.FormattingApplied = true;
            }
        }

        private void ComboEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.CommitComboEditor(false);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.comboEditor.Visible = false;
                this.comboRow = -1;
                this.comboCol = -1;
                this.grid.Focus();
                e.Handled = true;
            }
        }

        #endregion
    }
}
