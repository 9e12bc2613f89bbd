// Stand-in for the outside ELLATRO.WinControl library: a group of radio buttons built from the
// rows of a table (one button a row), with the selected row's value as a string.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.WinControl.Enums;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// Radio buttons bound to a table.
    /// </summary>
    public class RadioButtonList : UserControl, IBackColor
    {
        private readonly FlowLayoutPanel panel;
        private RadioButtonDirection direction = RadioButtonDirection.Horizontal;
        private Color selectedItemColor = Color.Transparent;
        private int selectedIndex = -1;

        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public RadioButtonList()
        {
            this.panel = new FlowLayoutPanel();
            this.panel.Dock = DockStyle.Fill;
            this.panel.FlowDirection = FlowDirection.LeftToRight;
            this.panel.AutoScroll = true;
            this.Controls.Add(this.panel);
        }

        /// <summary>
        /// Raised when another button (or none) becomes selected.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// The table (a DataTable or DataView) whose rows DataBind turns into buttons.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// The column shown as a button's text; a table without it shows its first column.
        /// </summary>
        public string DisplayMember { get; set; }

        /// <summary>
        /// The column giving a button's value; a table without it gives its second column (or
        /// its only one).
        /// </summary>
        public string ValueMember { get; set; }

        /// <summary>
        /// Whether the buttons stand side by side or one under the other.
        /// </summary>
        public RadioButtonDirection Direction
        {
            get
            {
                return this.direction;
            }
            set
            {
                this.direction = value;
                this.panel.FlowDirection = value == RadioButtonDirection.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                this.panel.WrapContents = value != RadioButtonDirection.Vertical;
            }
        }

        /// <summary>
        /// The back colour of the selected button.
        /// </summary>
        public Color SelectedItemColor
        {
            get
            {
                return this.selectedItemColor;
            }
            set
            {
                this.selectedItemColor = value;
                this.ShowSelection();
            }
        }

        /// <summary>
        /// The number of the selected button, -1 for none (only while the list is empty); a
        /// number that is no button's keeps the selection.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return this.selectedIndex;
            }
            set
            {
                if (value < 0 || value >= this.panel.Controls.Count)
                {
                    return;
                }

                for (int i = 0; i < this.panel.Controls.Count; i++)
                {
                    ((RadioButton)this.panel.Controls[i]).Checked = i == value;
                }

                this.ChangeSelection(value);
            }
        }

        /// <summary>
        /// The value of the selected button, null for none; setting it selects the button with
        /// that value, if any.
        /// </summary>
        public string SelectedValue
        {
            get
            {
                return this.selectedIndex < 0 ? null : (string)this.panel.Controls[this.selectedIndex].Tag;
            }
            set
            {
                this.SelectedIndex = this.IndexOf(value, true);
            }
        }

        /// <summary>
        /// The text of the selected button, empty for none; setting it selects the button with
        /// that text, if any.
        /// </summary>
        public string SelectedText
        {
            get
            {
                return this.selectedIndex < 0 ? string.Empty : this.panel.Controls[this.selectedIndex].Text;
            }
            set
            {
                this.SelectedIndex = this.IndexOf(value, false);
            }
        }

        /// <summary>
        /// Makes one button a row of DataSource, the first selected.
        /// </summary>
        public void DataBind()
        {
            this.panel.Controls.Clear();
            DataView view = this.DataSource as DataView;
            DataTable table = view != null ? view.ToTable() : this.DataSource as DataTable;
            if (table != null && table.Columns.Count > 0)
            {
                DataColumn textColumn = table.Columns.Contains(this.DisplayMember ?? string.Empty)
                    ? table.Columns[this.DisplayMember] : table.Columns[0];
                DataColumn valueColumn = table.Columns.Contains(this.ValueMember ?? string.Empty)
                    ? table.Columns[this.ValueMember] : table.Columns[Math.Min(1, table.Columns.Count - 1)];
                foreach (DataRow row in table.Rows)
                {
                    RadioButton button = new RadioButton();
                    button.AutoSize = true;
                    button.Text = Convert.ToString(row[textColumn]);
                    button.Tag = Convert.ToString(row[valueColumn]);
                    button.CheckedChanged += this.Button_CheckedChanged;
                    this.panel.Controls.Add(button);
                }
            }

            this.selectedIndex = -1;
            this.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the back colour of the selected button.
        /// </summary>
        public void SetBackColor(Color color)
        {
            this.SelectedItemColor = color;
        }

        private void Button_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (button.Checked)
            {
                this.ChangeSelection(this.panel.Controls.IndexOf(button));
            }
        }

        private int IndexOf(string text, bool byValue)
        {
            for (int i = 0; i < this.panel.Controls.Count; i++)
            {
                Control button = this.panel.Controls[i];
                if ((byValue ? (string)button.Tag : button.Text) == text)
                {
                    return i;
                }
            }

            return -1;
        }

        private void ChangeSelection(int index)
        {
            bool changed = index != this.selectedIndex;
            this.selectedIndex = index;
            this.ShowSelection();
            if (changed && this.SelectedIndexChanged != null)
            {
                this.SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        private void ShowSelection()
        {
            for (int i = 0; i < this.panel.Controls.Count; i++)
            {
                this.panel.Controls[i].BackColor = i == this.selectedIndex ? this.selectedItemColor : Color.Transparent;
            }
        }

        /// <summary>
        /// Enables or disables the item at <paramref name="index"/>.
        /// </summary>
        public void SetItemEnable(int index, bool enabled)
        {
            this.panel.Controls[index].Enabled = enabled;
        }
    }
}
