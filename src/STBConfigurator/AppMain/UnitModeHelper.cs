using System.Windows.Forms;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Switches the speed and acceleration boxes of a window between rps and rpm.
    /// </summary>
    public static class UnitModeHelper
    {
        /// <summary>
        /// Shows every speed and acceleration box on <paramref name="form"/>, however deep, in
        /// rps (rps/s) when <paramref name="rpsMode"/> is true, else in rpm.
        /// </summary>
        public static void SetVelocityAccelDecelUnitMode(Form form, bool rpsMode)
        {
            SetUnitMode(form, rpsMode);
        }

        private static void SetUnitMode(Control control, bool rpsMode)
        {
            if (control is VelocityViewer)
            {
                ((VelocityViewer)control).IsRPS = rpsMode;
            }
            else if (control is AccelerationViewer)
            {
                ((AccelerationViewer)control).IsRPSS = rpsMode;
            }
            else if (control is VelocityEditor)
            {
                ((VelocityEditor)control).IsRPS = rpsMode;
            }
            else if (control is AccelerationEditor)
            {
                ((AccelerationEditor)control).IsRPSS = rpsMode;
            }
            foreach (Control child in control.Controls)
            {
                SetUnitMode(child, rpsMode);
            }
        }
    }
}
