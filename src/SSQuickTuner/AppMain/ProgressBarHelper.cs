/*
 * Static helpers that drive MainForm's pb_ProgressBar during work done on the UI thread. Zero,
 * Increase and End change Position, then call the one-argument Refresh, which uses interval 10
 * without a forced repaint. Pumping messages only at some positions keeps the window responsive
 * without paying for DoEvents on every step.
 */
using System.Threading;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class ProgressBarHelper
    {
        public static void Refresh(MainForm mainForm)
        {
            ProgressBarHelper.Refresh(mainForm, 10, false);
        }

        public static void Refresh(MainForm mainForm, int interval)
        {
            ProgressBarHelper.Refresh(mainForm, interval, false);
        }

        public static void Refresh(MainForm mainForm, int interval, bool doEvents)
        {
            // An interval of 1 or less repaints on each call but never pumps messages.
            if (interval <= 1)
            {
                mainForm.pb_ProgressBar.Refresh();
            }
            else
            {
                // With interval 10, positions 0, 10 and 20 pump messages, while position 15 does
                // nothing.
                if (mainForm.pb_ProgressBar.Position % interval == 0)
                {
                    if (doEvents)
                    {
                        mainForm.pb_ProgressBar.Refresh();
                    }

                    Application.DoEvents();
                }
            }
        }

        public static void Zero(MainForm mainForm)
        {
            mainForm.pb_ProgressBar.Position = 0;

            ProgressBarHelper.Refresh(mainForm);
        }

        public static void Increase(MainForm mainForm)
        {
            // Calls at PositionMax are ignored, so extra increments never overrun the bar.
            if (mainForm.pb_ProgressBar.Position < mainForm.pb_ProgressBar.PositionMax)
            {
                mainForm.pb_ProgressBar.Position++;

                ProgressBarHelper.Refresh(mainForm);
            }
        }

        public static void End(MainForm mainForm)
        {
            mainForm.pb_ProgressBar.Position = mainForm.pb_ProgressBar.PositionMax;
            ProgressBarHelper.Refresh(mainForm);

            // Holds the full bar on screen for 50 ms, blocking the UI thread, before resetting it
            // to zero.
            Thread.Sleep(50);

            ProgressBarHelper.Zero(mainForm);
        }
    }
}
