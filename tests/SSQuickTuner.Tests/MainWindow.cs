global using MainForm = ELLATRO.SSQuickTuner.AppMain.MainForm;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;

namespace Tests
{
    /// <summary>
    /// How program 1's main window connects to the drive stand-in.
    /// </summary>
    public sealed partial class MainWindow
    {
        /// <summary>
        /// Connects as the user does: the communication type "Ethernet", the stand-in's address,
        /// the Com Port button, then Check Drive (again, as a user would, while the drive is not
        /// found). True once the drive is connected.
        /// </summary>
        public bool Connect()
        {
            this.Ui(() =>
            {
                CommunicationSettingsLite settings = this.Form.uc_CommunicationSettingsMSeries;
                for (int index = 0; settings.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet; index++)
                {
                    settings.PortIndex = index;
                }

                settings.IPAddress = this.Address;
            });
            this.Click("toolStripButtonComPort_Click");
            for (int attempt = 0; attempt < 5; attempt++)
            {
                this.Click("btn_CheckDrive_Click");
                if (this.WaitFor(() => AppState.DriveIsConnected, 1000))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
