// Stand-in for the outside ELLATRO.QProgramPlatform library: the arguments of the editor's segment
// buttons, naming the segment whose button was clicked.
using System;

namespace ELLATRO.QProgramPlatform
{
    /// <summary>
    /// Names the segment (counted from 1) whose button was clicked.
    /// </summary>
    public class ButtonEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for segment index.
        /// </summary>
        public ButtonEventArgs(int index)
        {
            this.Index = index;
        }

        /// <summary>
        /// The segment, counted from 1.
        /// </summary>
        public int Index { get; private set; }
    }
}
