/*
 * Handlers for the main form's drive discovery, jerk filter, home switch input, software upgrade,
 * new project and drive model commands, plus disposal. Discovery turns off the heartbeat and
 * connection monitor, then probes every host address 1 to 254 on the chosen interface's /24
 * network with a two-byte command. Each reply that echoes the command is parsed into a MAC and a
 * mask, and the user can take that drive at once or add it to a list to pick from at the end. The
 * jerk filter and home switch handlers compare control values with the loaded configuration and
 * color the controls through DataSyncHelper. They skip work while isUpdatingControls is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using static ELLATRO.STBConfigurator.Common.AppEnum;
using ELLATRO.Globalization;
using ELLATRO.Comm.Core;
using System.Diagnostics;
using ELLATRO.WinControl;
using ELLATRO.Utility;
using System.Linq;
using ELLATRO.ControlHelper;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        #region 按钮事件处理

        /// <summary>
        /// 驱动器发现
        /// </summary>
        private void DiscoveryButtonHandler(object sender, EventArgs e)
        {
            // Caption and message are loaded only after the interface dialog returns OK, and are
            // shown only when the netmask check fails.
            string caption = string.Empty;
            string message = string.Empty;
            NetworkInterfaceDialog networkInterfaceDialog = new NetworkInterfaceDialog();
            if (networkInterfaceDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            caption = Language.GetMessage(AppEnum.DefinedMessage.CannotDiscoveryCaption.ToString());
            message = Language.GetMessage(AppEnum.DefinedMessage.CannotDiscoveryMessage.ToString());
            if (!networkInterfaceDialog.HostNetMask.StartsWith("255.255.255")) // 限定在255.255.255.X网段
            {
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // From here on, every return must restore HeartBeatOff to its saved value and set
            // connectionMonitorEnabled back to true.
            connectionMonitorEnabled = false;
            // The 100 ms pause gives other threads that read connectionMonitorEnabled a chance to
            // see the cleared flag before the communication wrapper's address starts changing.
            Thread.Sleep(100); // 等待其它线程完成
            bool originalHeartBeatOff = AppSettings.HeartBeatOff;
            AppSettings.HeartBeatOff = true; // 关闭心跳查询
            DisableControlsOnMainForm();
            
            // The address in use before the scan is kept so that cancel and no-selection outcomes
            // can put it back into the communication settings control.
            string originalIpAddress = AppSettings.CurrentCommunicationWrapper.Address;
            string currentIpAddress = string.Empty;
            int currentIpMask = 0;
            string[] segments = networkInterfaceDialog.HostIpAddr.Split('.');
            string discoverIpAddressPrefix = string.Empty;
            // A host address that does not split into four dotted parts ends discovery with no
            // scan and no message.
            if (segments.Length != 4)
            {
                AppSettings.HeartBeatOff = originalHeartBeatOff;
                connectionMonitorEnabled = true;
                return;
            }
            else
            {
                discoverIpAddressPrefix = string.Format("{0}.{1}.{2}.", segments[0], segments[1], segments[2]);
            }

            // The progress form stays open as a non-modal window during the synchronous loop. Its
            // Refresh calls and Application.DoEvents keep it painted and let its Cancelled flag be
            // set.
            Form frmDiscovering = new DriveDiscoveryForm();
            ((DriveDiscoveryForm)frmDiscovering).ProgressMaximum = 254;
            ((DriveDiscoveryForm)frmDiscovering).ProgressValue = 0;

            // Each entry's key is the display text "address | MAC | mask" and its value is the
            // bare IP address, which DriveListForm receives for the final choice.
            List<KeyValuePair<string, string>> DriveList = new List<KeyValuePair<string, string>>();
            DialogResult resultOfDiscoveredDriveDialog = DialogResult.Yes;

            frmDiscovering.Show();

            // The reply is accepted only if its first two bytes echo these same values 0 and 99.
            byte[] cmd = new byte[2];
            cmd[0] = 0;
            cmd[1] = 99;

            List<long> seconds = new List<long>();
            Stopwatch sw = new Stopwatch();
            sw.Start();
            for (int i = 1; i <= 254; i++)
            {
                seconds.Add(sw.ElapsedMilliseconds);
                // The shared communication wrapper itself is pointed at each candidate address, so
                // ExecuteCommand below talks to that host.
                AppSettings.CurrentCommunicationWrapper.Address = string.Format("{0}{1}", discoverIpAddressPrefix, i);
                ((DriveDiscoveryForm)frmDiscovering).ProgressValue = i;
                ((DriveDiscoveryForm)frmDiscovering).HeadLine = string.Format("{0}\r\n{1}",
                    Language.GetMessage(AppEnum.DefinedMessage.SearchingDrive.ToString()),
                    AppSettings.CurrentCommunicationWrapper.Address);
                frmDiscovering.Refresh();

                // On cancel, the address shown in the settings control is restored and DataChanged
                // is raised before leaving.
                if (((DriveDiscoveryForm)frmDiscovering).Cancelled)
                {
                    frmDiscovering.Visible = false;
                    uc_CommunicationSettingsMSeries.IPAddress = originalIpAddress;
                    DataChanged(null, null);
                    AppSettings.HeartBeatOff = originalHeartBeatOff;
                    connectionMonitorEnabled = true;
                    return;
                }

                // The error text is cleared first, so the length test below sees only an error
                // from this probe.
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();

                List<byte> dataRxBytes = new List<byte>();
                // The call asks for 13 reply bytes and uses EthernetACLAction as the reply
                // handler. Whatever arrives is collected in dataRxBytes through the ref argument.
                bool result = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>(cmd),
                    new Func<List<byte>, int, bool>(ReturnActionFunction.EthernetACLAction), 13, ref dataRxBytes);
                // A short reply that came with an error message gets one retry after 10 ms. A
                // short reply without an error is not retried.
                if(dataRxBytes.Count < 13 && AppSettings.CurrentCommunicationWrapper.ErrorMessage.Length > 0){
                    Thread.Sleep(10);
                    result = AppSettings.CurrentCommunicationWrapper.ExecuteCommand(new List<byte>(cmd), new Func<List<byte>, int, bool>(ReturnActionFunction.EthernetACLAction), 13, ref dataRxBytes);
                }
                // Fewer than 13 bytes means no drive answered at this address. DoEvents keeps the
                // progress form responsive before moving on to the next host.
                if (dataRxBytes.Count < 13)
                {
                    Application.DoEvents();
                    continue;
                }

                if (dataRxBytes[0] == 0 && dataRxBytes[1] == 99)
                {
                    // Removing the two echoed bytes leaves bytes 0 to 3 as the mask and bytes 4 to
                    // 9 as the MAC. The 13-byte check above guarantees that at least 11 bytes
                    // remain.
                    dataRxBytes.RemoveRange(0, 2);
                }
                else
                {
                    continue;
                }
                
                currentIpAddress = string.Empty;
                // The four mask bytes are combined most significant first into an int, so a top
                // byte of 128 or more gives a negative number. For example, bytes 255,255,255,0
                // produce -256, and that is the value shown to the user.
                currentIpMask = (dataRxBytes[0] << 24) + (dataRxBytes[1] << 16) + (dataRxBytes[2] << 8) + dataRxBytes[3];
                // Despite its name, currentIpAddress builds MAC text here. Each of the six bytes
                // becomes two uppercase hex digits plus a colon, so byte 10 becomes "0A:".
                for (int index = 4; index <= 9; index++)
                {
                    currentIpAddress += System.Convert.ToString(dataRxBytes[index], 16).PadLeft(2, '0').ToUpper() + ":";
                }
                // Removes the colon left after the sixth byte, giving a form such as
                // "00:1A:2B:3C:4D:5E".
                currentIpAddress = currentIpAddress.Remove(currentIpAddress.Length - 1);

                Form frmDiscovered = new DriveDiscoveredForm();
                ((DriveDiscoveredForm)frmDiscovered).DriveInformation = string.Format("{0}\r\nMAC: {1}\r\nMask: {2}",
                    AppSettings.CurrentCommunicationWrapper.Address,
                    currentIpAddress,
                    currentIpMask);
                frmDiscovered.Refresh();

                // The user's answer decides the next step. Yes adopts this drive and ends the
                // scan. No and Retry both add the drive to the list and keep scanning. Any other
                // result skips the drive.
                resultOfDiscoveredDriveDialog = frmDiscovered.ShowDialog();

                if (resultOfDiscoveredDriveDialog == DialogResult.Yes)
                {
                    frmDiscovering.Visible = false;
                    // The settings control takes the wrapper's current address, which is the
                    // responding host, and DataChanged is raised for the new value.
                    uc_CommunicationSettingsMSeries.IPAddress = AppSettings.CurrentCommunicationWrapper.Address;
                    DataChanged(null, null);
                    AppSettings.HeartBeatOff = originalHeartBeatOff;
                    connectionMonitorEnabled = true;
                    return;
                }
                else if (resultOfDiscoveredDriveDialog == DialogResult.No)
                {
                    // The drive is recorded for the end-of-scan list and the scan continues with
                    // the next host.
                    DriveList.Add(new KeyValuePair<string, string>
                        (string.Format("{0}    |    {1}    |    {2}", AppSettings.CurrentCommunicationWrapper.Address, currentIpAddress, currentIpMask), AppSettings.CurrentCommunicationWrapper.Address));
                    // Continue. Don't select this time.
                    Application.DoEvents();
                }
                else if (resultOfDiscoveredDriveDialog == DialogResult.Retry)
                {
                    // Retry is handled the same way as No: the drive is queued for the final list.
                    DriveList.Add(new KeyValuePair<string, string>
                       (string.Format("{0}    |    {1}    |    {2}", AppSettings.CurrentCommunicationWrapper.Address, currentIpAddress, currentIpMask), AppSettings.CurrentCommunicationWrapper.Address));
                    Application.DoEvents();
                }
                else
                {
                    // Continue. Don't select this time.
                    Application.DoEvents();
                }
            }
            // This point is reached only after all 254 addresses are probed without a Yes. A
            // non-empty list lets the user pick one drive. An empty list restores the original
            // address.
            if (DriveList.Count > 0)
            {
                Form frmSelect = new DriveListForm();
                ((DriveListForm)frmSelect).DriveList = DriveList;
                if (frmSelect.ShowDialog() == DialogResult.OK)
                {
                    frmDiscovering.Visible = false;
                    // The address chosen in the list form becomes the communication address.
                    uc_CommunicationSettingsMSeries.IPAddress = ((DriveListForm)frmSelect).SelectedIPAddress;
                    DataChanged(null, null);
                }
                else
                {
                    frmDiscovering.Visible = false;
                    uc_CommunicationSettingsMSeries.IPAddress = originalIpAddress; // 之前选择了“No”，这里是用户取消了此次选择
                    DataChanged(null, null);
                }
            }
            else
            {
                ((DriveDiscoveryForm)frmDiscovering).HeadLine = Language.GetMessage(AppEnum.DefinedMessage.DiscoveryComplete.ToString());

                // When no drive was listed, the progress form is left visible with a completion
                // headline, and the original address is put back.
                uc_CommunicationSettingsMSeries.IPAddress = originalIpAddress;
                DataChanged(null, null);
            }
            // Normal end of the scan restores the saved heartbeat setting and resumes connection
            // monitoring.
            AppSettings.HeartBeatOff = originalHeartBeatOff;
            connectionMonitorEnabled = true;
        }

        /// <summary>
        /// Colors the combo box by comparing its selected index with the stored AXISHIGHLOW value
        /// from the loaded configuration.
        /// </summary>
        private void JerkCountsChanged(object sender, EventArgs e)
        {
            int value = AppSettings.CurrentOtherConfigDataInfo.AXISHIGHLOW.Value;
            int ctrlValue = BmxqJFDhRq.SelectedIndex;
            DataSyncHelper.SetControlDataSyncColor(BmxqJFDhRq, ctrlValue, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
        }
        /// <summary>
        /// Forwards the event unchanged, so this combo box gets the same sync coloring through a
        /// second event hookup.
        /// </summary>
        private void dataSyncHandler33(object sender, EventArgs e) { JerkCountsChanged(sender, e); }

        /// <summary>
        /// The stored JERK_TIME is compared with 0 when the filter is marked unused, and with the
        /// numeric box value when it is used. So a stored 0 matches the unused state.
        /// </summary>
        public void nud_JerkFilter_ValueChanged(object sender, EventArgs e)
        {
            // This guard stops recoloring while the form is filling controls from data in code.
            if (isUpdatingControls)
            {
                return; // No action.
            }
            int value = AppSettings.CurrentOtherConfigDataInfo.JERK_TIME.Value;
            int ctrlValue = 0;
            if (rb_JerkFilterUsed.Checked)
            {
                ctrlValue = Convert.ToInt32(nud_JerkFilter.Value);
            }
            else
            {
                ctrlValue = 0;
            }

            // Only the control that carries the current choice is colored by the comparison. The
            // other control is set to neutral colors: white for the numeric box, transparent for
            // the radio button.
            if (rb_JerkFilterUsed.Checked)
            {
                DataSyncHelper.SetControlDataSyncColor(nud_JerkFilter, (ctrlValue == value), true, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(rb_JerkFilterNotUsed, true, true, AppSettings.DataSyn, Color.Transparent, Color.Transparent, Color.Transparent);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(nud_JerkFilter, true, true, AppSettings.DataSyn, Color.White, Color.White, Color.White);
                DataSyncHelper.SetControlDataSyncColor(rb_JerkFilterNotUsed, ctrlValue, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
            }
        }

        /// <summary>
        /// The numeric box is editable only while the used option is checked, and the colors are
        /// recomputed right after every change of the radio buttons.
        /// </summary>
        private void JerkFilterCheckedChanged(object sender, EventArgs e)
        {
            if (isUpdatingControls)
            {
                return; // No action.
            }
            nud_JerkFilter.Enabled = rb_JerkFilterUsed.Checked;
            nud_JerkFilter_ValueChanged(null, null);
        }

        /// <summary>
        /// Forwards with null arguments; JerkFilterCheckedChanged does not read sender or event
        /// arguments.
        /// </summary>
        private void rb_JerkFilterUsed_CheckedChanged(object sender, EventArgs e)
        {
            JerkFilterCheckedChanged(null, null);
        }

        /// <summary>
        /// Frees the input chosen as the home switch sensor by setting its option to NotUsed when
        /// it holds another function. Then the combo box is colored against the stored home switch
        /// index.
        /// </summary>
        private void InputSelects_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItem item = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
            // With no selected item, or with a null InputOption1, the method returns before any
            // option changes or coloring.
            if (item == null)
            {
                return;
            }
            if (y5AUygSZid.InputOption1 != null)
            {
                string selectedText = item.Text;
                switch (selectedText)
                {
                    // Matching is done on the item's display text, so text that matches none of
                    // these cases changes no input option but still recolors the combo box.
                    case "SS-1, NC":
                        InputOption8X4Y_SS_1 option1 = (InputOption8X4Y_SS_1)y5AUygSZid.InputOption1;
                        if (option1 != InputOption8X4Y_SS_1.NotUsed)
                        {
                            y5AUygSZid.InputOption1 = InputOption8X4Y_SS_1.NotUsed;
                        }
                        break;
                    case "SS-2, NO":
                        InputOption8X4Y_SS_2 option2 = (InputOption8X4Y_SS_2)y5AUygSZid.InputOption2;
                        if (option2 != InputOption8X4Y_SS_2.NotUsed)
                        {
                            y5AUygSZid.InputOption2 = InputOption8X4Y_SS_2.NotUsed;
                        }
                        break;
                    case "SS-3":
                        InputOption8X4Y_SS_3 option3 = (InputOption8X4Y_SS_3)y5AUygSZid.InputOption3;
                        // For SS-3, the X4 limit assignments are kept along with NotUsed, and any
                        // other function is replaced by NotUsed.
                        if ((option3 != InputOption8X4Y_SS_3.NotUsed)
                            && (option3 != InputOption8X4Y_SS_3.X4CCWLimitWhenClosed)
                            && (option3 != InputOption8X4Y_SS_3.X4CCWLimitWhenOpen)
                            && (option3 != InputOption8X4Y_SS_3.X4CWLimitWhenClosed)
                            && (option3 != InputOption8X4Y_SS_3.X4CWLimitWhenOpen))
                        {
                            y5AUygSZid.InputOption3 = InputOption8X4Y_SS_3.NotUsed;
                        }
                        break;
                    case "SS-4":
                        InputOption8X4Y_SS_4 option4 = (InputOption8X4Y_SS_4)y5AUygSZid.InputOption4;
                        // For SS-4, the X3 limit assignments are kept, and any other function is
                        // reset to NotUsed.
                        if ((option4 != InputOption8X4Y_SS_4.NotUsed)
                            && (option4 != InputOption8X4Y_SS_4.X3CCWLimitWhenClosed)
                            && (option4 != InputOption8X4Y_SS_4.X3CCWLimitWhenOpen)
                            && (option4 != InputOption8X4Y_SS_4.X3CWLimitWhenClosed)
                            && (option4 != InputOption8X4Y_SS_4.X3CWLimitWhenOpen))
                        {
                            y5AUygSZid.InputOption4 = InputOption8X4Y_SS_4.NotUsed;
                        }
                        break;
                    case "SS-5, NC":
                        // Input 5 can hold one of several enum types. The cleared value is taken
                        // from whichever type EnumInputOption5 reports, and in SCL mode that value
                        // is NotUsedServoOn. An unmatched type leaves input 5 unchanged.
                        if (y5AUygSZid.EnumInputOption5 == typeof(InputOption8X4Y_SS_5))
                        {
                            InputOption8X4Y_SS_5 option5 = (InputOption8X4Y_SS_5)y5AUygSZid.InputOption5;
                            if (option5 != InputOption8X4Y_SS_5.NotUsed)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5.NotUsed;
                            }
                        }
                        else if (y5AUygSZid.EnumInputOption5 == typeof(InputOption8X4Y_SS_5ForSCLMode))
                        {
                            InputOption8X4Y_SS_5ForSCLMode option5 = (InputOption8X4Y_SS_5ForSCLMode)y5AUygSZid.InputOption5;
                            if (option5 != InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn;
                            }
                        }
                        else if (y5AUygSZid.EnumInputOption5 == typeof(InputOption8X4Y_SS_5_ForEtherCAT))
                        {
                            InputOption8X4Y_SS_5_ForEtherCAT option5 = (InputOption8X4Y_SS_5_ForEtherCAT)y5AUygSZid.InputOption5;
                            if (option5 != InputOption8X4Y_SS_5_ForEtherCAT.NotUsed)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_SS_5_ForEtherCAT.NotUsed;
                            }
                        }
                        else if (y5AUygSZid.EnumInputOption5 == typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                        {
                            InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop option5 = (InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)y5AUygSZid.InputOption5;
                            if (option5 != InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed)
                            {
                                y5AUygSZid.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed;
                            }
                        }
                        break;
                    case "SS-6":
                        InputOption8X4Y_SS_6 option6 = (InputOption8X4Y_SS_6)y5AUygSZid.InputOption6;
                        if (option6 != InputOption8X4Y_SS_6.NotUsed)
                        {
                            y5AUygSZid.InputOption6 = InputOption8X4Y_SS_6.NotUsed;
                        }
                        break;
                }
            }
            else
            {
                return;
            }
            // The stored HomeSwitchIndex is offset by 3 from the combo box index. For example, a
            // stored 5 matches a selected index of 2.
            DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, cmb_HomeSwitchSensors.SelectedIndex, AppSettings.HomeSwitchIndex - 3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler34(object sender, EventArgs e) { InputSelects_SelectedIndexChanged(sender, e); }

        #endregion

        #region Check Product Online Updates and Software

        #region Application and Parameters Files

        /// <summary>
        /// Stops the main timer and heartbeat, then starts the separate application found in the
        /// startup folder. A one-second timer then calls RebootSoftware.
        /// </summary>
        private void UpgradeSoftware(object sender, EventArgs e)
        {
            tmr_Main.Stop();
            bool originalHeartBeatOff = AppSettings.HeartBeatOff;
            AppSettings.HeartBeatOff = true;
            DisableControlsOnMainForm();

            string applicationFileName = string.Empty;
            string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
            string message = string.Empty;
            List<String> nextSteps = new List<string>();
            try
            {
                applicationFileName = string.Format("{0}\\谐波驱动应用软件.exe", System.Windows.Forms.Application.StartupPath);
                if (File.Exists(applicationFileName))
                {
                    // The communication link is closed before the external program starts, so the
                    // two programs do not hold the drive connection at the same time.
                    AppSettings.CurrentCommunicationWrapper.Close();
                    Process.Start(applicationFileName);

                    // The Tick handler is added each time this method runs the success path, so
                    // repeated upgrades attach RebootSoftware more than once.
                    imageLoaderExitTimer.Tick += new EventHandler(RebootSoftware);
                    imageLoaderExitTimer.Interval = 1000;
                    imageLoaderExitTimer.Start();
                }
                else
                {
                    // A missing executable and any exception both lead to the same recovery:
                    // restore the heartbeat, restart the main timer and re-evaluate which controls
                    // are enabled.
                    message = Language.GetMessage(AppEnum.DefinedMessage.SoftwareNotInstalled.ToString());
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AppSettings.HeartBeatOff = originalHeartBeatOff;
                    tmr_Main.Start();
                    UpdateMainFormControlsEnableStatus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.HeartBeatOff = originalHeartBeatOff;
                tmr_Main.Start();
                UpdateMainFormControlsEnableStatus();
            }
            // isUpdatingControls is cleared on every path, whether the launch succeeded or not.
            isUpdatingControls = false;
        }

        #endregion

        private void NewButtonHandler(object sender, EventArgs e)
        {
            // OpenProjectAs is set before the call, so OpenProject runs in its "open as" mode for
            // a new project.
            AppSettings.OpenProjectAs = true;
            OpenProject(true);
        }

        private void btn_SelectDriveModel_Click(object sender, EventArgs e)
        {
            // The selector is created for the communication type currently chosen in the settings
            // control.
            DriveSelectForm driveSelectForm = new DriveSelectForm(uc_CommunicationSettingsMSeries.CommunicationType);
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                driveSelectForm.DriveModel = AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX;
                // The model and sub-model are packed into one int as model × 256 + sub-model. For
                // example, model 3 with sub-model 5 becomes 773.
                driveSelectForm.DriveModeNumberAndSubModelNumber = AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID * 256 +
                    AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID;
            }
            if (driveSelectForm.ShowDialog() == DialogResult.OK)
            {
                // This unpacks the same value: 773 / 256 = 3 and 773 % 256 = 5. It works only
                // while sub-model numbers stay below 256.
                int modelNo = driveSelectForm.DriveModeNumberAndSubModelNumber / 256;
                int subModelNo = driveSelectForm.DriveModeNumberAndSubModelNumber % 256;
                SetDriveModelNo(modelNo, subModelNo, false);

                // This line reads CurrentSelectedDriveModelInfo after SetDriveModelNo, which it
                // relies on to update that value for the new selection.
                txt_DriveModel.Text = AppSettings.CurrentSelectedDriveModelInfo.FullPartNumber_TX;
                // The firmware revision is cleared and the drive is marked disconnected and
                // unsynchronized, because a newly chosen model has not been read from any drive
                // yet.
                txt_FirmwareRev.Text = string.Empty;

                DriverModelSelectChanged();
                DisableControlsOnMainForm();
                AppState.DriveIsConnected = false;
                AppSettings.DataSyn = false;
                SetCompositeDriveModelLabelAndPicture();
            }
        }
        #endregion

        /// <summary>
        /// G8DhGBvNSY is disposed only on an explicit dispose and only when it is not null. The
        /// base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && G8DhGBvNSY != null)
            {
                G8DhGBvNSY.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
