/*
 * Handles the main form's button, grid, tab and closing events, and sends SCL commands to the
 * drive through CommunicationHelper, often retrying once when the reply does not end with "OK".
 * Several handlers look up an external tool's install folder in the Windows uninstall registry,
 * close AppSettings.CurrentCommunicationWrapper, and start the tool. A one-second timer then polls
 * for the tool's process, and once it is gone ShowMainForm reopens the connection and brings the
 * form back. The isUpdatingControls flag guards the control-mode check boxes against feedback
 * loops. The dialog handlers copy AppSettings values into a form and write them back only on OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.Win32;

using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.ControlHelper;

using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.WinControl;
using ELLATRO.Comm;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        #region Events

        /// <summary>
        /// Binds the print dialog to YUU7yL2L2Y and prints only when the user confirms; any
        /// exception from building or printing the content is shown in an error box.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            PrintDialog pd = new PrintDialog();

            pd.Document = YUU7yL2L2Y;
            if (pd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // printLineIndex and printContent are set before Print() so each job starts at
                    // line zero of content freshly built by GetPrintContent.
                    this.printLineIndex = 0;
                    this.printContent = this.GetPrintContent();
                    this.YUU7yL2L2Y.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString())
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The selected output ID is zero-based while the SCL output index is one-based, so ID 0
        /// sends "OUT[1]=CONFIG". A reply not ending in "OK" gets one more attempt after
        /// AppSettings.CommandDelay, and the second reply is not checked.
        /// </summary>
        private void uc_IOSettings4X3Y_MotorEnableOutputIDChanged(int MotorEnableOutputID, object sender, EventArgs e)
        {
            string commandLine = string.Format("OUT[{0}]=CONFIG", (MotorEnableOutputID + 1));
            string response = CommunicationHelper.ExecuteSCLCommandWithResponse(commandLine);
            if (!response.EndsWith("OK"))
            {
                Thread.Sleep(AppSettings.CommandDelay);
                response = CommunicationHelper.ExecuteSCLCommandWithResponse(commandLine);
            }
        }

        /// <summary>
        /// Same one-retry pattern as the motor-enable handler, for the brake-release output: ID 2
        /// sends "OUT[3]=CONFIG".
        /// </summary>
        private void uc_IOSettings4X3Y_BrakeReleaseOutputIDChanged(int BrakeReleaseOutputID, object sender, EventArgs e)
        {
            string commandLine = string.Format("OUT[{0}]=CONFIG", (BrakeReleaseOutputID + 1));
            string response = CommunicationHelper.ExecuteSCLCommandWithResponse(commandLine);
            if (!response.EndsWith("OK"))
            {
                Thread.Sleep(AppSettings.CommandDelay);
                response = CommunicationHelper.ExecuteSCLCommandWithResponse(commandLine);
            }
        }

        /// <summary>
        /// Closing sequence: clear the sampling flags, pause script threads, switch sampling off on
        /// the drive, send the emergency stop, then run setElectricGateControls after both stop
        /// commands.
        /// </summary>
        private void FormMain_FormClosing(object sender, EventArgs e)
        {
            AppState.IsSampling = false;

            #region 关闭窗体的时候，停止运行脚本；其它窗体的脚本将接着运行。

            if (AppState.IsRunningScript)//可能是脚本正在运行
            {
                AppState.IsRunningScript = false;
                // Only ScriptForm windows are paused; every other open form is left running, as
                // the region heading states.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is ScriptForm)
                    {
                        ((ScriptForm)f).PauseScriptCommandThread();
                    }
                }
            }
            else
            {
                AppState.IsRunningScript = false;
            }

            #endregion

            #region 停止Sample

            // Cleared together with AppState.IsSampling so both the form's and the application's
            // sampling flags read false before SAMPLE=OFF is sent.
            m_isSamplingStart = false;

            // SAMPLE=OFF is sent a second time when the first reply does not end with "OK", so a
            // failed first reply is retried.
            string response = CommunicationHelper.ExecuteSCLCommandWithResponse("SAMPLE=OFF");

            if (!response.EndsWith("OK"))
            {
                response = CommunicationHelper.ExecuteSCLCommandWithResponse("SAMPLE=OFF");
            }
            #endregion

            // The emergency stop is sent a second time when the first reply does not end with
            // "OK", so a drive that did not answer gets a second attempt.
            response = CommunicationHelper.ExecuteSCLCommandWithResponse(CommandConstant.SCL_MOVE_ESTP);
            if (!response.EndsWith("OK"))
            {
                response = CommunicationHelper.ExecuteSCLCommandWithResponse(CommandConstant.SCL_MOVE_ESTP);
            }
            setElectricGateControls();
        }

        /// <summary>
        /// Columns 0 and 3 cannot be typed into. Column 0 changes only through the selection dialog
        /// opened by a double-click, and column 3 is cleared there.
        /// </summary>
        private void uc_DataRegister_grd_DataRegister_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == 0 || e.Col == 3)
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// A double-click on column 1 opens DataRegisterSelectForm, seeded with the register code
        /// from column 0 of the same row. Rows with an empty code are ignored. On OK the new code
        /// goes to column 0 and its description to column 1, and column 3 is emptied.
        /// </summary>
        private void uc_DataRegister_grd_DataRegister_DoubleClick(object sender, RowColEventArgs e)
        {
            if (e.Col == 1)
            {
                string registerCode = grd_DataRegister.get_Cell(CellPropertySettings.flexcpText, e.Row, 0).ToString();

                if (registerCode.Length > 0)
                {
                    DataRegisterSelectForm f = new DataRegisterSelectForm();
                    f.RegisterCode = registerCode;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, e.Row, 0, f.RegisterCode);
                        try
                        {
                            // The code is placed inside a quoted DataTable.Select filter, so "["
                            // is removed and each single quote is doubled. For example, A'1
                            // becomes the literal 'A''1'.
                            DataRow[] rows = AppSettings.DataRegistersTable.Select(
                                string.Format("DataRegisterCode = '{0}'"
                                , f.RegisterCode.Replace("[", "").Replace("'", "''")));
                            // The description is copied only on exactly one match. With zero or
                            // several matches, column 1 keeps its old text, while column 0 already
                            // holds the new code.
                            if (rows.Length == 1)
                            {
                                grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, e.Row, 1, rows[0]["Description"].ToString());
                            }
                            // Any exception from the lookup is swallowed, so the new code written
                            // to column 0 stays even if the description step fails.
                            grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, e.Row, 3, string.Empty);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Any typed change in column 1 is cancelled and the editor text is reset to the cell's
        /// current text. Column 1 therefore changes only through the double-click dialog.
        /// </summary>
        private void uc_DataRegister_grd_DataRegister_ValidateEdit(object sender, ValidateEditEventArgs e)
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
        /// Copies WA6UbIhnsW's checked state into the active control-mode control: WVjqhZStFe in
        /// Modbus mode, c3AqnlmUy0 otherwise. It then runs that control's own handler, but only
        /// when the values differed.
        /// </summary>
        private void ucControlMode_AutoExecuteQProgramCheckedChanged(object sender, EventArgs e)
        {
            if (isUpdatingControls)
            {
                return;
            }

            if (this.IJvhkqWcyV == AppEnum.WorkModeForAll.Modbus)
            {
                if (WVjqhZStFe.AutoExecuteQProgram != WA6UbIhnsW.Checked)
                {
                    // isUpdatingControls is raised while assigning so change events fired by the
                    // assignment return early instead of calling back here. The previous value is
                    // restored rather than false, so an outer update keeps its guard.
                    bool temp = isUpdatingControls;
                    isUpdatingControls = true;
                    WVjqhZStFe.AutoExecuteQProgram = WA6UbIhnsW.Checked;
                    isUpdatingControls = temp;

                    ucControlModeModbus_AutoExecuteQProgramCheckedChanged(null, null);
                }
            }
            else
            {
                if (c3AqnlmUy0.AutoExecuteQProgram != WA6UbIhnsW.Checked)
                {
                    bool temp = isUpdatingControls;
                    isUpdatingControls = true;
                    c3AqnlmUy0.AutoExecuteQProgram = WA6UbIhnsW.Checked;
                    isUpdatingControls = temp;

                    uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Nothing to do: program 2 has no check box that saves the Modbus address by itself.
        /// </summary>
        private void cbxAutoSaveModbusAddress_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Searches the HKLM uninstall subkeys for a DisplayName matching WebScope, optional
        /// whitespace, then "2.0"; the first match's InstallLocation plus "WebScope2.0.exe" becomes
        /// the path. Separate messages cover no matching entry, a missing exe, and registry or
        /// start errors.
        /// </summary>
        private void btn_OpenWebScope_Click(object sender, EventArgs e)
        {
            string keyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            string path = string.Empty;
            string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
            string message = string.Empty;
            List<string> registryCollection = new List<string>();
            try
            {
                using (RegistryKey rkRoot = Registry.LocalMachine.OpenSubKey(keyPath))
                {
                    string[] keyNames = rkRoot.GetSubKeyNames();
                    foreach (string keyName in keyNames)
                    {
                        using (RegistryKey rkSub = rkRoot.OpenSubKey(keyName))
                        {
                            // Subkeys without a DisplayName are skipped. The escaped dot means
                            // only a literal "2.0" matches, so "WebScope 2.0" and "WebScope2.0
                            // Setup" both qualify.
                            if ((rkSub.GetValue("DisplayName") != null)
                                && (Regex.IsMatch(rkSub.GetValue("DisplayName").ToString(), @"WebScope\s*2\.0.*")))
                            {
                                path = Path.Combine(rkSub.GetValue("InstallLocation").ToString(), "WebScope2.0.exe");
                                break;
                            }
                        }
                    }

                }

                if (path.Length > 0)
                {
                    if (File.Exists(path))
                    {
                        ProcessStartInfo MyStart = new ProcessStartInfo();
                        MyStart.FileName = path;
                        MyStart.Arguments = AppSettings.CurrentCommunicationWrapper.Address + " " + AppSettings.CurrentCommunicationWrapper.RS485Address;
                        AppSettings.CurrentCommunicationWrapper.Close();
                        MyStart.WindowStyle = ProcessWindowStyle.Normal;
                        MyStart.UseShellExecute = false;

                        // If a WebScope2.0 process already exists, the handler returns without
                        // starting another copy or the exit timer.
                        Process[] webScope2Process = Process.GetProcessesByName("WebScope2.0");

                        if (webScope2Process.Length != 0)
                        {
                            return;
                        }

                        Process.Start(path);

                        //监视程序是否退出
                        webScopeExitTimer.Tick += new EventHandler(timer_WebScope_Tick);
                        // The tool is polled once per second; timer_WebScope_Tick restores the
                        // main form after the process disappears.
                        webScopeExitTimer.Interval = 1000;
                        webScopeExitTimer.Start();
                    }
                    else
                    {
                        message = Language.GetMessage(AppEnum.DefinedMessage.SoftwarePathDoesNotExists.ToString());
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    message = Language.GetMessage(AppEnum.DefinedMessage.SoftwareNotInstalled.ToString());
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// While any WebScope2.0 process exists the tick does nothing. Once none remain, it queues
        /// ShowMainForm through BeginInvoke and stops the timer, so the form is restored a single
        /// time.
        /// </summary>
        private void timer_WebScope_Tick(object sender, EventArgs e)
        {
            Process[] webScope2Process = Process.GetProcessesByName("WebScope2.0");


            if (webScope2Process.Length != 0)
            {
                return;
            }
            else
            {
                this.BeginInvoke(new delegateShowMainForm(ShowMainForm));
                webScopeExitTimer.Stop();
            }
        }

        /// <summary>
        /// Polls for ImageLoaderETH processes in the same way. When none remain, it queues
        /// ShowMainForm and stops imageLoaderExitTimer.
        /// </summary>
        private void RebootSoftware(object sender, EventArgs e)
        {
            Process[] imageLoaderProcess = Process.GetProcessesByName("ImageLoaderETH");


            if (imageLoaderProcess.Length != 0)
            {
                return;
            }
            else
            {
                this.BeginInvoke(new delegateShowMainForm(ShowMainForm));
                imageLoaderExitTimer.Stop();
            }
        }

        /// <summary>
        /// Same exit polling for the PulseSeries process, stopping pulseSeriesExitTimer once the
        /// form restore has been queued.
        /// </summary>
        private void timer_PulseSeries_Tick(object sender, EventArgs e)
        {
            Process[] pulseSeriesProcess = Process.GetProcessesByName("PulseSeries");


            if (pulseSeriesProcess.Length != 0)
            {
                return;
            }
            else
            {
                this.BeginInvoke(new delegateShowMainForm(ShowMainForm));
                pulseSeriesExitTimer.Stop();
            }
        }

        /// <summary>
        /// Undoes the launch steps: it shows, enables and focuses the form, then reopens the
        /// communication wrapper closed before the tool started. A failure is reported by showing
        /// the exception's stack trace.
        /// </summary>
        private void ShowMainForm()
        {
            try
            {
                this.Show();
                this.Enabled = true;
                this.Focus();
                AppSettings.CurrentCommunicationWrapper.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
            }

        }

        /// <summary>
        /// Stops tmr_Main and sets HeartBeatOff before launching PulseSeries, so the form stops
        /// polling the drive while the connection is handed over. ShowMainForm later reopens the
        /// connection but does not change tmr_Main or HeartBeatOff.
        /// </summary>
        private void frmScopeForATC_FormClosing(object sender, EventArgs e)
        {
            this.tmr_Main.Stop();

            AppSettings.HeartBeatOff = true;

            UpdateMainFormControlsEnableStatus();

            string keyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            string path = string.Empty;
            string caption = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
            string message = string.Empty;
            List<string> registryCollection = new List<string>();
            try
            {
                using (RegistryKey rkRoot = Registry.LocalMachine.OpenSubKey(keyPath))
                {
                    string[] keyNames = rkRoot.GetSubKeyNames();
                    foreach (string keyName in keyNames)
                    {
                        using (RegistryKey rkSub = rkRoot.OpenSubKey(keyName))
                        {
                            // Matches display names such as "PulseSeries Desktop" with any
                            // whitespace between the two words; the exe name is fixed as
                            // PulseSeries.exe.
                            if ((rkSub.GetValue("DisplayName") != null)
                                && (Regex.IsMatch(rkSub.GetValue("DisplayName").ToString(), @"PulseSeries\s*Desktop.*")))
                            {
                                path = Path.Combine(rkSub.GetValue("InstallLocation").ToString(), "PulseSeries.exe");
                                break;
                            }
                        }
                    }

                }

                if (path.Length > 0)
                {
                    if (File.Exists(path))
                    {
                        // The connection is closed before the tool starts; timer_PulseSeries_Tick
                        // and ShowMainForm reopen it after the process exits.
                        AppSettings.CurrentCommunicationWrapper.Close();
                        Process.Start(path);

                        //监视程序是否退出
                        pulseSeriesExitTimer.Tick += new EventHandler(timer_PulseSeries_Tick);
                        pulseSeriesExitTimer.Interval = 1000;
                        pulseSeriesExitTimer.Start();
                    }
                    else
                    {
                        message = Language.GetMessage(AppEnum.DefinedMessage.SoftwarePathDoesNotExists.ToString());
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On every failure path (no entry, missing exe, exception) the heartbeat
                        // and tmr_Main are turned back on, since no external tool took over the
                        // connection.
                        AppSettings.HeartBeatOff = false;
                        this.tmr_Main.Start();
                    }
                }
                else
                {
                    message = Language.GetMessage(AppEnum.DefinedMessage.SoftwareNotInstalled.ToString());
                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AppSettings.HeartBeatOff = false;
                    this.tmr_Main.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.HeartBeatOff = false;
                this.tmr_Main.Start();
            }
        }

        private void tabPage_OtherConfig_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog starts from the stored brake values, which are written back only on OK.
        /// DisplayBrakeSettings runs in both cases.
        /// </summary>
        private void btn_BrakeSettings_Click(object sender, EventArgs e)
        {
            BrakeSettingsForm f = new BrakeSettingsForm();
            f.BrakeDelay = AppSettings.BrakeDelay;
            f.BrakeEngage = AppSettings.BrakeEngage;
            if (f.ShowDialog() == DialogResult.OK)
            {
                AppSettings.BrakeDelay = f.BrakeDelay;
                AppSettings.BrakeEngage = f.BrakeEngage;
            }

            DisplayBrakeSettings();
        }

        /// <summary>
        /// The position error range comes from c5a7z8jDhx.InPositionCounts3 for the 4X3Y layout or
        /// y5AUygSZid.InPositionCounts1 for 8X4Y. With neither layout the dialog shows 0 and its
        /// range is discarded on OK, while InPositionCount is still saved.
        /// </summary>
        private void btn_InPositionSettings_Click(object sender, EventArgs e)
        {
            InPositionSettingsForm f = new InPositionSettingsForm();
            int posErrorRange = 0;
            if (is4X3YLayout)
            {
                posErrorRange = Convert.ToInt32(c5a7z8jDhx.InPositionCounts3);
            }
            else if (is8X4YLayout)
            {
                posErrorRange = Convert.ToInt32(y5AUygSZid.InPositionCounts1);
            }
            f.PosErrorRange = posErrorRange;
            f.InPositionCount = AppSettings.InPositionCount;
            if (f.ShowDialog() == DialogResult.OK)
            {
                posErrorRange = f.PosErrorRange;
                if (is4X3YLayout)
                {
                    c5a7z8jDhx.InPositionCounts3 = posErrorRange;
                }
                else if (is8X4YLayout)
                {
                    y5AUygSZid.InPositionCounts1 = posErrorRange;
                }
                AppSettings.InPositionCount = f.InPositionCount;
            }

            DisplayInPositionSettings();

        }

        /// <summary>
        /// Keeps a single MoveProfileForm. An open one gets the current RS485Address and
        /// StepsPerRev and is focused. Otherwise a new one is created with StepsPerRev and the
        /// general unit mode.
        /// </summary>
        private void btn_ShowMoveProfile_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is MoveProfileForm)
                {
                    ((MoveProfileForm)f).RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
                    ((MoveProfileForm)f).StepsPerRev = Convert.ToInt32(o7K7loQQgI.Value);

                    f.Focus();
                    return;
                }
            }

            MoveProfileForm frm = new MoveProfileForm();
            frm.StepsPerRev = Convert.ToInt32(o7K7loQQgI.Value);
            UnitModeHelper.SetVelocityAccelDecelUnitMode(frm, AppSettings.RPSUnitMode); // Get from the general unit mode
            frm.Show();
        }

        #endregion // Events

        /// <summary>
        /// On OK, sends the typed password inside quotes in a LOCK command, then
        /// PARAM_QREAD("FLSH_SEL"). Neither reply is read, and the UI thread then sleeps 500 ms.
        /// </summary>
        private void lbl_PasswordProtection_Click(object sender, EventArgs e)
        {
            PasswordInputForm f = new PasswordInputForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                string commandLine = string.Format("LOCK=Password\"{0}\"", f.Password);

                CommunicationHelper.ExecuteSCLCommand(commandLine);
                commandLine = string.Format("PARAM_QREAD(\"FLSH_SEL\")");
                CommunicationHelper.ExecuteSCLCommand(commandLine);
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// The password dialog opens every time the motion controller tab is entered.
        /// </summary>
        private void tabPage_MotionController_Enter(object sender, EventArgs e)
        {
            lbl_PasswordProtection_Click(null, null);
        }

        /// <summary>
        /// Entering the report tab reruns ParameterComparisonReportForm_Load so the comparison is
        /// rebuilt from current values.
        /// </summary>
        private void tabPage_Report_Enter(object sender, EventArgs e)
        {
            ParameterComparisonReportForm_Load(null, null);
        }

        /// <summary>
        /// Colors NZb7aMbOWt by sync state, checking the cases in order. An integrated drive
        /// compares the constants 1 and 1 and passes false for the sync flag. A standard motor
        /// compares the current motor's flag with the configured MOTOR_FLAG. Otherwise the
        /// control's text is compared with the trimmed custom motor name.
        /// </summary>
        private void DisplayMSeriesStatus(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                DataSyncHelper.SetControlDataSyncColor(NZb7aMbOWt
                , 1, 1
                , false
                , AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (AppSettings.CurrentOtherConfigDataInfo.StandardMotor_YN)
            {
                #region Dual

                int currentSettingMotor_Flag
                    = AppSettings.CurrentOtherConfigDataInfo.MOTOR_FLAG.Value;
                int motor_Flag
                    = AppSettings.CurrentMotorInfo.MotorFlag_NR;

                DataSyncHelper.SetControlDataSyncColor(NZb7aMbOWt, motor_Flag, currentSettingMotor_Flag, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                #endregion  // Dual
            }
            else
            {
                #region Single

                string currentSettingCustomMotorName = string.Empty;
                string customMotorName = string.Empty;
                currentSettingCustomMotorName = AppSettings.CurrentOtherConfigDataInfo.CustomMotorName.Trim();
                customMotorName = NZb7aMbOWt.Text;

                DataSyncHelper.SetControlDataSyncColor(NZb7aMbOWt, customMotorName, currentSettingCustomMotorName, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                #endregion  // Single
            }
        }
        /// <summary>
        /// Both handlers forward to DisplayMSeriesStatus, so either event, including a drive model
        /// change, recolors the motor control.
        /// </summary>
        private void dataSyncHandler32(object sender, EventArgs e) { DisplayMSeriesStatus(sender, e); }
        private void AfterCurrentSelectedDriveModelChange_UI_DisplayForIntergrated_YN(object sender, EventArgs e) { DisplayMSeriesStatus(sender, e); }
    }
}
