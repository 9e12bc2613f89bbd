/*
 * Handles the main form's drive-related events: resetting the drive, stopping sampling and
 * scripts, sending SCL commands to lock, unlock and show messages, printing a chosen text file,
 * and editing the data register grid. Several handlers do no sending and only recolor
 * communication-setting controls through DataSyncHelper, comparing the value shown in a control
 * with the one in AppSettings.AxisInfoListOriginal or CurrentAxisUIData. Handlers that can also be
 * triggered by code return early while fillingControlsFromCode is set. Starting the external
 * configuration program follows a fixed order: the main timer and heartbeat are stopped and the
 * port is closed, and a one-shot timer later reopens the port and restarts them.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    #region [USING]

    using C1.Win.C1FlexGrid;
    using ControlHelper;
    using Microsoft.Win32;
    using ELLATRO.Comm;
    using ELLATRO.Globalization;
    using ELLATRO.SSQuickTuner.AppMain.UserControls;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using ELLATRO.SSQuickTuner.Model;
    using ELLATRO.Utility;
    using ELLATRO.WinControl;
    using ELLATRO.WinControlForMServo;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    #endregion [USING]

    /// <summary>
    /// Main Form of this software. All controls and functions are included in it.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Writes a rebooting notice to the terminal history, then sends one of two reset commands
        /// depending on whether the drive is in full closed loop mode.
        /// </summary>
        private void btnDriveReset_Click(object sender, EventArgs e)
        {
            uc_SCLTerminal.AppendHistory(AppSettings.GlobalLanguageHelper.GetCaption(AppEnum.DefinedCaption.RebootingDrive.ToString()));
            // The full closed loop reset is sent only when the selected model supports it
            // (SupportFullColsedLoop_YN) and the application is in that mode. Every other case,
            // including a model that supports it but is not in the mode, gets the open loop reset.
            if (AppSettings.CurrentSelectedDriveModelInfo.SupportFullColsedLoop_YN && AppSettings.InFullClosedLoopMode)
                SendSCLCommand(SCLCommands.ControlBoardReset_171_FCL);
            else
                SendSCLCommand(SCLCommands.ControlBoardReset_171_OL);


        }

        /// <summary>
        /// Recolors the data format indicator of bgGh7i5XpV. The chosen format maps to one of two
        /// hex strings, which are parsed base 16 and compared with the DATA_FORMAT value stored for
        /// the current axis in AxisInfoListOriginal.
        /// </summary>
        private void uc_ControlModeEtherCAT_DataFormatChanged(object sender, EventArgs e)
        {
            // Skips the update while fillingControlsFromCode is set, so changes made by code do not act as
            // operator edits.
            if (fillingControlsFromCode == true)
                return;

            string dataFormat = string.Empty;
            string dataSyncColor = string.Empty;
            // Hexadecimal picks the first string. Any other format picks the second.
            if (bgGh7i5XpV.DataFormat == ControlModeEtherCAT.EnumDataFormat.HEXadecimal)
                dataSyncColor = "CCFFCC";
            else
                dataSyncColor = "FFF2DF";
            DataSyncHelper.SetControlDataSyncColor(bgGh7i5XpV.IDataFormatBackColor,
            Convert.ToInt32(dataSyncColor, 16),
            AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DATA_FORMAT.Value,
            AppSettings.DataSyn,
            AppSettings.DataSynOK,
            AppSettings.DataChanged,
            Color.Transparent);

            // A null sender marks a direct call from code. In that case only the color is
            // refreshed and the per-axis data is left as it is.
            if (sender != null)
            {
                // The same parsed value is written to every axis from 0 up to AxisNumber_NR - 1 in
                // AxisInfoList. The format setting is therefore shared by all axes of the drive.
                for (int i = 0; i < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; i++)
                {
                    AppSettings.AxisInfoList[i].OneAxisUIData.DATA_FORMAT.Value = Convert.ToInt32(dataSyncColor, 16);
                }

            }
        }

        /// <summary>
        /// Counterpart for the SCL control qVUWfjF3s4. It compares against CurrentAxisUIData rather
        /// than the original list, and it never writes the value back to any axis.
        /// </summary>
        private void uc_ControlModeSCL_DataFormatChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode == true)
                return;

            string dataFormat = string.Empty;
            string dataSyncColor = string.Empty;
            if (qVUWfjF3s4.DataFormat == ControlModeSCL.EnumDataFormat.HEXadecimal)
                dataSyncColor = "CCFFCC";
            else
                dataSyncColor = "FFF2DF";
            DataSyncHelper.SetControlDataSyncColor(qVUWfjF3s4.IDataFormatBackColor,
            Convert.ToInt32(dataSyncColor, 16),
            AppSettings.CurrentAxisUIData.DATA_FORMAT.Value,
            AppSettings.DataSyn,
            AppSettings.DataSynOK,
            AppSettings.DataChanged,
            Color.Transparent);

        }

        /// <summary>
        /// Prints only after the print dialog returns OK. The file to print is chosen in a second
        /// dialog inside the try block.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDialog dialog = new PrintDialog();
            dialog.Document = this.XhBqsUv7bK;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // printLineIndex and printLines are set before Print so printing starts at the
                    // first line of the newly chosen file. If the file dialog is cancelled,
                    // printLines is an empty list.
                    printLineIndex = 0;
                    printLines = ReadScriptFile();
                    this.XhBqsUv7bK.Print();
                }
                catch (Exception ex)
                {
                    // Errors from reading the file or from printing are shown in a message box and
                    // not rethrown.
                    MessageBox.Show(ex.Message, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Sends message command Message1WithCNTRLZ for the clicked link. strID is zero-based and
        /// the command number is one-based, so link 0 sends number 1.
        /// </summary>
        private void Line0Link_Clicked(int strID, object sender, EventArgs e)
        {
            string command = string.Format(BLL.SCLCommands.Message1WithCNTRLZ, (strID + 1));
            string result = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 50);
            // The command is sent a second time after CommandDelay only when the first reply
            // ended in the invalid marker.
            if (result.EndsWith(SCLWords.MsgInvalid))
            {
                Thread.Sleep(AppSettings.CommandDelay);
                result = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 50);
            }
        }

        /// <summary>
        /// Same as Line0Link_Clicked but uses the Message1WithaAndCNTRLZ format, with the same
        /// single retry after CommandDelay when the reply ends in the invalid marker.
        /// </summary>
        private void Line1Link_Clicked(int strID, object sender, EventArgs e)
        {
            string command = string.Format(BLL.SCLCommands.Message1WithaAndCNTRLZ, (strID + 1));
            string result = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 50);
            if (result.EndsWith(SCLWords.MsgInvalid))
            {
                Thread.Sleep(AppSettings.CommandDelay);
                result = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 50);
            }
        }

        /// <summary>
        /// Stops everything running from the terminal: sampling, any running script, the drive's
        /// process data and any executing move. It then prints the alarm code.
        /// </summary>
        private void uc_SCLTerminal_ReadBoxClick(object sender, EventArgs e)
        {
            AppState.IsSampling = false;
            string result = string.Empty;
            // When a script is running, each open ScriptForm has its command thread paused. Both
            // branches leave IsRunningScript false.
            if (AppState.IsRunningScript)
            {
                AppState.IsRunningScript = false;
                foreach (Form f in System.Windows.Forms.Application.OpenForms)
                {
                    if (f is ScriptForm)
                    {
                        (f as ScriptForm).PauseScriptCommandThread();
                    }
                }
            }
            else
                AppState.IsRunningScript = false;
            // Resets the sampling flag and the start/stop buttons of mXYW2gR97i so that only Start
            // is enabled.
            m_isSamplingStart = false;
            mXYW2gR97i.StartEnable = true;
            mXYW2gR97i.StopEnable = false;
            // Each of the two stop commands is sent again once, with no delay, if the reply ends
            // in the invalid marker. The mute is sent before the stop-move command.
            result = CommunicationHelper.ExecuteSCLCommandWithResponse(SCLCommands.MuteProcessData, 50);
            if (result.EndsWith(SCLWords.MsgInvalid))
            {
                result = CommunicationHelper.ExecuteSCLCommandWithResponse(SCLCommands.MuteProcessData, 50);
            }
            result = CommunicationHelper.ExecuteSCLCommandWithResponse(SCLCommands.StopExecutingMove, 50);
            if (result.EndsWith(SCLWords.MsgInvalid))
            {
                result = CommunicationHelper.ExecuteSCLCommandWithResponse(SCLCommands.StopExecutingMove, 50);
            }
            DisplayAlarmCodeMsg();
        }

        /// <summary>
        /// Columns 0 and 3 of the data register grid can never be edited.
        /// </summary>
        private void grd_DataRegister_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == 0 || e.Col == 3)
                e.Cancel = true;
        }

        /// <summary>
        /// After column 1 is edited, opens the register selection dialog seeded with the row's code
        /// from column 0. Rows with an empty code get no dialog.
        /// </summary>
        private void grd_DataRegister_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == 1)
            {
                string regCode = grd_DataRegister[e.Row, 0].ToString();
                if (regCode.Length > 0)
                {
                    DataRegisterSelectForm dform = new DataRegisterSelectForm();
                    dform.RegisterCode = regCode;

                    if (dform.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen code is written to column 0 before the lookup. If the lookup
                        // throws, the exception is swallowed and the row keeps the new code with
                        // its old description.
                        grd_DataRegister[e.Row, 0] = dform.RegisterCode;
                        try
                        {
                            // Before the filter is built, '=' is removed and single quotes are
                            // doubled for the DataTable expression. Only rows of the current
                            // language are looked at. The description is filled only on an exact
                            // single match, while the value column always resets to "---" until it
                            // is read again.
                            DataRow[] rows = AppSettings.DataRegistersTable.Select(string.Format("Code='{0}' AND Language='{1}'", dform.RegisterCode.Replace("=", "").Replace("'", "''"), AppSettings.GlobalLanguageHelper.NowString));
                            if (rows.Length == 1)
                            {
                                grd_DataRegister[e.Row, 1] = rows[0]["Description"].ToString();
                            }
                            grd_DataRegister[e.Row, 2] = "---";
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In column 1, text that differs from the cell's stored text is refused and the editor
        /// text is put back, so that column is not changed by typing.
        /// </summary>
        private void grd_DataRegister_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            if (e.Col == 1)
            {
                if (grd_DataRegister.EditText != grd_DataRegister.Text)
                {
                    e.Cancel = true;
                    grd_DataRegister.EditText = grd_DataRegister.Text;
                }
            }
        }

        /// <summary>
        /// Keeps the checkbox kyG9Ha2EnA, the SCL control's AutoExecuteQProgram and
        /// AppSettings.PowerupAutoExecuteQProgram equal. It does nothing when the checkbox already
        /// matches the control.
        /// </summary>
        private void drivecfg_AutoExecuteQProgramChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
                return;

            if (qVUWfjF3s4.AutoExecuteQProgram != kyG9Ha2EnA.Checked)
            {
                bool old = fillingControlsFromCode;
                // The flag is raised during the assignment so that handlers checking
                // fillingControlsFromCode, such as this one, return early instead of reacting to
                // the change. The previous value is restored rather than set to false, so nested
                // code-driven updates stay guarded.
                fillingControlsFromCode = true;
                AppSettings.PowerupAutoExecuteQProgram = qVUWfjF3s4.AutoExecuteQProgram = kyG9Ha2EnA.Checked;

                fillingControlsFromCode = old;
                // After the flag is restored, the SCL control's own handler is called directly
                // with null arguments, so it runs once for this change.
                uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Finds the installed configuration program in the 32-bit uninstall registry view and
        /// starts it, after releasing the drive connection.
        /// </summary>
        private void mnu_XPLORESoftware_Click(object sender, EventArgs e)
        {
            // The main timer and heartbeat are stopped first so that nothing polls the drive while
            // it is muted and the port is closed. Every failure branch below turns both back on.
            tmr_Main.Stop();
            AppSettings.HeartBeatOff = true;

            StopProcessdataAndHeartBeat();

            string subKey = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            string instalPath = string.Empty;
            string title = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
            string errMsg = string.Empty;
            List<string> lstSoft = new List<string>();
            try
            {
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(subKey))
                {
                    // Each uninstall entry's DisplayName is tested against the pattern. The first
                    // match ends the search, and its InstallLocation is combined with the
                    // executable name.
                    foreach (string skName in rk.GetSubKeyNames())
                    {
                        using (RegistryKey sk = rk.OpenSubKey(skName))
                        {
                            if (sk.GetValue("DisplayName") != null && Regex.IsMatch(sk.GetValue("DisplayName").ToString(), @"^ELLATRO'\s*Servo\s+Xplore"))
                            {
                                instalPath = Path.Combine(sk.GetValue("InstallLocation").ToString(), @"STF Configurator.exe");
                                break;
                            }
                        }
                    }
                }
                // An empty path means no entry matched. A non-empty path that does not exist on
                // disk gets a different message.
                if (instalPath.Length > 0)
                {
                    if (File.Exists(instalPath))
                    {

                        // The port is closed and the form disabled before launch. Process.Start
                        // does not wait for the program to exit, so resetControlBoardTimer_Tick
                        // re-enables the form and reopens the port about one second after launch.
                        AppSettings.CurrentCommunicationWrapper.Close();
                        this.Enabled = false;
                        Process.Start(instalPath);
                        externalProgramTimer.Tick += new EventHandler(resetControlBoardTimer_Tick);
                        externalProgramTimer.Interval = 1000;
                        externalProgramTimer.Start();
                    }
                    else
                    {
                        errMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.SoftwarePathDoesNotExists.ToString());
                        MessageBox.Show(errMsg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        AppSettings.HeartBeatOff = false;
                        tmr_Main.Start();
                    }
                }
                else
                {
                    errMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.SoftwareNotInstalled.ToString());
                    MessageBox.Show(errMsg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AppSettings.HeartBeatOff = false;
                    tmr_Main.Start();
                }
            }
            catch (Exception ex)
            {
                // Any registry or launch failure, including a key that is absent, ends up here as
                // a plain message box. When that happens the heartbeat and timer are turned back on,
                // and a launch that failed after the port was closed runs the restore path.
                MessageBox.Show(ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A disabled form means the port was already closed before the failure. The
                // restore routine is therefore called directly to reopen the port and re-enable
                // the form.
                if (!this.Enabled)
                {
                    resetControlBoardTimer_Tick(null, null);
                }
                AppSettings.HeartBeatOff = false;
                tmr_Main.Start();
            }
        }

        void uc_CommunicationSettingsMSeries_OnBaudrateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edits the brake delay and engage settings in a dialog seeded from AppSettings. The
        /// values are saved only on OK, and the brake display is refreshed in either case.
        /// </summary>
        private void btnBrakeSettings_Click(object sender, EventArgs e)
        {
            BrakeSettingsForm frmBrake = new BrakeSettingsForm();
            frmBrake.BrakeDelay = AppSettings.BrakeDelay;
            frmBrake.BrakeEngage = AppSettings.BrakeEngage;

            if (frmBrake.ShowDialog() == DialogResult.OK)
            {
                AppSettings.BrakeDelay = frmBrake.BrakeDelay;
                AppSettings.BrakeEngage = frmBrake.BrakeEngage;

            }

            DisplayBrakeSettings();
        }

        /// <summary>
        /// Edits the in-position error range and in-position count in a dialog. The range is seeded
        /// from the current axis's STATIC_INPOSITION_COUNT, again using the 1-based
        /// CurrentSelectAxis.
        /// </summary>
        private void btnInPositionSettings_Click(object sender, EventArgs e)
        {
            InPositionSettingsForm frmIPSt = new InPositionSettingsForm();
            int posErrorRange = 0;
            posErrorRange = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.STATIC_INPOSITION_COUNT.Value;
            frmIPSt.PosErrorRange_PD = posErrorRange;
            frmIPSt.InPositionCount_PE = AppSettings.InPositionCount;
            if (frmIPSt.ShowDialog() == DialogResult.OK)
            {
                posErrorRange = frmIPSt.PosErrorRange_PD;
                posErrorRange = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.STATIC_INPOSITION_COUNT.Value;
                #region [ Show IOSetting ]
                // Only the first layout in this order whose visibility flag is set receives the
                // value. The property index differs per layout, for example InPositionCounts2 for
                // the 4X2Y layout and InPositionCounts4 for the 5X3Y layout.
                if (ioLayoutHelper.IOSettings3X1YVisible)
                    mmQ9TURfXN.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings3X1Y_TSMX08_Visible)
                    x2npPp1tHQ.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings3X2Y_TSMX08_STD_Visible)
                    sX5PTOhBs8.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings4X2YVisible)
                    Lwb94iBQiS.InPositionCounts2 = posErrorRange;
                else if (ioLayoutHelper.IOSettings4X2Y_CSM_Visible)
                    nnxpp41R6K.InPositionCounts2 = posErrorRange;
                else if (ioLayoutHelper.IOSettings4X3YVisible)
                    jx99ePMqMR.InPositionCounts3 = posErrorRange;
                else if (ioLayoutHelper.IOSettings5X3YVisible)
                    Ax29IZ1hk6.InPositionCounts4 = posErrorRange;
                else if (ioLayoutHelper.IOSettings6X3YVisible)
                    bf1ho2bMgy.InPositionCounts2 = posErrorRange;
                else if (ioLayoutHelper.IOSettings8X4YVisible)
                    McwWzIJWOU.InPositionCounts4 = posErrorRange;
                else if (ioLayoutHelper.IOSettings6X2Y_SSVisible)
                    lIO9rNDayY.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings8X4Y_SSVisible)
                    eY796WgfJk.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings8X4Y_SSDCVisible)
                    vnT9nHMEOt.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible)
                    S6LpheLc8s.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
                    UqBp4w8jOr.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings8X4Y_ForNewTXM34_Visible)
                    gGkp61slNx.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
                    rZMhQ1203v.InPositionCounts1 = posErrorRange;
                else if (ioLayoutHelper.IOSettings5X2Y_SSDCJ_Visible)
                    PuiplWf7qj.InPositionCounts1 = posErrorRange;
                #endregion
                // The in-position count is stored only on OK, while DisplayInPositionSettings runs
                // whether or not the dialog was confirmed.
                AppSettings.InPositionCount = frmIPSt.InPositionCount_PE;
            }
            DisplayInPositionSettings();
        }




        /// <summary>
        /// Keeps a single MoveProfileForm. If one is already open, it is updated and focused
        /// instead of a second one being created.
        /// </summary>
        private void btnProfile_Click(object sender, EventArgs e)
        {
            MoveProfileForm pForm;

            foreach (Form frm in Application.OpenForms)
            {
                if (frm is MoveProfileForm)
                {
                    (frm as MoveProfileForm).RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
                    (frm as MoveProfileForm).StepsPerRev = Convert.ToInt32(ptTWHNia3I.Value);
                    frm.Focus();
                    return;
                }
            }

            pForm = new MoveProfileForm();
            // ptTWHNia3I.Value is converted with Convert.ToInt32, which rounds a fractional value
            // to the nearest integer.
            pForm.StepsPerRev = Convert.ToInt32(ptTWHNia3I.Value);

            // Steps per revolution is made read-only for EtherCAT drives, drives with an absolute
            // encoder, and TX23S series drives with CANopen. Every other model can edit it.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN || AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN || (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppEnum.SeriesName.TX23S.ToString()) && AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN))
            {
                pForm.StepsPerRevEnable = false;
            }
            else
            {
                pForm.StepsPerRevEnable = true;
            }

            // The velocity, acceleration and deceleration units of the new form follow
            // AppSettings.RPSUnitMode before it is shown.
            UnitModeHelper.SetVelocityAccelDecelUnitMode(pForm, AppSettings.RPSUnitMode);
            pForm.Show();
        }

        /// <summary>
        /// Sends the unlock command with the entered password, then the Baudrate command, then
        /// blocks the UI thread for 500 ms. Nothing is sent when the dialog is cancelled, and
        /// replies are not checked.
        /// </summary>
        private void mnu_UnlockDriveCmd_Click(object sender, EventArgs e)
        {
            PasswordInputForm frmPsdInput = new PasswordInputForm();
            if (frmPsdInput.ShowDialog() == DialogResult.OK)
            {
                string command = string.Format(BLL.SCLCommands.Unlock, frmPsdInput.Password);
                CommunicationHelper.ExecuteSCLCommand(command, 50);
                command = string.Format(BLL.SCLCommands.Baudrate);
                CommunicationHelper.ExecuteSCLCommand(command, 50);
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Switching the SCL control's terminal mode runs the same unlock dialog as the menu item.
        /// </summary>
        private void uc_ControlModeSCL_TermModeCheckedChanged(object sender, EventArgs e)
        {
            mnu_UnlockDriveCmd_Click(null, null);
        }
        
        /// <summary>
        /// The lock menu item and the SCL control's lock click share one handler, which sends the
        /// Lock command with an entered password.
        /// </summary>
        private void mnu_LockDriveCmd_Click(object sender, EventArgs e)
        {
            uc_ControlModeSCL_TermModeUnLockClicked(null, null);
        }
        /// <summary>
        /// Recolors the motor indicator ypNWTEKtZa after an upload. The values compared are chosen
        /// by drive type.
        /// </summary>
        private void uc_SCLTerminal_ControlBoardUploadAndInitialization(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                // Integrated drives compare 1 with 1 and pass false in place of
                // AppSettings.DataSyn.
                DataSyncHelper.SetControlDataSyncColor(ypNWTEKtZa, 1, 1,
                    false,
                    AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                // For a step drive with a standard motor, the current axis's MOTOR_FLAG is
                // compared with the original axis's flag. For a custom motor, the indicator's own
                // text is compared with the trimmed CustomMotorName, and a null name counts as
                // empty.
                if (AppSettings.CurrentAxisUIData.StandardMotor_YN)
                {
                    int controlReceive = 0;
                    int controlSend = 0;
                    controlReceive = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_FLAG.Value;
                    controlSend = AppSettings.CurrentAxisUIData.MOTOR_FLAG.Value;
                    DataSyncHelper.SetControlDataSyncColor(ypNWTEKtZa, controlSend, controlReceive,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else
                {
                    string receive = string.Empty;
                    string send = string.Empty;
                    receive = AppSettings.CurrentAxisUIData.CustomMotorName == null ? string.Empty : AppSettings.CurrentAxisUIData.CustomMotorName.Trim();
                    send = ypNWTEKtZa.Text;
                    DataSyncHelper.SetControlDataSyncColor(ypNWTEKtZa, send, receive,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
            else
            {
                int controlReceive = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_FLAG.Value;
                int controlSend = 0;

                // For other drives, the selected motor's MotorFlag_ID is compared with the
                // original MOTOR_FLAG. The fixed value 41 is used when no motor is selected.
                if (AppSettings.CurrentSelectedMotorInfo == null)
                {
                    controlSend = 41;
                }
                else
                {
                    controlSend = AppSettings.CurrentSelectedMotorInfo.MotorFlag_ID;
                }

                DataSyncHelper.SetControlDataSyncColor(ypNWTEKtZa, controlSend, controlReceive,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        /// <summary>
        /// Recolors the node ID field of bgGh7i5XpV by comparing it with the original axis's CANID.
        /// The comparison passed to the helper is a bool against true.
        /// </summary>
        private void uc_ControlModeEtherCAT_CANIDChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            int controlRecieve = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.CANID.Value;
            int controlSend = bgGh7i5XpV.NodeID;
            DataSyncHelper.SetControlDataSyncColor(bgGh7i5XpV.INodeIDBackColor, controlSend == controlRecieve, true,
             AppSettings.DataSyn,
             AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            // When raised by the control (non-null sender), the node ID is copied to all
            // AxisNumber_NR axes in AxisInfoList, like the data format handler.
            if (sender != null)
            {
                for (int i = 0; i < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; i++)
                {
                    AppSettings.AxisInfoList[i].OneAxisUIData.CANID.Value = controlSend;
                }
            }
        }

        private void uc_ControlModeEtherCAT_BaudRateChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            int controlRecieve = AppSettings.CurrentAxisUIData.BAUDRATE.Value;
            // The selected baud rate is cast through AppEnum.BaudRate to int so it can be compared
            // with the BAUDRATE value of the current axis.
            int controlSend = (int)((AppEnum.BaudRate)bgGh7i5XpV.BaudRate);

            DataSyncHelper.SetControlDataSyncColor(bgGh7i5XpV.IBaudRateBackColor, controlSend, controlRecieve,
                AppSettings.DataSyn,
                AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void uc_ControlModeEtherCAT_TransmitDelayChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            // Compares the control's transmit delay with the ACK_DELAY value of the current axis.
            DataSyncHelper.SetControlDataSyncColor(bgGh7i5XpV.ITransmitDelayBackColor, bgGh7i5XpV.TransmitDelay, AppSettings.CurrentAxisUIData.ACK_DELAY.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Lets the user pick a script file and returns its lines; no lines when none is picked.
        /// </summary>
        private List<string> ReadScriptFile()
        {
            List<string> lines = new List<string>();
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
            // Only .txt files are offered in the dialog.
            fileDialog.Filter = "TXT Files(*.txt)|*.txt";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Lines are read with Encoding.Default, the system's ANSI code page, not as UTF-8.
                lines.AddRange(File.ReadAllLines(fileDialog.FileName, System.Text.Encoding.Default));
            }
            return lines;
        }

        /// <summary>
        /// Shows the drive's alarm code in the terminal.
        /// </summary>
        private void DisplayAlarmCodeMsg()
        {
            // The alarm code is printed as four uppercase hex digits, so an AlarmCode of 26
            // appears as "Alarm: 001A".
            uc_SCLTerminal.AppendHistory(string.Format("Alarm: {0:X4}\r\n", AppSettings.AlarmCode));
        }

        /// <summary>
        /// Stops the heartbeat polling and the process data the drive sends on its own.
        /// </summary>
        private void StopProcessdataAndHeartBeat()
        {
            // The heartbeat flag is raised before the mute command is sent. The command's reply is
            // not checked.
            AppSettings.HeartBeatOff = true;
            CommunicationHelper.ExecuteSCLCommand(SCLCommands.MuteProcessData, 50);
        }

        /// <summary>
        /// Runs once after the other program was started: enables the form again, reopens the
        /// port and resumes the heartbeat and the main timer.
        /// </summary>
        private void resetControlBoardTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so this restore runs only once per launch, even though it
            // is started from a repeating timer.
            externalProgramTimer.Stop();
            this.Enabled = true;
            AppSettings.HeartBeatOff = false;
            OpenPort();
            tmr_Main.Start();
        }

        /// <summary>
        /// Locks the drive with a password the user enters.
        /// </summary>
        private void uc_ControlModeSCL_TermModeUnLockClicked(object sender, EventArgs e)
        {
            PasswordInputForm frmPsdInput = new PasswordInputForm();
            if (frmPsdInput.ShowDialog() == DialogResult.OK)
            {
                // The Lock command is sent only on OK, with the entered password.
                string command = string.Format(BLL.SCLCommands.Lock, frmPsdInput.Password);
                CommunicationHelper.ExecuteSCLCommand(command, 50);
            }
        }
    }
}
