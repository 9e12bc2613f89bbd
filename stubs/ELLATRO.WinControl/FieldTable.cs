// Part of the stand-in for the outside ELLATRO.WinControl library: the plain two-column layout
// (caption, editor) that its setting panels are built from.
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A table of captioned editors, one a row.
    /// </summary>
    internal class FieldTable : TableLayoutPanel
    {
        /// <summary>
        /// Creates an empty table that fills its parent.
        /// </summary>
        public FieldTable()
        {
            this.ColumnCount = 2;
            this.Dock = DockStyle.Fill;
            this.AutoScroll = true;
            this.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        }

        /// <summary>
        /// Adds a row showing <paramref name="caption"/> beside <paramref name="editor"/>.
        /// </summary>
        public FieldRow AddRow(string caption, Control editor)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            int row = this.RowCount;
            this.RowCount = row + 1;
            this.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.Controls.Add(label, 0, row);
            this.Controls.Add(editor, 1, row);
            return new FieldRow(label, editor);
        }
    }

    /// <summary>
    /// One row of a FieldTable.
    /// </summary>
    internal sealed class FieldRow
    {
        /// <summary>
        /// Joins a caption and its editor.
        /// </summary>
        public FieldRow(Label caption, Control editor)
        {
            this.Caption = caption;
            this.Editor = editor;
        }

        /// <summary>
        /// The caption.
        /// </summary>
        public Label Caption { get; private set; }

        /// <summary>
        /// The editor.
        /// </summary>
        public Control Editor { get; private set; }

        /// <summary>
        /// Whether the row shows.
        /// </summary>
        public bool Visible
        {
            get { return this.Editor.Visible; }
            set { this.Caption.Visible = value; this.Editor.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the editor.
        /// </summary>
        public IBackColor BackColorTarget
        {
            get { return new BackColorTarget(this.Editor); }
        }
    }
}
