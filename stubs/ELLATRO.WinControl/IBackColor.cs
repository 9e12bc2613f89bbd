// Stand-in for the outside ELLATRO.WinControl library: the interface through which the programs
// colour a control (or one part of it) to show whether its value matches the drive's.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// Something whose back colour shows whether its value matches the drive's.
    /// </summary>
    public interface IBackColor
    {
        /// <summary>
        /// Sets the back colour.
        /// </summary>
        void SetBackColor(Color color);
    }

    /// <summary>
    /// The IBackColor of one part of a composite control.
    /// </summary>
    internal sealed class BackColorTarget : IBackColor
    {
        private readonly Control control;

        /// <summary>
        /// Colours the given part.
        /// </summary>
        internal BackColorTarget(Control control)
        {
            this.control = control;
        }

        /// <summary>
        /// Sets the back colour of the part.
        /// </summary>
        public void SetBackColor(Color color)
        {
            try
            {
                this.control.BackColor = color;
            }
            catch (ArgumentException)
            {
                // Controls such as a combo box refuse a transparent colour: they show the window colour.
                this.control.BackColor = SystemColors.Window;
            }
        }
    }
}
