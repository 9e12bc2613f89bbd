using System.Collections.Generic;
using ELLATRO.STBConfigurator.Common;

namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// Reads the values of the monitor boxes from the drive, each at most once until the cache
    /// is cleared.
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
            { AppEnum.MonitorParameters.PositionError, "RD_POSERR" }
        };

        private static readonly Dictionary<AppEnum.MonitorParameters, string> MonitorCache = new Dictionary<AppEnum.MonitorParameters, string>();

        /// <summary>
        /// Forgets the values read so far.
        /// </summary>
        public static void ClearCache()
        {
            MonitorCache.Clear();
        }

        /// <summary>
        /// The drive's value of <paramref name="parameter"/> as text; AppConst.UnKnown when the
        /// drive does not answer.
        /// </summary>
        public static string MonitorMotionParameter(AppEnum.MonitorParameters parameter)
        {
            string value;
            if (!MonitorCache.TryGetValue(parameter, out value))
            {
                string command = ReadCommands[parameter];
                value = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(command, command + "=");
                if (value.Length == 0)
                {
                    value = AppConst.UnKnown;
                }
                MonitorCache[parameter] = value;
            }
            return value;
        }
    }
}
