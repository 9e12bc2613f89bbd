using System;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        #region Link

        /// <summary>
        /// Closes the link: polling and the reconnect thread are stopped and the port is closed.
        /// </summary>
        private void CloseCommunication()
        {
            tmr_Main.Stop();
            kavOnwBFSh(1000);
            if (AppSettings.CurrentCommunicationWrapper != null && AppSettings.CurrentCommunicationWrapper.IsOpen)
            {
                AppSettings.CurrentCommunicationWrapper.Close();
            }
            AppState.DriveIsConnected = false;
        }

        private void hd5OQgrYln() { CloseCommunication(); }

        /// <summary>
        /// Nothing to clear: program 2 has no scope and keeps no sampled data.
        /// </summary>
        private void CleanScopeData()
        {
        }

        /// <summary>
        /// Waits the given time before the next step on the link.
        /// </summary>
        private void Delay(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        #endregion

        #region Display

        /// <summary>
        /// Rebinds the input option lists of the current I/O layout, which depend on whether a Q
        /// program runs by itself, and shows the inputs again.
        /// </summary>
        private void SyncInputFunction()
        {
            OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo();
            if (is4X3YLayout)
            {
                Build4X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                BindInputOption4X3Y_34();
                DisplayInputOption4X3Y(otherConfigDataInfo);
            }
            else if (is8X4YLayout)
            {
                Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                BindInputOption8X4Y_SS_345678();
                DisplayInputOption8X4Y_SS(otherConfigDataInfo);
            }
        }

        /// <summary>
        /// Shows velocities and accelerations in the unit mode (rps or rpm) kept in the settings.
        /// </summary>
        private void ChangePasswordOrRPSUnitMode()
        {
            UnitModeHelper.SetVelocityAccelDecelUnitMode(this, AppSettings.RPSUnitMode);
        }

        /// <summary>
        /// Switches between the two interface languages.
        /// </summary>
        private void btnChangeLanguage_Click(object sender, EventArgs e)
        {
            if (Xfm7hvhYqk.Checked)
            {
                tsmi_ChineseSimplified_Click(sender, e);
            }
            else
            {
                tsmi_English_Click(sender, e);
            }
        }

        #endregion
    }
}
