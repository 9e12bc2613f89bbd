// Stand-in for the outside ELLATRO.WinControl library: a radio button that takes a sync colour.
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A radio button that takes a sync colour.
    /// </summary>
    public class MyRadioButton : RadioButton, IBackColor
    {
        /// <summary>
        /// Sets the back colour of the button.
        /// </summary>
        public void SetBackColor(Color color)
        {
            this.BackColor = color;
        }
    }
}
