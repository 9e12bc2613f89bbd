using System.Collections.Generic;
using System.Globalization;
using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// The values of the monitor boxes: those the main timer has read this tick, the rest read
    /// from the drive.
    /// </summary>
    public static class MonitorHelper
    {
        private static readonly Dictionary<AppEnum.MonitorParameters, string> ReadCommands = new Dictionary<AppEnum.MonitorParameters, string>
        {
            { AppEnum.MonitorParameters.DCBusVoltage, "RD_BUSVOLT" },
            { AppEnum.MonitorParameters.DriveTemp, "RD_DRVTEMP" },
            { AppEnum.MonitorParameters.ActualCurrent, "RD_MOTCUR" },
            { AppEnum.MonitorParameters.ActualSpeed, "RD_SPEED" },
            { AppEnum.MonitorParameters.PulseCounter, "RD_PULSE" },
            { AppEnum.MonitorParameters.CommandPosition, "RD_CMDPOS" },
            { AppEnum.MonitorParameters.EncoderPosition, "RD_ENCODER" },
            { AppEnum.MonitorParameters.PositionError, "RD_POSERR" },
            { AppEnum.MonitorParameters.SecondEncoderPosition, "RD_ENCODER2" },
        };

        /// <summary>
        /// The values the main timer has read this tick.
        /// </summary>
        public static readonly Dictionary<AppEnum.MonitorParameters, int> MonitorCache = new Dictionary<AppEnum.MonitorParameters, int>();

        /// <summary>
        /// Forgets the values of the last tick.
        /// </summary>
        public static void ClearCache()
        {
            MonitorCache.Clear();
        }

        /// <summary>
        /// The value of <paramref name="parameter"/> as text: the one read this tick, else the
        /// drive's answer; "-" when the drive does not answer.
        /// </summary>
        public static string MonitorMotionParameter(AppEnum.MonitorParameters parameter)
        {
            int cached;
            if (MonitorCache.TryGetValue(parameter, out cached))
            {
                return cached.ToString(CultureInfo.InvariantCulture);
            }

            string command = ReadCommands[parameter];
            string value = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(command, command + "=");
            return value.Length == 0 ? "-" : value;
        }
    }
}
