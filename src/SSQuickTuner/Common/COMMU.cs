namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Codes of the drive's communication parameters.
    /// </summary>
    public static class COMMU
    {
        /// <summary>
        /// ETHERCAT_HOMESWITCH codes: the input of the home switch sensor.
        /// </summary>
        public enum HOME_SWITCH_SENSORS_EtherCAT
        {
            X7 = 7,
        }
    }
}
