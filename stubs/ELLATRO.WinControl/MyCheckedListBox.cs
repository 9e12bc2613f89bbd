// Stand-in for the outside ELLATRO.WinControl library: a checked list box that takes a sync colour.
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A checked list box that takes a sync colour.
    /// </summary>
    public class MyCheckedListBox : CheckedListBox, IBackColor
    {
        /// <summary>
        /// Sets the back colour of the list.
        /// </summary>
        public void SetBackColor(Color color)
        {
            this.BackColor = color;
        }
    }
}
