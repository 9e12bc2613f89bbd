/*
 * Handles a group of MainForm events, most of which compare an edited control value with the value
 * read from the drive and colour that control through DataSyncHelper, using the shared AppSettings
 * sync flags and colours. Launching the SS_Programmer tool stops the main timer and heartbeat,
 * closes the communication port and disables the form. A one-second timer then polls for the
 * tool's process and, once it is gone, queues dis on the UI thread to re-enable the form and
 * reopen the port. Choosing a drive model splits a packed model number, reloads the firmware and
 * hardware settings and clears the sync state. The fillingControlsFromCode flag lets handlers tell
 * changes made by code from user edits.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ControlHelper;
    using ELLATRO.SSQuickTuner.AppMain.CommonUI;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;
    using ELLATRO.SSQuickTuner.Model;
    using ELLATRO.WinControl;
    using ELLATRO.Comm;

    public partial class MainForm : BaseForm
    {
        #region Events

        /// <summary>
        /// Copies one in-position count into all four rZMhQ1203v count fields and colours each
        /// against the drive's STATIC_INPOSITION_COUNT.
        /// </summary>
        private void ioCtrl_OutputOptionChanged(object sender, EventArgs e)
        {
            // An axis without this parameter has nothing to compare against, so the handler does
            // nothing and the four fields keep their values.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
                return;

            // A null sender casts to null and is skipped by the check below, while a sender of any
            // other type makes this cast throw.
            OutputOptions item = (OutputOptions)sender;
            if (item != null)
            {
                // The same value goes to all four fields, so after this handler they cannot
                // differ. Each of the four is then coloured against the one drive value.
                int val = item.InPositionCounts;
                this.rZMhQ1203v.InPositionCounts1 = val;
                this.rZMhQ1203v.InPositionCounts2 = val;
                this.rZMhQ1203v.InPositionCounts3 = val;
                this.rZMhQ1203v.InPositionCounts4 = val;

                DataSyncHelper.SetControlDataSyncColor(rZMhQ1203v.IInPositionCounts1BackColor, rZMhQ1203v.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(rZMhQ1203v.IInPositionCounts2BackColor, rZMhQ1203v.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(rZMhQ1203v.IInPositionCounts3BackColor, rZMhQ1203v.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(rZMhQ1203v.IInPositionCounts4BackColor, rZMhQ1203v.InPositionCounts4, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        #endregion

        #region Common

        /// <summary>
        /// A parameterless signature that matches dis, so the timer handlers can pass dis to
        /// BeginInvoke.
        /// </summary>
        private delegate void SetProcessControl();

        /// <summary>
        /// Drops the bytes received from the drive and not yet handled.
        /// </summary>
        private void ClearData()
        {
            this.receivedResponseBytes.Clear();
        }

        /// <summary>
        /// Loads the revision by calling DisplayFirmwareRev.
        /// </summary>
        private void Load_DriveFWRevision() => this.DisplayFirmwareRev();

        private void btn_LaunchSSProgrammer_Click(object sender, EventArgs e)
        {
            // The main timer and the heartbeat are stopped, and the data cleared, before the port
            // is closed further down. Once the tool is launched, dis starts them again.
            tmr_Main.Stop();

            // Turns the heartbeat off before the port is closed, so no heartbeat traffic is sent
            // while the external tool runs.
            AppSettings.HeartBeatOff = true;

            ClearData();

            string path = string.Empty;
            string caption = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
            string message = string.Empty;
            List<string> messageList = new List<string>();
            try
            {
                // The tool is looked for only in the application's own startup folder.
                path = string.Format(@"{0}\SS_Programmer.exe", Application.StartupPath);
                if (File.Exists(path))
                {
                    // Closes the port and disables the form only once the executable is known to
                    // exist. A missing tool leaves the connection open.
                    AppSettings.CurrentCommunicationWrapper.Close();
                    this.Enabled = false;

                    // Process.Start returns without waiting for the tool to exit, so the timer set
                    // up below is what notices when it closes.
                    Process.Start(path);

                    // The handler is detached before it is attached, so repeated clicks never
                    // leave two subscriptions firing on each tick. The Xplore launcher's handler
                    // on this shared timer is detached too, so the port stays closed while the
                    // tool runs.
                    this.externalProgramTimer.Tick -= this.resetControlBoardTimer_Tick;
                    this.externalProgramTimer.Tick -= this.tmrSSprog_Tick;
                    this.externalProgramTimer.Tick += this.tmrSSprog_Tick;
                    // Polls once per second. The tool's exit is seen at most about a second late.
                    this.externalProgramTimer.Interval = 1000;
                    this.externalProgramTimer.Start();
                }
                else
                {
                    // No tool was started, so the branch below restores the heartbeat and the main
                    // timer at once, which dis would otherwise do after the tool exits.
                    message = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.SoftwareNotInstalled.ToString());

                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AppSettings.HeartBeatOff = false;
                    tmr_Main.Start();
                }
            }
            catch (Exception ex)
            {
                // After a launch error the message is shown first, then dis re-enables the form
                // and reopens the port. A failure that comes after the port was closed still
                // leaves the form usable.
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dis();
            }
            // Cleared on every path, whether or not the launch succeeded.
            this.fillingControlsFromCode = false;
        }

        /// <summary>
        /// Looks up running processes by name. Any process named SS_Programmer, including one not
        /// started here, keeps the form waiting.
        /// </summary>
        private void tmrSSprog_Tick(object sender, EventArgs e)
        {
            Process[] processes = Process.GetProcessesByName("SS_Programmer");
            if (processes.Length != 0)
            {
                //still open
            }
            else
            {
                // BeginInvoke queues dis on the form's UI thread and returns at once. The timer is
                // then stopped so dis is queued only once per exit.
                this.BeginInvoke(new SetProcessControl(this.dis));

                this.externalProgramTimer.Stop();
            }
        }

        /// <summary>
        /// Works like tmrSSprog_Tick but watches SS_BabyPowerup and stops babyPowerupTimer.
        /// </summary>
        private void tmrBabyPower_Tick(object sender, EventArgs e)
        {
            Process[] processes = Process.GetProcessesByName("SS_BabyPowerup");

            if (processes.Length != 0)
            {
                //still open
            }
            else
            {
                this.BeginInvoke(new SetProcessControl(this.dis));

                this.babyPowerupTimer.Stop();
            }
        }

        /// <summary>
        /// Restores the form after the external tool exits: show it, enable it, focus it, turn the
        /// heartbeat on, then reopen the port. Any failure is reported as a stack trace in a
        /// message box.
        /// </summary>
        private void dis()
        {
            try
            {
                // Show and Enabled are set again because the launch path disabled the form.
                this.Show();
                this.Enabled = true;
                this.Focus();
                AppSettings.HeartBeatOff = false;
                // Opened last, after the heartbeat flag is cleared. An exception here shows only
                // its stack trace.
                OpenPort();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
            } 
        }
        #endregion

        #region Communication Settings

        /// <summary>
        /// Opens the Modbus settings dialog. After OK, it copies the values the dialog left in
        /// AppSettings into qVUWfjF3s4 and recolours them.
        /// </summary>
        private void btnCommunicationSettingsMSeries_Click(object sender, EventArgs e)
        {
            // With no drive model selected the dialog is not shown at all.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;
            ModbusSetting modbusSetting = new ModbusSetting();
            if (modbusSetting.ShowDialog() == DialogResult.OK)
            {
                this.qVUWfjF3s4.TransmitDelay = AppSettings.ModbusTransmitDelay;
                this.qVUWfjF3s4.AutoExecuteQProgram = AppSettings.PowerupAutoExecuteQProgram;
                // The stored baud rate and axis setting are integers cast to their enums. The
                // colouring step casts them back to integers to compare them with the drive
                // values.
                this.qVUWfjF3s4.BaudRate = (BaudRate)AppSettings.ModbusBaudRate;
                this.qVUWfjF3s4.RS485Address = AppSettings.ModbusAddress;
                // RS485Address and CommandAddress both take the same ModbusAddress value.
                this.qVUWfjF3s4.CommandAddress = AppSettings.ModbusAddress;
                this.qVUWfjF3s4.AxisHighLow = (AxisHighLow)AppSettings.ModbusAxisHighLow;

                // Called directly with null arguments so the fields are recoloured at once. The
                // handler never reads its arguments.
                ModbusSettings_Changed(null, null);
            }
        }

        /// <summary>
        /// Colours the Modbus fields against the values read from the drive.
        /// </summary>
        private void ModbusSettings_Changed(object sender, EventArgs e)
        {
            // With no axes loaded there is no drive data to compare with, so colouring is skipped.
            if (AppSettings.AxisInfoList.Count == 0)
                return;
            OtherConfigDataInfo uiData = AppSettings.CurrentAxisUIData;
            DataSyncHelper.SetControlDataSyncColor(this.qVUWfjF3s4.ITransmitDelayBackColor, this.qVUWfjF3s4.TransmitDelay, uiData.ACK_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(this.qVUWfjF3s4.IBaudRateBackColor, (int)(BaudRate)this.qVUWfjF3s4.BaudRate, uiData.BAUDRATE.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(this.qVUWfjF3s4.IRS485AddressBackColor, this.qVUWfjF3s4.RS485Address, uiData.ADDRESS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(this.qVUWfjF3s4.IAxisHighLowBackColor, (int)(AxisHighLow)this.qVUWfjF3s4.AxisHighLow, uiData.AXISHIGHLOW.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        #endregion

        #region Drive Settings

        /// <summary>
        /// Enables DrlhLrPO0d from the Modbus checkbox and colours the checkbox by whether its
        /// state fits the drive's operation mode.
        /// </summary>
        private void chk_UseModbus_CheckedChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;
            // Drive models without Modbus support leave both the checkbox and DrlhLrPO0d
            // untouched.
            if (!AppSettings.CurrentSelectedDriveModelInfo.SupportModbus_YN)
                return;

            this.DrlhLrPO0d.Enabled = this.chk_UseModbus.Checked;
            int oMode = AppSettings.CurrentAxisUIData.OPERATION_MODE.Value;
            // When the 3X2Y_STF4Axis I/O layout is shown, Modbus is forced on and the box is
            // locked. If this turns the box on, the handler runs once more with the box now
            // checked.
            if (this.ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible)
            {
                this.chk_UseModbus.Checked = true;
                this.chk_UseModbus.Enabled = false;
            }
            else
            {
                this.chk_UseModbus.Enabled = true;
                // Operation modes 8, 9 and 10 fit a checked box and modes 2, 5 and 7 fit an
                // unchecked one. Either fit is passed to the helper as a matching pair (true,
                // true). For example, mode 9 with the box checked matches, and mode 9 with the box
                // clear falls to the last branch.
                if ((oMode == 8 || oMode == 9 || 
                    oMode == 10) && this.chk_UseModbus.Checked)
                {
                    DataSyncHelper.SetControlDataSyncColor(
                        (IBackColor)this.chk_UseModbus, true, true, AppSettings.DataSyn, 
                        AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
                }
                else if ((oMode == 2 || oMode == 5 || 
                    oMode == 7) && !this.chk_UseModbus.Checked)
                {
                    DataSyncHelper.SetControlDataSyncColor(
                        (IBackColor)this.chk_UseModbus, true, true, AppSettings.DataSyn, 
                        AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
                }
                else
                {
                    // Any other mix of mode and checkbox state, including modes outside both
                    // lists, is passed as a non-matching pair (true, false).
                    DataSyncHelper.SetControlDataSyncColor(
                        (IBackColor)this.chk_UseModbus, true, false, AppSettings.DataSyn, 
                        AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
                }
            }
        }

        /// <summary>
        /// Lets the user pick a drive model. The model and sub-model numbers travel as one packed
        /// integer.
        /// </summary>
        private void btn_DriveModel_Click(object sender, EventArgs e)
        {
            DriveSelectForm driveSelectForm = new DriveSelectForm(this.uc_CommunicationSettingsMSeries.CommunicationType);
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                driveSelectForm.DriveModel = 
                    AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX;
                // Packs model and sub-model as model * 256 + sub. For example, model 3 and
                // sub-model 5 give 773. This only round-trips while the sub-model is below 256.
                driveSelectForm.DriveModeNumberAndSubModelNumber = 
                    AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID * 256 + 
                    AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID;
            }

            if (driveSelectForm.ShowDialog() == DialogResult.OK)
            {
                // Unpacks the selection: 773 / 256 = 3 gives the model and 773 % 256 = 5 gives the
                // sub-model.
                int num = driveSelectForm.DriveModeNumberAndSubModelNumber / 256;
                int num2 = driveSelectForm.DriveModeNumberAndSubModelNumber % 256;
                this.SetDriveModelNo(num, num2, false);
                // Reads the part number back from CurrentSelectedDriveModelInfo after
                // SetDriveModelNo, so the text box shows the model just set.
                this.txt_DriveModel.Text =
                    AppSettings.CurrentSelectedDriveModelInfo.FullPartNumber_TX;
                // The old firmware text is blanked before the revision is loaded again. Buffered
                // bytes are dropped, and the drive is marked not connected and not synced, before
                // the hardware settings are refreshed for the new model.
                this.txt_FirmwareRev.Text = string.Empty;
                this.Load_DriveFWRevision();
                this.ClearData();
                AppState.DriveIsConnected = false;

                AppSettings.DataSyn = false;
                this.RefreshHardwareSettings();
            }
        }
        #endregion 

        /// <summary>
        /// In the 2X1Y_STF layout, input option 2 is kept equal to option 1 and the limit
        /// description is updated. Outside a code fill, both options are then coloured against
        /// DEFINE_LIMITS.
        /// </summary>
        private void ucIOSettings1_OutputOption1Changed(object sender, EventArgs e)
        {
            if (this.zm8peiDXRH.InputOption1 == null || 
                this.zm8peiDXRH.InputOption2 == null)
            {
                return;
            }
            if (this.ioLayoutHelper.IOSettings2X1Y_STFVisible)
            {
                int limitIndex = 0;
                // The two options use different enum types, so they are compared and copied by
                // their integer values. For example, option 1 at 2 and option 2 at 0 sets option 2
                // to 2, and the limit index becomes 2.
                if (this.zm8peiDXRH.EnumInputOption1 == typeof(InputOption2X1Y_STF_1))
                {
                    InputOption2X1Y_STF_1 input2x1y_stf_ = (InputOption2X1Y_STF_1)
                        this.zm8peiDXRH.InputOption1;
                    InputOption2X1Y_STF_2 input2x1y_stf_2 = (InputOption2X1Y_STF_2)
                        this.zm8peiDXRH.InputOption2;
                    if ((int)input2x1y_stf_ != (int)input2x1y_stf_2)
                    {
                        // Raises fillingControlsFromCode while option 2 is written, so its own
                        // change handler skips colouring. The earlier value is then restored
                        // rather than cleared, so an outer fill that was already running stays
                        // marked.
                        var temp = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;
                        this.zm8peiDXRH.InputOption2 = (InputOption2X1Y_STF_2)input2x1y_stf_;
                        input2x1y_stf_2 = (InputOption2X1Y_STF_2)this.zm8peiDXRH.InputOption2;
                        this.fillingControlsFromCode = temp;
                    }
                    limitIndex = (int)input2x1y_stf_;
                    LimitDescriptionHelper.SetLimitDescription(this, limitIndex, 1, 2);
                }
            }
            // Changes made during a code fill update the mirror and the description but leave the
            // colours alone.
            if (this.fillingControlsFromCode)
            {
                return;
            }
            if (this.zm8peiDXRH.EnumInputOption1 == typeof(InputOption2X1Y_STF_1))
            {
                InputOption2X1Y_STF_1 input2x1y_stf_3 = 
                    (InputOption2X1Y_STF_1)this.zm8peiDXRH.InputOption1;
                InputOption2X1Y_STF_2 input2x1y_stf_4 = 
                    (InputOption2X1Y_STF_2)this.zm8peiDXRH.InputOption2;

                // Both options are compared with the same DEFINE_LIMITS value.
                DataSyncHelper.SetControlDataSyncColor(zm8peiDXRH.IInputOption1BackColor, (int)input2x1y_stf_3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(zm8peiDXRH.IInputOption2BackColor, (int)input2x1y_stf_4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Mirror image of ucIOSettings1_OutputOption1Changed: option 1 is made equal to option 2,
        /// with the same flag save and restore.
        /// </summary>
        private void ucIOSettings1_OutputOption2Changed(object sender, EventArgs e)
        {
            if (this.zm8peiDXRH.InputOption1 == null || this.zm8peiDXRH.InputOption2 == null)
            {
                return;
            }
            if (this.ioLayoutHelper.IOSettings2X1Y_STFVisible)
            {
                int limitIndex = 0;
                if (
                    this.zm8peiDXRH.EnumInputOption2 == typeof(InputOption2X1Y_STF_2))
                {
                    InputOption2X1Y_STF_1 input2x1y_stf_ = (InputOption2X1Y_STF_1)
                        this.zm8peiDXRH.InputOption1;
                    InputOption2X1Y_STF_2 input2x1y_stf_2 = (InputOption2X1Y_STF_2)
                        this.zm8peiDXRH.InputOption2;
                    if ((int)input2x1y_stf_ != (int)input2x1y_stf_2)
                    {
                        var temp = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;
                        // Writes option 1 while the flag is raised, so its handler does not colour
                        // the controls in the middle of this update.
                        this.zm8peiDXRH.InputOption1 = (InputOption2X1Y_STF_1)input2x1y_stf_2;
                        input2x1y_stf_ = (InputOption2X1Y_STF_1)this.zm8peiDXRH.InputOption1;
                        this.fillingControlsFromCode = temp;
                    }
                    limitIndex = (int)input2x1y_stf_;
                    LimitDescriptionHelper.SetLimitDescription(this, limitIndex, 1, 2);
                }
            }
            if (this.fillingControlsFromCode)
            {
                return;
            }
            if (this.zm8peiDXRH.EnumInputOption2 == typeof(InputOption2X1Y_STF_2))
            {
                InputOption2X1Y_STF_1 input2x1y_stf_3 =             (InputOption2X1Y_STF_1)this.zm8peiDXRH.InputOption1;
                InputOption2X1Y_STF_2 input2x1y_stf_4 =             (InputOption2X1Y_STF_2)this.zm8peiDXRH.InputOption2;

                DataSyncHelper.SetControlDataSyncColor(zm8peiDXRH.IInputOption1BackColor, (int)input2x1y_stf_3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(zm8peiDXRH.IInputOption2BackColor, (int)input2x1y_stf_4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Picks a help file by the company flag, then by the STF release flag or the current
        /// language, and opens it at its topic view.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string helpFilePath = string.Empty;
            if (AppSettings.Company == CompanyFlag.AMP)
            {
                if (AppSettings.ReleaseForSTFProduct)
                    helpFilePath = 
                        Application.StartupPath + @"------------STF-3500";
                else
                    helpFilePath = 
                        Application.StartupPath + @"------------NEMA";
            }
            else
            {
                // Only the exact "zh-CN" culture name picks the Chinese file. Any other language
                // gets the English one.
                if (AppSettings.CurrentLanguage == "zh-CN")
                {
                    helpFilePath = 
                        Application.StartupPath + @"-CHN";
                }
                else
                {
                    helpFilePath =
                        Application.StartupPath + @"-ENG";
                }
            }

            // A missing file produces an information message instead of an error from
            // Help.ShowHelp.
            if (!File.Exists(helpFilePath))
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper
                    .GetMessage(AppEnum.DefinedMessage.HelpFileNotExists.ToString()),
                                AppSettings.GlobalLanguageHelper
                                .GetMessage(AppEnum.DefinedMessage.Info.ToString()),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                return;
            }

            Help.ShowHelp(this, helpFilePath, HelpNavigator.Topic);
        }

        private void btnRevHis_Click(object sender, EventArgs e)
        {
            RevHisForm frm = new RevHisForm();
            frm.ShowDialog();
        }

        #region 9.1 Advanced-Following Error Tab


        /// <summary>
        /// The threshold box is editable only while "used" is selected. The recolour step is
        /// skipped during code fills.
        /// </summary>
        private void rb_FC_PEFaultUsed_CheckedChanged(object sender, EventArgs e)
        {
            this.nud_FC_PEFault.Enabled = this.rb_FC_PEFaultUsed.Checked;
            if (fillingControlsFromCode)
                return;

            this.FC_MaxPositionErrorThreshold_ValueChanged(null, null);
        }

        /// <summary>
        /// Forwards to the "used" handler, so a change to either radio button updates the enabling
        /// and the colours.
        /// </summary>
        private void rb_FC_PEFaultNotUsed_CheckedChanged(object sender, EventArgs e)
        {
            this.rb_FC_PEFaultUsed_CheckedChanged(null, null);
        }

        /// <summary>
        /// Keeps the gearing value even, copies it to ptTWHNia3I and colours it against the drive's
        /// STEPS_REV.
        /// </summary>
        private void nud_EG_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
               return;
            int num = (int)this.nud_EG.Value;
            // An odd whole value is lowered by one. For example, 1001 becomes 1000, and a negative
            // odd value such as -3 becomes -4.
            if (num % 2 != 0)
            {
                double num2 = this.nud_EG.Value;
                this.nud_EG.Value = num2 - 1.0;
            }
            this.ptTWHNia3I.Value = this.nud_EG.Value;

            DataSyncHelper.SetControlDataSyncColor(this.nud_EG, this.nud_EG.Value, AppSettings.CurrentAxisUIData.STEPS_REV.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void nud_FC_TransmissionConstant_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentAxisUIData.FC_TRANSMISSION_CONSTANT == null)
                return;
            DataSyncHelper.SetControlDataSyncColor(this.nud_FC_TransmissionConstant, this.nud_FC_TransmissionConstant.Value, AppSettings.CurrentAxisUIData.FC_TRANSMISSION_CONSTANT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void FC_MaxPositionErrorThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentAxisUIData.FC_POSITIONERROR_THRESHOLD == null)
                return;

            // The drive stores 0 when the fault is not used. The "not used" choice is therefore
            // compared as the value 0: with 0 on the drive and "not used" selected, 0 == 0 counts
            // as matching.
            int FC_POSITIONERROR_THRESHOLD = AppSettings.CurrentAxisUIData.FC_POSITIONERROR_THRESHOLD.Value;
            int PositionErrorThreshold_Value = 0;

            if (this.rb_FC_PEFaultUsed.Checked)
            {
                PositionErrorThreshold_Value = Convert.ToInt32(this.nud_FC_PEFault.Value);
            }
            else
            {
                PositionErrorThreshold_Value = 0;
            }

            if (this.rb_FC_PEFaultUsed.Checked)
            {
                // With the fault in use, the box is coloured by whether its value equals the drive
                // value, and the "not used" radio is given transparent colours.
                DataSyncHelper.SetControlDataSyncColor(this.nud_FC_PEFault, PositionErrorThreshold_Value == FC_POSITIONERROR_THRESHOLD, true, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.rb_FC_PEFaultNotUsed, true, true, AppSettings.DataSyn, Color.Transparent, Color.Transparent, Color.Transparent);
            }
            else
            {
                // With the fault unused, the box is painted plain white in every state and the
                // "not used" radio carries the comparison.
                DataSyncHelper.SetControlDataSyncColor(this.nud_FC_PEFault, true, true, AppSettings.DataSyn, Color.White, Color.White, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.rb_FC_PEFaultNotUsed, PositionErrorThreshold_Value, FC_POSITIONERROR_THRESHOLD, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
            }
        }

        private void nud_FC_MaxOffsetPerRev_ValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentAxisUIData.FC_CONTROLREVS == null)
                return;
            DataSyncHelper.SetControlDataSyncColor(this.nud_FC_MaxOffsetPerRev, nud_FC_MaxOffsetPerRev.Value, AppSettings.CurrentAxisUIData.FC_CONTROLREVS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        #endregion

        private void cmb_ElectronicGearingUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the two unit combos on the same index. The handlers do not loop, because
            // setting a ComboBox to the index it already has raises no further change event. The
            // chosen unit text is also copied to qHRWDBqYoS.
            this.cmb_SecondaryEncoderResolutionUnit.SelectedIndex = this.cmb_ElectronicGearingUnit.SelectedIndex;
            ComboBoxItem item = (ComboBoxItem)this.cmb_ElectronicGearingUnit.SelectedItem;
            if (item != null)
            {
                this.qHRWDBqYoS.Text = item.Text;
            }
        }

        private void cmb_SecondaryEncoderResolutionUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmb_ElectronicGearingUnit.SelectedIndex = this.cmb_SecondaryEncoderResolutionUnit.SelectedIndex;
        }

        private void controlUCloopStepServo_FC_PositionDerivativeFilterChanged(object sender, EventArgs e)
        {
            // CurrentSelectAxis is 1-based, so axis 1 reads element 0. These handlers compare
            // against the selected axis's tuner data and skip parameters that are null.
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_DAMPING_FILTER_GAIN == null)
                return;
            // Colours the filter value against the drive's FC_DAMPING_FILTER_GAIN.
            DataSyncHelper.SetControlDataSyncColor(this.twvqzgNMWj.IFC_PositionDerivativeFilterBackColor, this.twvqzgNMWj.FC_PositionDerivativeFilter, AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_DAMPING_FILTER_GAIN.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlUCloopStepServo_FC_PositionDerivativeGainChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_DAMPING_GAIN == null)
                return;
            // Colours the derivative gain against the drive's FC_DAMPING_GAIN.
            DataSyncHelper.SetControlDataSyncColor(this.twvqzgNMWj.IFC_PositionDerivativeGainBackColor, this.twvqzgNMWj.FC_PositionDerivativeGain, AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_DAMPING_GAIN.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlUCloopStepServo_FC_PositionProportionalGainChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_POSITION_GAIN == null)
                return;
            // Colours the proportional gain against the drive's FC_POSITION_GAIN.
            DataSyncHelper.SetControlDataSyncColor(this.twvqzgNMWj.IFC_PositionProportionalGainBackColor, this.twvqzgNMWj.FC_PositionProportionalGain, AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_POSITION_GAIN.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlUCloopStepServo_FC_VelocityGainChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_VELOCITY_GAIN == null)
                return;
            // Colours the velocity gain against the drive's FC_VELOCITY_GAIN.
            DataSyncHelper.SetControlDataSyncColor(this.twvqzgNMWj.IFC_VelocityGainBackColor, this.twvqzgNMWj.FC_VelocityGain, AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_VELOCITY_GAIN.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlUCloopStepServo_FC_VelocityInertiaFFGainChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_INERTIA_FF_GAIN == null)
                return;
            // Colours the inertia feed-forward gain against the drive's FC_INERTIA_FF_GAIN.
            DataSyncHelper.SetControlDataSyncColor(this.twvqzgNMWj.IFC_VelocityInertiaFFGainBackColor, this.twvqzgNMWj.FC_VelocityInertiaFFGain, AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_INERTIA_FF_GAIN.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
    }
}
