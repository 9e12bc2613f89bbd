// Stand-in for the outside ELLATRO.WinControl library: steps the progress bar of a window (its
// XpProgressBar) through a long job and repaints it at each step.
using System.Threading;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// Moves the progress bar of a window.
    /// </summary>
    public static class ProgressBarHelper
    {
        /// <summary>
        /// Repaints the bar of <paramref name="owner"/> now.
        /// </summary>
        public static void Refresh(Control owner)
        {
            XpProgressBar bar = FindBar(owner);
            if (bar != null)
            {
                bar.Refresh();
            }
        }

        /// <summary>
        /// Empties the bar of <paramref name="owner"/>.
        /// </summary>
        public static void Zero(Control owner)
        {
            XpProgressBar bar = FindBar(owner);
            if (bar != null)
            {
                bar.Position = 0;
                bar.Refresh();
            }
        }

        /// <summary>
        /// Moves the bar of <paramref name="owner"/> one step on, up to its PositionMax.
        /// </summary>
        public static void Increase(Control owner)
        {
            XpProgressBar bar = FindBar(owner);
            if (bar != null && bar.Position < bar.PositionMax)
            {
                bar.Position++;
                bar.Refresh();
            }
        }

        /// <summary>
        /// Shows the bar of <paramref name="owner"/> full for a moment, then empties it.
        /// </summary>
        public static void End(Control owner)
        {
            XpProgressBar bar = FindBar(owner);
            if (bar != null)
            {
                bar.Position = bar.PositionMax;
                bar.Refresh();
                Thread.Sleep(50);
                Zero(owner);
            }
        }

        /// <summary>
        /// The first XpProgressBar on <paramref name="parent"/> or inside its controls, or null.
        /// </summary>
        private static XpProgressBar FindBar(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                XpProgressBar bar = control as XpProgressBar ?? FindBar(control);
                if (bar != null)
                {
                    return bar;
                }
            }

            return null;
        }
    }
}
