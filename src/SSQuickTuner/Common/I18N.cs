using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the home switch choices.
    /// </summary>
    public class I18N
    {
        /// <summary>
        /// The one instance.
        /// </summary>
        public static readonly I18N Instance = new I18N();

        private I18N()
        {
        }

        /// <summary>
        /// The home switch sensor choice X7, as the list shows it.
        /// </summary>
        public string HomeSwitchSensor
        {
            get { return EnumDescription.GetFieldText(AppEnum.HomeSwitchForEtherCAT.X7); }
        }
    }
}
