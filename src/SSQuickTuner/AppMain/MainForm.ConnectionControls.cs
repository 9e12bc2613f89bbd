/*
 * Event handlers for a drive-tuning form: they switch the communication link between Ethernet, USB
 * and RS485 addressing, send drive on, stop and alarm-reset commands, re-check the connected
 * drive, and reset the limit and output displays. Each handler that changes the link follows the
 * same order: stop tmr_Main, mark the drive disconnected and unsynced, close and reopen or
 * re-address AppSettings.CurrentCommunicationWrapper, then start tmr_Main again. State is shared
 * through the static AppSettings and AppState objects, so a reconnect here is seen by every other
 * part of the form. The fillingControlsFromCode flag keeps these handlers from acting when the
 * form itself fills the settings control. Short private wrappers at the end map local names onto
 * the form's other methods.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using CommunicationSettingsLite = ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.UserControls;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region uc_CommunicationSettingsMSeries
        /// <summary>
        /// Reopens the wrapper at the new IP address when the settings control is in Ethernet mode,
        /// and swaps a serial-port wrapper for a UDP one first.
        /// </summary>
        private void OnIPAddressChanged(object sender, EventArgs e)
        {
            // The settings control raises this event when code fills it as well; returning here
            // keeps that from starting a reconnect.
            if (this.fillingControlsFromCode)
                return;
            // No wrapper to reconnect, or the control is not on Ethernet, means the address change
            // has no link to act on.
            if (AppSettings.CurrentCommunicationWrapper == null || this.uc_CommunicationSettingsMSeries.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                return;
            // A null sender skips the same-address check, so code can force a reconnect to the
            // current address by calling with null.
            if (sender != null)
            {
                if (AppSettings.CurrentCommunicationWrapper.Address == this.uc_CommunicationSettingsMSeries.IPAddress)
                    return;
            }
            // The timer is stopped before the link is torn down so that no timer tick uses the
            // wrapper while it is closed or replaced.
            this.tmr_Main.Stop();
            this.InitControl();
            AppState.DriveIsConnected = false;
            AppSettings.DataSyn = false;
            string address = this.uc_CommunicationSettingsMSeries.IPAddress;
            try
            {
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                // The wrapper is closed before its Address is changed; the new address only takes
                // effect on the Open call below.
                if (AppSettings.CurrentCommunicationWrapper.IsOpen)
                    AppSettings.CurrentCommunicationWrapper.Close();

                // 為了處理 UDP 轉換 RS485 Port , USB 和 RS485 會互搶， 因此需要這邊做切換
                if (AppSettings.CurrentCommunicationWrapper.CommunicationType == EnumCommunicationType.SerialPort)
                {
                    // A new wrapper object replaces the serial one, so the data handler must be
                    // attached to it again below.
                    AppSettings.CurrentCommunicationWrapper = new SCLWrapper(EnumCommunicationType.UDP);
                    AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;

                    // Removing the handler before adding it leaves it attached once, even if it
                    // was already on this wrapper.
                    AppSettings.CurrentCommunicationWrapper.OnDataReceived -= new DataEventHandler(AppSettings_OnDataReceived);
                    AppSettings.CurrentCommunicationWrapper.OnDataReceived += new DataEventHandler(AppSettings_OnDataReceived);
                }


                Thread.Sleep(10);
                AppSettings.CurrentCommunicationWrapper.Address = address;
                // Ethernet addressing clears any RS485 address, so the new link starts without a
                // node address.
                AppSettings.CurrentCommunicationWrapper.RS485Address = String.Empty;

                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                // Open does not throw on failure in this flow; IsOpen and ErrorMessage are checked
                // afterwards instead.
                AppSettings.CurrentCommunicationWrapper.Open();
                if (AppSettings.CurrentCommunicationWrapper.IsOpen == false)
                {
                    string error = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    // The wrapper's own error text is preferred; the generic open-failure message
                    // is only used when that text is empty.
                    if (AppSettings.CurrentCommunicationWrapper.ErrorMessage.Length > 0)
                        MessageBox.Show(AppSettings.CurrentCommunicationWrapper.ErrorMessage, error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        
                        string message = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.FaileToOpenComPort.ToString());
                        MessageBox.Show(message, error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception gets the generic open-failure message in the dialog, while the
                // exception text goes only to the log.
                string failToOpenComPortMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.FaileToOpenComPort.ToString());
                string error = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                AppSettings.log.Error(string.Format("OnIPAddressChanged Exception: {0}", ex.Message));
                MessageBox.Show(failToOpenComPortMessage, error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The guard above let only Ethernet through, so both fields are set hidden here
                // unless the type changed meanwhile; the finally runs on success, failure and
                // exception alike.
                this.qVUWfjF3s4.NodeIDVisible = this.uc_CommunicationSettingsMSeries.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet;
                this.qVUWfjF3s4.BaudRateVisible = this.uc_CommunicationSettingsMSeries.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet;
                // The firmware revision belonged to the old link, so it is cleared until the drive
                // is read again.
                this.txt_FirmwareRev.Text = String.Empty;
                this.tmr_Main.Start();
            }
            // Runs after the finally, so the control states are updated from the final connection
            // state.
            this.CheckEnable();
        }
        /// <summary>
        /// Reopens the same wrapper at a new USB path; unlike the Ethernet handler, there is no
        /// same-address check and the wrapper type is never swapped.
        /// </summary>
        private void OnUSBPathChanged(object sender, EventArgs e)
        {
            if (this.fillingControlsFromCode)
                return;
            // Only a USB selection with an existing wrapper is handled; other types go through
            // their own handlers.
            if (AppSettings.CurrentCommunicationWrapper == null || this.uc_CommunicationSettingsMSeries.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.USB)
                return;

            this.tmr_Main.Stop();
            AppState.DriveIsConnected = false;
            AppSettings.DataSyn = false;
            string address = this.uc_CommunicationSettingsMSeries.USBPath;
            // An empty path, such as a cleared selection, leaves the link as it is and does not
            // reopen anything.
            if (address.Length == 0)
                return;

            // Blocks the UI thread for 1.2 s before the link is reset.
            Thread.Sleep(1200);
            this.InitControl();

            try
            {
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                // Closing first lets the new Address take effect when Open runs below.
                if (AppSettings.CurrentCommunicationWrapper.IsOpen)
                    AppSettings.CurrentCommunicationWrapper.Close();
                Thread.Sleep(10);
                AppSettings.CurrentCommunicationWrapper.Address = address;
                AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                AppSettings.CurrentCommunicationWrapper.Open();
                if (AppSettings.CurrentCommunicationWrapper.IsOpen == false)
                {
                    string error = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    // For USB, the wrapper error text is shown when there is one; otherwise a
                    // generic open-failure message is shown instead.
                    if (AppSettings.CurrentCommunicationWrapper.ErrorMessage.Length > 0)
                        MessageBox.Show(AppSettings.CurrentCommunicationWrapper.ErrorMessage, error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        string message = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.FaileToOpenComPort.ToString());
                        MessageBox.Show(message, error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                string failToOpenComPortMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.FaileToOpenComPort.ToString());
                string error = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                AppSettings.log.Error(string.Format("OnUSBPathChanged Exception: {0}", ex.Message));
                MessageBox.Show(failToOpenComPortMessage, error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally clears the firmware text and restarts the timer after a success, a
                // failed open or an exception.
                this.txt_FirmwareRev.Text = String.Empty;
                this.tmr_Main.Start();
            }
            this.CheckEnable();
        }
        #endregion

        /// <summary>
        /// Changes the RS485 node address on the wrapper already open; the link itself is not
        /// closed or reopened.
        /// </summary>
        private void OnRS485AddressChanged(object sender, EventArgs e)
        {
            if (this.fillingControlsFromCode)
                return;
            // 避免 Recursive 執行
            if (this.uc_CommunicationSettingsMSeries.RS485Address.Length > 0)
            {
                // An empty address in the control skips this check, so it always goes on to push
                // the empty address to the wrapper.
                if (AppSettings.CurrentCommunicationWrapper.RS485Address == this.uc_CommunicationSettingsMSeries.RS485Address)
                    return;
            }

            // The address box is disabled while the change is applied and enabled again at the
            // end.
            this.uc_CommunicationSettingsMSeries.RS485AddressEnable = false;
            this.InitControl();

            AppState.DriveIsConnected = false;
            AppSettings.DataSyn = false;
            this.tmr_Main.Stop();

            try
            {
                // Any exception from setting the address is dropped, so the timer restart and
                // re-enable below still run.
                AppSettings.CurrentCommunicationWrapper.RS485Address = this.uc_CommunicationSettingsMSeries.RS485Address;
            }
            catch (Exception)
            {
            }

            this.txt_FirmwareRev.Text = String.Empty;
            this.tmr_Main.Start();

            this.uc_CommunicationSettingsMSeries.RS485AddressEnable = true;
        }
        #region control_ControlMode

        /// <summary>
        /// Toggles the servo: when it is on, DH is sent and sampling stops; when off, DRIVE_ON is
        /// sent, preceded by FORCE_ENABLE = 1 if the force box is checked.
        /// </summary>
        private void control_ControlMode_ControlModeButtonClicked(object sender, EventArgs e)
        {
            // Stale bytes are discarded first, so a reply read later is not mixed with earlier
            // traffic.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            if (AppState.ServoIsOn)
            {
                CommunicationHelper.ExecuteSCLCommand("DH", 50);
                // Sampling is marked stopped together with the DH command, so sampling code sees
                // the servo as going off.
                AppState.IsSampling = false;
                Thread.Sleep(10);
            }
            else
            {
                // FORCE_ENABLE waits for a response before DRIVE_ON is sent, so the two commands
                // go out in that order.
                if (this.chk_ForceEnable.Checked)
                    CommunicationHelper.ExecuteSCLCommandWithResponse("FORCE_ENABLE = 1", 50);

                CommunicationHelper.ExecuteSCLCommand("DRIVE_ON", 50);
            }
        }

        private void control_ControlMode_StopButtonClicked(object sender, EventArgs e)
        {
            // 停止取樣之後不等0.5秒
            AppState.IsSampling = false;
            //設定QChassis必須隨時要能停止
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // DH is sent after the input buffer is cleared, as in the servo toggle above.
            CommunicationHelper.ExecuteSCLCommand("DH", 50);
            Thread.Sleep(10);
        }
        #endregion

        #region control_ControlMode
        /// <summary>
        /// For drive models with an absolute encoder, ACH is sent before AR; other models get only
        /// AR.
        /// </summary>
        private void uc_CommMode_AlarmResetButtonClicked(object sender, EventArgs e)
        {
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
                CommunicationHelper.ExecuteSCLCommand("ACH", 50);

            CommunicationHelper.ExecuteSCLCommand("AR", 50);
        }
        #endregion

        #region btn_CheckDrive

        /// <summary>
        /// btn_CheckDrive_Click
        /// </summary>
        private void btn_CheckDrive_Click(object sender, EventArgs e)
        {
            // Refuses while tuning or a script runs; otherwise it re-detects the drive, reports an
            // unknown or missing drive, and uploads the drive settings when one is found.
            string checkMessage = String.Empty;
            string error = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());

            if (AppState.IsSampling)
            {
                checkMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NeedToStopTuning.ToString());

                MessageBox.Show(
                    checkMessage,
                     error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
            else if (AppState.IsRunningScript)
            {
                checkMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NeedToStopScript.ToString());

                MessageBox.Show(
                    checkMessage,
                    error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
            else
            {
                // Every return inside the try below still passes through the finally, which clears
                // IsUploading and restarts the timer on each path.
                AppState.IsUploading = true;
                SwitchLanguage();
                this.tmr_Main.Stop();
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                Thread.Sleep(10);

                try
                {
                    // The earlier state is kept to tell a fresh connection (false, then true) from
                    // a drive that was already connected.
                    bool oldDriveState = AppState.DriveIsConnected;

                    // 當手動更改「Node ID」或「Baud Rate」時，不會開啟已儲存的檔案，而是直接連接驅動器
                    AppState.OpenConfigFromSavedFile = false;
                    this.CheckDrive(true, true);

                    // The connected model is taken from the selected model that CheckDrive leaves
                    // behind; null means the model numbers were not recognised.
                    AppSettings.CurrentConnectedDriveModelInfo = AppSettings.CurrentSelectedDriveModelInfo;
                    if (AppSettings.CurrentConnectedDriveModelInfo == null)
                    {
                        // The message has the model and sub-model numbers appended, for example
                        // "(12,3)" for model 12 and sub-model 3.
                        checkMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.UnknownDrive.ToString())
                        + string.Format("({0},{1})", AppState.DriveModelNo, AppState.DriveSubModelNo);
                        error = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(
                            checkMessage,
                            error,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                            );

                        AppSettings.CurrentConnectedDriveModelInfo = null;
                        this.tmr_Main.Start();
                        return;
                    }
                    else if (AppState.DriveIsConnected == false)
                    {
                        // With no drive found, the progress bar is reset to zero before the error
                        // is shown.
                        this.pb_ProgressBar.Position = 0;
                        this.pb_ProgressBar.Refresh();

                        this.tmr_Main.Start();

                        AppState.IsUploading = false;

                        checkMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NoDriveConnected.ToString());
                        error = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(
                            checkMessage,
                            error,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );

                        this.tmr_Main.Start();
                        return;
                    }
                    else
                    {
                        // 驅動器重新連線時(前一次不是「連線」，這一次則是「連線」)，則執行「Power Cycle」
                        if (oldDriveState == false && AppState.DriveIsConnected)
                            this.PerformPowerCycle();
                    }


                    // HandleDataSync(true) runs the upload-from-drive handler, so the form holds
                    // the drive's values; the change flags are then cleared, as nothing is yet
                    // edited.
                    this.HandleDataSync(true);
                    AppSettings.TunerDataChanged = false;
                    AppSettings.OtherDataChanged = false;
                }
                catch (Exception ex)
                {
                    // The exception text is shown to the user and also logged with its time,
                    // source and method.
                    MessageBox.Show(ex.Message, error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AppSettings.log.ErrorFormat("[{0}] {1} {2} {3}", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
                }
                finally
                {
                    ProgressBarHelper.End(this);
                    this.SwitchLanguage();

                    // After any outcome the settings count as in sync, and the drive buttons
                    // follow whether a drive is now connected.
                    this.settingsNotSyncedWithDrive = false;
                    AppState.IsUploading = false;
                    this.EnableDriveButtons(AppState.DriveIsConnected);
                    this.SwitchLanguage();

                    this.tmr_Main.Start();
                }
            }
        }
        #endregion

        #region InitLimitControl()

        /// <summary>
        /// Resets the limit fields to zero and "-", enables the jog and apply buttons, then reads
        /// the drive outputs and shows them on the output lamps.
        /// </summary>
        private void InitLimitControl()
        {
            this.twvqzgNMWj.UseSWCWLimit = false;
            this.twvqzgNMWj.UseSWCCWLimit = false;

            // The AppState limits and the control's limits are both zeroed, so no stale limit from
            // a previous drive stays in use.
            AppState.PlusLimit = 0;
            AppState.MinusLimit = 0;
            AppState.MotionPlusLimit = 0;
            AppState.MotionMinusLimit = 0;

            this.twvqzgNMWj.TempPlusLimit = 0;
            this.twvqzgNMWj.TempMinusLimit = 0;

            this.twvqzgNMWj.PlusLimit = 0;
            this.twvqzgNMWj.MinusLimit = 0;

            this.twvqzgNMWj.PlusLimitString = "-";
            this.twvqzgNMWj.MinusLimitString = "-";
            this.gvH9q6es3L.Text = "-";
            this.iER9cfhjq8.Text = "-";

            this.twvqzgNMWj.PlusLimitCWJogButtonEnable = true;
            this.twvqzgNMWj.PlusLimitCCWJogButtonEnable = true;
            this.twvqzgNMWj.ApplyPlusLimitButtonEnable = true;
            this.twvqzgNMWj.MinusLimitCWJogButtonEnable = true;
            this.twvqzgNMWj.MinusLimitCCWJogButtonEnable = true;
            this.twvqzgNMWj.ApplyMinusLimitButtonEnable = true;

            int intOutput = 0;
            // The read is tried a second time when the first reply is empty.
            string returnData = CommunicationHelper.ExecuteSCLCommandWithData("IO_STATUS", "UIO =16", 50);
            // If both replies are empty or not a number, intOutput is 0, so every output lamp
            // shows silver.
            if (returnData.Length == 0)
                returnData = CommunicationHelper.ExecuteSCLCommandWithData("IO_STATUS", "UIO =16", 50);
            if (returnData.Length == 0 || Int32.TryParse(returnData, out intOutput) == false)
            {
            }
            int outputStatus = 0;
            // Bits 0x2000 and 0x1000 are cleared before display; for example a reply of 0x3005
            // becomes 0x0005, lighting lamps 0 and 2.
            if ((intOutput & 0x2000) == 0x2000) intOutput -= 0x2000;
            if ((intOutput & 0x1000) == 0x1000) intOutput -= 0x1000;
            outputStatus = intOutput;

            // The value is turned into "OutputStatus = n" with a fixed culture, and the parser
            // below reads it back after the '='.
            string limitStatus = String.Format(AppSettings.EnglishCultureInfo, "OutputStatus = {0}", outputStatus);
            this.chk_UINVSwitch_Changed(limitStatus);
        }

        /// <summary>
        /// Shows an "OutputStatus = n" text on the output lamps; a set bit shows green.
        /// </summary>
        private void chk_UINVSwitch_Changed(string outputStatus)
        {
            int value;
            // Only the text after the first '=' is parsed; with no '=', IndexOf gives -1, the
            // whole string is parsed, fails, and no lamp changes.
            if (!Int32.TryParse(outputStatus.Substring(outputStatus.IndexOf('=') + 1).Trim(), out value))
                return;
            for (int i = 0; i < this.uc_OutputStatus.Count; i++)
            {
                // Lamp i is green when bit i is set; for a value of 5, lamps 0 and 2 are green and
                // all others silver.
                this.uc_OutputStatus.SetStatus(i, (value & (1 << i)) != 0 ? StatusList.StatusColor.Green : StatusList.StatusColor.Silver);
            }
        }
        #endregion

        #region Connection helpers

        /// <summary>
        /// Handles data the communication wrapper received.
        /// </summary>
        private void AppSettings_OnDataReceived(object sender, System.Collections.Generic.List<byte> response) => AppSettings_CurrentCommunicationWrapper_OnDataReceived(sender, response);

        /// <summary>
        /// Shows the form as not connected before the link is opened again.
        /// </summary>
        private void InitControl() => DisconnectTheCommunication();

        /// <summary>
        /// Enables the controls to match the connection state.
        /// </summary>
        private void CheckEnable() => OtherControlUIenable();

        /// <summary>
        /// Enables or disables the drive buttons.
        /// </summary>
        private void EnableDriveButtons(bool enable) => UpdateUIEnableOnDriveState(enable);

        /// <summary>
        /// Applies the current language to the form again.
        /// </summary>
        private void SwitchLanguage()
        {
            // Reapplies the current language's texts to this form's controls.
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        /// <summary>
        /// Sets up a drive that has just been connected again as after a power cycle: test mode and
        /// drive state are read anew.
        /// </summary>
        private void PerformPowerCycle()
        {
            // The mode switch comes before reading the drive status, so the status is read in the
            // mode that tuning uses.
            this.SwitchToQuickTunerMode();
            this.GetDriveStatusRelatedSettings();
        }

        /// <summary>
        /// Reads the drive settings, so that the form and the drive hold the same data.
        /// </summary>
        private void HandleDataSync(bool upload)
        {
            if (upload)
            {
                // The upload handler is called with null sender and arguments; a false argument
                // does nothing.
                this.UploadFromDrive_Click(null, null);
            }
        }

        #endregion
    }
}
