// Stand-in for the outside ELLATRO.WinControl library: a check box that takes a sync colour.
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A check box that takes a sync colour.
    /// </summary>
    public class MyCheckBox : CheckBox, IBackColor
    {
        /// <summary>
        /// Sets the back colour of the box.
        /// </summary>
        public void SetBackColor(Color color)
        {
            this.BackColor = color;
        }
    }
}
