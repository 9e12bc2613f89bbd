global using MainForm = ELLATRO.STBConfigurator.AppMain.MainForm;
using ELLATRO.STBConfigurator.BLL;

namespace Tests
{
    /// <summary>
    /// How program 2's main window connects to the drive stand-in.
    /// </summary>
    public sealed partial class MainWindow
    {
        /// <summary>
        /// Connects as the user does (Port "Ethernet", the stand-in's address, Connect) unless a
        /// drive is connected, and waits until the timer tick that connects it has ended.
        /// </summary>
        public bool Connect()
        {
            if (!AppState.DriveIsConnected)
            {
                this.Ui(() =>
                {
                    this.Form.uc_CommunicationSettingsMSeries.PortIndex = this.Form.uc_CommunicationSettingsMSeries.PortCounts - 1;
                    this.Form.uc_CommunicationSettingsMSeries.IPAddress = this.Address;
                });
                this.Click("btn_Open_Click");
            }

            return this.WaitFor(() => AppState.DriveIsConnected && !MainForm.m_bTimerIsOn, 20000);
        }
    }
}
