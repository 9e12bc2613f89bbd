using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.AppMain.UtilityHelper
{
    /// <summary>
    /// The home switch sensors of EtherCAT drives.
    /// </summary>
    public static class SensorTypeHelper
    {
        /// <summary>
        /// The sensor with ETHERCAT_HOMESWITCH code <paramref name="code"/>; its ToString is the
        /// text of the home switch list.
        /// </summary>
        public static AppEnum.HomeSwitchForEtherCAT GetSensorType(int code)
        {
            return (AppEnum.HomeSwitchForEtherCAT)code;
        }
    }
}
