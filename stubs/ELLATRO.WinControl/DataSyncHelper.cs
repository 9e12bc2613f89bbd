// Stand-in for the outside ELLATRO.WinControl library: colours an edited setting to show whether
// its value matches the value read from the drive.
using System;
using System.Drawing;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// Shows by colour whether a setting matches the drive's.
    /// </summary>
    public static class DataSyncHelper
    {
        /// <summary>
        /// Colours <paramref name="target"/>: while <paramref name="dataSync"/> (the drive's values
        /// are known) with <paramref name="syncPassColor"/> when the values are equal, else with
        /// <paramref name="syncFailColor"/>; otherwise with <paramref name="notSyncColor"/>.
        /// </summary>
        public static void SetControlDataSyncColor(IBackColor target, int currentValue, int objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor, Color notSyncColor)
        {
            SetColor(target, currentValue == objectValue, dataSync, syncPassColor, syncFailColor, notSyncColor);
        }

        /// <summary>
        /// Colours <paramref name="target"/> as the int overload; doubles within 1e-5 count as equal.
        /// </summary>
        public static void SetControlDataSyncColor(IBackColor target, double currentValue, double objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor, Color notSyncColor)
        {
            SetColor(target, Math.Abs(currentValue - objectValue) < 1e-5, dataSync, syncPassColor, syncFailColor, notSyncColor);
        }

        /// <summary>
        /// Colours <paramref name="target"/> as the int overload; texts are compared ignoring case.
        /// </summary>
        public static void SetControlDataSyncColor(IBackColor target, string currentValue, string objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor, Color notSyncColor)
        {
            SetColor(target, string.Equals(currentValue, objectValue, StringComparison.OrdinalIgnoreCase), dataSync,
                syncPassColor, syncFailColor, notSyncColor);
        }

        /// <summary>
        /// Colours <paramref name="target"/> as the int overload, for a switch.
        /// </summary>
        public static void SetControlDataSyncColor(IBackColor target, bool currentValue, bool objectValue, bool dataSync,
            Color syncPassColor, Color syncFailColor, Color notSyncColor)
        {
            SetColor(target, currentValue == objectValue, dataSync, syncPassColor, syncFailColor, notSyncColor);
        }

        private static void SetColor(IBackColor target, bool equal, bool dataSync, Color syncPassColor, Color syncFailColor, Color notSyncColor)
        {
            if (target == null)
            {
                return;
            }

            if (!dataSync)
            {
                target.SetBackColor(notSyncColor);
            }
            else
            {
                target.SetBackColor(equal ? syncPassColor : syncFailColor);
            }
        }
    }
}
