// Stand-in for the outside ELLATRO.WinControl library: a combo box that can select an entry by
// its text and takes a sync colour.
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
    }
}
