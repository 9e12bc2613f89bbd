using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the input lamps and of the EtherCAT home switch choices.
    /// </summary>
    public class LangResource
    {
        /// <summary>
        /// The one instance.
        /// </summary>
        public static readonly LangResource Instance = new LangResource();

        /// <summary>Lamp of input X2: {0} its function.</summary>
        public const string MainForm_IOSettings6X2Y1_OptionTypeChanged_ = "X2:{0}";

        private LangResource()
        {
        }

        /// <summary>
        /// The home switch choice X7, as the list shows it.
        /// </summary>
        public string TXT_EtherCAT_HomeSwitch_X7
        {
            get { return EnumDescription.GetFieldText(AppEnum.HomeSwitchForEtherCAT.X7); }
        }

        /// <summary>
        /// The home switch choice X8, as the list shows it.
        /// </summary>
        public string TXT_EtherCAT_HomeSwitch_X8
        {
            get { return EnumDescription.GetFieldText(AppEnum.HomeSwitchForEtherCAT.X8); }
        }

        /// <summary>
        /// Lamp of an input: {0} its function.
        /// </summary>
        public string TXT_ResetAlarmANDChnageSpeedsANDB
        {
            get { return "{0}"; }
        }
    }
}
