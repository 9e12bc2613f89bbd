// Stand-in for the outside ELLATRO.WinControl library: the event data naming which of a
// control's numbered parts (a button, an input) raised the event.
using System;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// Event data holding the number of the part that raised the event.
    /// </summary>
    public class IndexEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the data for part <paramref name="index"/>.
        /// </summary>
        public IndexEventArgs(int index)
        {
            this.Index = index;
        }

        /// <summary>
        /// The number of the part.
        /// </summary>
        public int Index { get; private set; }
    }
}
