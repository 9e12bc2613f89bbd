// Stand-in for the outside ELLATRO.WinControl library: a combo box that can select an entry by
// its text, takes a sync colour and draws its own items when owner-drawn.
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.ControlHelper;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A combo box that selects an entry by its text.
    /// </summary>
    public class MyComboBox : ComboBox, IBackColor
    {
        /// <summary>
        /// Selects the first entry showing <paramref name="text"/>; with none, nothing is selected.
        /// </summary>
        public void ShowDefaultText(string text)
        {
            ComboBoxHelper.ShowDefaultText(this, text);
        }

        /// <summary>
        /// Sets the back colour of the box.
        /// </summary>
        public void SetBackColor(Color color)
        {
            this.BackColor = color;
        }

        /// <summary>
        /// Draws the item's background and text when the box is owner-drawn, then raises DrawItem.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (this.DrawMode != DrawMode.Normal && e.Index >= 0 && e.Index < this.Items.Count)
            {
                e.DrawBackground();
                TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                e.DrawFocusRectangle();
            }

            base.OnDrawItem(e);
        }
    }
}
