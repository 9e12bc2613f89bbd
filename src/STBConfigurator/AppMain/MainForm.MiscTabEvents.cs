/*
 * Handles the Miscellaneous tab and nearby controls of the main form: the drive transfer behind
 * OnLoadFromDriveClick, motor selection, and snapping numeric filter and timing inputs onto values
 * a formula can reproduce. The transfer handler checks drive state, model match and motor
 * selection, then exchanges SCL commands with the drive. It rebuilds
 * AppSettings.CurrentOtherConfigDataInfo from AppSettings.OtherDataInfo, redisplays it, and uses a
 * finally block to restore flags, buttons and the main timer. Most value-changed handlers end by
 * calling DataSyncHelper.SetControlDataSyncColor to compare a control with its stored field, and
 * each dataSyncHandler method forwards to one of them. The shared isUpdatingControls flag lets a
 * handler write a snapped value back into its own control without running its conversion again.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using AppEnum = ELLATRO.STBConfigurator.Common.AppEnum;

#endregion

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form {
        /// <summary>
        /// Runs the whole transfer on the UI thread, using Thread.Sleep between steps. Every return
        /// inside the try still passes through the finally block, so each guard failure below
        /// leaves flags, buttons and timer restored. Only the two checks before the try skip it,
        /// and they change no state.
        /// </summary>
        private void OnLoadFromDriveClick(object sender, EventArgs e)  {
            if (AppState.IsSampling) {
                MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.NeedToStopTuning.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            if (AppState.IsRunningScript) {
                MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.NeedToStopScript.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // The finally block clears this again, whatever path the transfer takes.
            AppSettings.HeartBeatOff = true;

            string errorInfo = string.Empty;

            try {
                // The two toolbar buttons, the SCL terminal and tmr_Main are stopped before
                // anything talks to the drive; the finally block re-enables the buttons and
                // restarts the timer.
                f2t7LHnmCL.Enabled = false;
                TYT7ZaAj1D.Enabled = false;
                uc_SCLTerminal.Enabled = false;
                tmr_Main.Stop();

                // The model numbers held in AppState are captured here and compared with
                // driveModelNumber and driveSubModelNumber below; a mismatch in either one stops
                // the transfer.
                int currentDriveModelNo = AppState.DriveModelNo;
                int currentDriveSubModelNo = AppState.DriveSubModelNo;

                EnableAllControlsForDownloadOrUpload(false, false);

                // A zero driveModelNumber shows the NoDriveConnected message, and the progress bar
                // is reset before returning.
                if (driveModelNumber == 0) {
                    MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.NoDriveConnected.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBarHelper.Zero(this);
                    return;
                }

                if (driveModelNumber != 0 && (currentDriveModelNo != driveModelNumber || currentDriveSubModelNo != driveSubModelNumber)) {
                    MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.DirveNotMatch.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ProgressBarHelper.Zero(this);
                    return;
                }


                // Only drives without an integrated motor need a motor name in NZb7aMbOWt; an
                // empty box is re-enabled for entry and the transfer stops.
                if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN) {
                    if (NZb7aMbOWt.Text.Length == 0) {
                        MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.EmptyMotor.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        NZb7aMbOWt.Enabled = true;
                        ProgressBarHelper.Zero(this);
                        return;
                    }
                }


                // These motor checks only warn, and the transfer carries on after the message. A
                // flag mismatch warns directly. When both flags are -1, the box text is compared
                // with the trimmed CustomMotorName instead, and a different name warns.
                if (AppSettings.CurrentOtherConfigDataInfo.MOTOR_FLAG.Value != AppSettings.CurrentMotorInfo.MotorFlag_NR) {
                    MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.MotorHasChanged.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else {
                    if ((AppSettings.CurrentOtherConfigDataInfo.MOTOR_FLAG.Value == -1) && (AppSettings.CurrentMotorInfo.MotorFlag_NR == -1)) {
                        if (!NZb7aMbOWt.Text.Equals(AppSettings.CurrentOtherConfigDataInfo.CustomMotorName.Trim())) {
                            MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.MotorHasChanged.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                    }
                }

                // IsDownloading is set before EnableOrDisabledRelatedButton runs, so the buttons
                // reflect the running transfer.
                AppState.IsDownloading = true;
                EnableOrDisabledRelatedButton();

                // Stale input is dropped and Echo 3 is sent, followed by a 500 ms pause before any
                // command whose reply is read.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand("Echo 3");
                Thread.Sleep(500);

                // The progress maximum is the count of public properties on OtherDataInfo plus 50,
                // and 768 more on Q drives; for example, 120 properties give 170, or 938 on a Q
                // drive. The bar is forced to its maximum at the end, so the count need not match
                // the increments exactly.
                int totalControlCount = typeof(OtherDataInfo).GetProperties().Length + 50;

                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN) {
                    totalControlCount += 768;
                }

                AppEnum.WorkModeForAll tempWorkModeForAll = WorkMode;
                // Both builders run before DownSampleAndOtherConfiguration; the first updates
                // AppSettings.CurrentOtherConfigDataInfo in place through ref.
                BuildDefineLimitToOtherConfigDataInfo(ref AppSettings.CurrentOtherConfigDataInfo);
                BuildPositionTableDataInfo();
                List<int> motorFlagsReceived = new List<int>();
                List<List<string>> listSCLCommandsReceived = new List<List<string>>();

                pb_ProgressBar.PositionMax = totalControlCount;
                errorInfo = string.Empty;

                // A false return carries its reason in errorInfo, which is appended to the
                // OtherDownloadFailed message.
                if (!DownSampleAndOtherConfiguration(ref errorInfo)) {
                    MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.OtherDownloadFailed.ToString()) + Environment.NewLine + errorInfo, Language.GetMessage(AppEnum.DefinedMessage.Info.ToString()),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ProgressBarHelper.Zero(this);
                    return;
                }


                asoh2g1Bad = false;
                // DataSyn is set before DisplayOtherData repaints the controls, and every
                // SetControlDataSyncColor call receives it as an argument.
                AppSettings.DataSyn = true;

                // CANopen drives get two extra SCL commands; the second writes the CAN ID taken
                // from AppSettings.OtherDataInfo.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN) {
                    CommunicationHelper.ExecuteSCLCommand("OT1.12=1 'CanDS301 ini");
                    CommunicationHelper.ExecuteSCLCommand("ID=" + AppSettings.OtherDataInfo.CANID.Value);
                }

                // The config baseline is replaced by a conversion of AppSettings.OtherDataInfo, so
                // later sync colouring compares controls against these values rather than those
                // held before the transfer.
                AppSettings.CurrentOtherConfigDataInfo = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(AppSettings.OtherDataInfo);

                DisplayOtherData(AppSettings.CurrentOtherConfigDataInfo, true);

                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                {
                    // Q drives run CALL PTAGL for indices 1 to 12, each with a 150 ms response
                    // wait and one progress step.
                    for (int i = 1; i <= 12; i++)
                    {
                        CommunicationHelper.ExecuteSCLCommandWithResponse(String.Format("CALL PTAGL({0})", i), 150);
                        ProgressBarHelper.Increase(this);
                    }
                }

                string response;
                string command = "GV0";
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                // GV0 is sent after clearing the input buffer, and its reply is judged below; the
                // ten 50 ms sleeps only pace the progress bar.
                response = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 150);

                for (int k = 0; k < 10; k++)
                {
                    Thread.Sleep(50);
                    ProgressBarHelper.Increase(this);
                }

                // A literal question mark anywhere in the reply counts as a rejection. A second
                // rejection ends the transfer, with the command and reply substituted into the
                // message text.
                if (Regex.IsMatch(response, "\\?"))
                {
                    //have to call executeCommandWithResponse once more.because drive first time can't deal with it correctly.
                    response = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 150);

                    if (Regex.IsMatch(response, "\\?"))
                    {
                        string tempMessage = Language.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString()) +
                            Language.GetMessage(AppEnum.DefinedMessage.IncorrectResponseFromDrive.ToString()).Replace(TestConstant.COMMAND_TEXT, command).Replace(TestConstant.RESPONSE_TEXT, response);
                        string templabel = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());

                        MessageBox.Show(tempMessage, templabel, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // A reply that passed the question-mark test must still end with a carriage return
                // followed by '>'; otherwise the same failure message is shown and the transfer
                // ends.
                if (!response.EndsWith("\r>"))
                {
                    string tempMessage = Language.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString()) +
                                        Language.GetMessage(AppEnum.DefinedMessage.IncorrectResponseFromDrive.ToString()).Replace(TestConstant.COMMAND_TEXT, command).Replace(TestConstant.RESPONSE_TEXT, response);
                    string templabel = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());

                    MessageBox.Show(tempMessage, templabel, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                Thread.Sleep(500);
                // DownloadQProgram runs only on Q drives, after a further 500 ms pause; the bar is
                // then set to full whatever count was reached.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                {
                    DataTransferHelper.DownloadQProgram(this);
                }
                pb_ProgressBar.Position = pb_ProgressBar.PositionMax;
                RefreshProgressBar(this);
                Thread.Sleep(10);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                // Runs on success, on failure and on every early return inside the try: it clears
                // TunerDataChanged and OtherDataChanged, lifts the heartbeat pause and clears
                // IsDownloading.
                ProgressBarHelper.End(this);
                AppSettings.TunerDataChanged = false;
                AppSettings.OtherDataChanged = false;
                AppSettings.HeartBeatOff = false;
                asoh2g1Bad = false;
                AppState.IsDownloading = false;
                // The toolbar Upload and Download turned off at the start are on again, as after
                // a factory restore.
                f2t7LHnmCL.Enabled = true;
                TYT7ZaAj1D.Enabled = true;
                EnableOrDisabledRelatedButton();
                tmr_Main.Start();
            }
        }

        /// <summary>
        /// Selecting tab index 2 focuses the command box of uc_SCLTerminal; on that tab, WA6UbIhnsW
        /// is hidden for EtherCAT drives and shown otherwise.
        /// </summary>
        private void OnTcIndexChanged(object sender, EventArgs e) {
            if (eKQhzWdyvW.SelectedIndex == 2) {
                uc_SCLTerminal.SetFocusToCommand();

                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) {
                    WA6UbIhnsW.Visible = false;
                }
                else {
                    WA6UbIhnsW.Visible = true;
                }
            }
        }

        #region Near Top of Document and Related Events

        /// <summary>
        /// Opens MotorEditorForm seeded with the current motor text and the drive's integrated and
        /// encoder flags. On OK, for drives without an integrated motor, running current and
        /// maximum acceleration are taken from AppSettings. The box then shows the standard or the
        /// custom part number, trimmed, according to StandardMotor_YN.
        /// </summary>
        private void OnBtnMotorSelectClick(object sender, EventArgs e)  {
            MotorEditorForm motorEditorForm = new MotorEditorForm(NZb7aMbOWt.Text);
            motorEditorForm.IntegratedMotor_YN = AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN;
            motorEditorForm.ExistsEncoder = AppSettings.CurrentSelectedDriveModelInfo.EncoderOption_YN;

            if (motorEditorForm.ShowDialog() == DialogResult.OK) {
                if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN) {
                    if (AppSettings.CurrentMotorInfo != null) {
                        B03qq9oqdG.Value = AppSettings.RunningCurrent;
                        nud_MaxAccel.Value = AppSettings.MaxAccel;
                        if (AppSettings.CurrentMotorInfo.StandardMotor_YN) {
                            NZb7aMbOWt.Text = AppSettings.CurrentMotorInfo.PartNumber_TX.Trim();
                        }
                        else {
                            NZb7aMbOWt.Text = AppSettings.CurrentMotorInfo.CusPartNumber_TX.Trim();
                        }
                    }
                    chk_MotorTurnBack.Checked = AppSettings.CurrentMotorInfo.MotorTurnBack_YN;
                }
                // Called directly to refresh the sync colour of nud_MaxAccel, including for
                // integrated drives, where its value was not touched.
                nud_MaxAccel_ValueChanged(null, null);
            }
        }

        #region Miscellaneous Tab 

        /// <summary>
        /// The stored state of this option is bit 0x8000 of MOTOR_DETAILS, so 0x8003 reads as set
        /// and 0x0003 as clear. The check box value is also copied into CurrentMotorInfo before
        /// colouring against Color.Transparent.
        /// </summary>
        private void OnMotorTurnBackCheckedChanged(object sender, EventArgs e)  {
            bool value = (AppSettings.CurrentOtherConfigDataInfo.MOTOR_DETAILS.Value & 0x8000) == 0x8000;
            bool tempValue = chk_MotorTurnBack.Checked;
            AppSettings.CurrentMotorInfo.MotorTurnBack_YN = chk_MotorTurnBack.Checked;
            DataSyncHelper.SetControlDataSyncColor(chk_MotorTurnBack, tempValue, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
        }
        private void dataSyncHandler01(object sender, EventArgs e) { OnMotorTurnBackCheckedChanged(sender, e); }

        private void OnIgnoredEvent(object sender, EventArgs e) {
        }
        // Events of controls this form does not have (jog input display, direction and 3X2Y I/O panels, report and scope pages) land here.
        private void UpdateJogInputStatus(object sender, EventArgs e) { OnIgnoredEvent(sender, e); }
        private void directionControlQR1_SI_Changed(object sender, EventArgs e) { OnIgnoredEvent(sender, e); }
        private void directionControlPU_CW_Changed(object sender, EventArgs e) { OnIgnoredEvent(sender, e); }
        private void IOSettings3X2YFocusHome_ControlChange(object sender, EventArgs e) { OnIgnoredEvent(sender, e); }
        private void iOSettings3X2YHardLimit_ControlChange(object sender, EventArgs e) { OnIgnoredEvent(sender, e); }
        private void iOSettings3X2YHome_ControlChange(object sender, EventArgs e) { OnIgnoredEvent(sender, e); }
        private void ParameterComparisonReportForm_Load(object sender, EventArgs e) { OnIgnoredEvent(sender, e); }
        private void RefreshOscilloscopeStatus() { OnIgnoredEvent(null, null); }

        /// <summary>
        /// Snaps the entered value v through a round trip: round(72090 / (1400 / v + 2.2)), then
        /// back through the inverse and rounded again. Convert.ToInt32 rounds halves to even. For v
        /// = 100: 1400 / 100 + 2.2 = 16.2, 72090 / 16.2 = 4450, and 72090 / 4450 - 2.2 = 14 gives
        /// back 100, so 100 stays.
        /// </summary>
        private void OnAnalogFilterGainValueChanged(object sender, EventArgs e)  {
            // isUpdatingControls blocks re-entry while a handler writes a value back into its own control.
            if (isUpdatingControls) {
                return;
            }
            int Curvalue, ResultValue, TempValue;
            Curvalue = System.Convert.ToInt32(FZ5UeKST0c.Value);
            TempValue = Curvalue;
            ResultValue = System.Convert.ToInt32(72090d / (1400d / TempValue + 2.2)); //recalculate new value
            ResultValue = System.Convert.ToInt32(1400d / (72090d / ResultValue - 2.2)); //recalculate the nud value
            bool change = this.isUpdatingControls;
            this.isUpdatingControls = true;
            // Writing back with the flag set means any re-entry of this handler returns at the
            // guard instead of converting again.
            FZ5UeKST0c.Value = ResultValue;
            this.isUpdatingControls = change;
            DataSyncHelper.SetControlDataSyncColor(FZ5UeKST0c, FZ5UeKST0c.Value, AppSettings.CurrentOtherConfigDataInfo.ANALOG_FILTER_GAIN.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler02(object sender, EventArgs e) { OnAnalogFilterGainValueChanged(sender, e); }

        /// <summary>
        /// Steps upward one integer at a time until the round-tripped value exceeds the current
        /// one, so a single click can skip several inputs that snap to the same result. It runs
        /// only below Maximum, and the assignment is made without setting isUpdatingControls.
        /// </summary>
        private void OnAnalogFilterGainUp(object sender, EventArgs e)  {
            if (FZ5UeKST0c.Value < FZ5UeKST0c.Maximum) {
                int intSrcValue = System.Convert.ToInt32(FZ5UeKST0c.Value);
                int intValue = intSrcValue;
                int intTargetValue = 0;
                while (true) {
                    intValue = intValue + 1;
                    intTargetValue = System.Convert.ToInt32(72090d / (1400d / intValue + 2.2));
                    intTargetValue = System.Convert.ToInt32(1400d / (72090d / intTargetValue - 2.2));
                    if (intTargetValue > intSrcValue) {
                        break;
                    }
                }
                FZ5UeKST0c.Value = intTargetValue;
            }
        }

        /// <summary>
        /// Mirror of the upward search: steps down until the round-tripped value falls below the
        /// current one, and runs only above Minimum.
        /// </summary>
        private void OnAnalogFilterGainDown(object sender, EventArgs e)  {
            if (FZ5UeKST0c.Value > FZ5UeKST0c.Minimum) {
                int intSrcValue = System.Convert.ToInt32(FZ5UeKST0c.Value);
                int intValue = intSrcValue;
                int intTargetValue = 0;
                while (true) {
                    intValue = intValue - 1;
                    intTargetValue = System.Convert.ToInt32(72090d / (1400d / intValue + 2.2));
                    intTargetValue = System.Convert.ToInt32(1400d / (72090d / intTargetValue - 2.2));
                    if (intTargetValue < intSrcValue) {
                        break;
                    }
                }
                FZ5UeKST0c.Value = intTargetValue;
            }
        }

        /// <summary>
        /// Snaps the filter to (3n + 1) / 60, with n = trunc((60v - 1) / 3 - 0.5) + 1. For v = 1.0,
        /// 59 / 3 - 0.5 = 19.17 truncates to 19, so n = 20 and the result is 61 / 60 = 1.0167. A
        /// value already on that grid maps to itself. m9d7feIXFJ then shows 1000 / (2v), about
        /// 491.8 here.
        /// </summary>
        private void OnInputNoiseFilterValueChanged(object sender, EventArgs e)  {
            if (isUpdatingControls) {
                return;
            }
            int MaxFilter, FilterValueTemp;
            MaxFilter = (int)((60 * iim7xFhadU.Value - 1) / 3 - 0.5);
            FilterValueTemp = MaxFilter + 1;
            bool change = this.isUpdatingControls;
            this.isUpdatingControls = true;
            iim7xFhadU.Value = (3 * FilterValueTemp + 1) / 60d;
            this.isUpdatingControls = change;
            this.m9d7feIXFJ.Value = 1000 / (2 * iim7xFhadU.Value);
            DataSyncHelper.SetControlDataSyncColor(iim7xFhadU, Math.Round(iim7xFhadU.Value, 3), Math.Round(AppSettings.CurrentOtherConfigDataInfo.InputNoiseFilter, 3), AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            DataSyncHelper.SetControlDataSyncColor(m9d7feIXFJ, Math.Round(iim7xFhadU.Value, 3), Math.Round(AppSettings.CurrentOtherConfigDataInfo.InputNoiseFilter, 3), AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler03(object sender, EventArgs e) { OnInputNoiseFilterValueChanged(sender, e); }

        /// <summary>
        /// Unlike the other handlers, this one still recolours when isUpdatingControls is set, so
        /// values written by the up and down handlers are compared, to two decimals, against the
        /// stored InputNoiseFilter.
        /// </summary>
        private void nud_CTS_MSec_ValueChanged(object sender, EventArgs e) {
            if (isUpdatingControls) {
                DataSyncHelper.SetControlDataSyncColor(IfEUvBHDGG, Math.Round(IfEUvBHDGG.Value, 2), Math.Round(AppSettings.CurrentOtherConfigDataInfo.InputNoiseFilter, 2), AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                return;
            }
            // Snaps to 40000 / (10c + 2), with c = round((40000 / v - 2) / 10). For v = 100, (400
            // - 2) / 10 = 39.8 rounds to 40, and 40000 / 402 gives 99.50, which maps to itself on
            // a later pass.
            int cts2;
            cts2 = System.Convert.ToInt32((40000d / IfEUvBHDGG.Value - 2) / 10);
            bool change = this.isUpdatingControls;
            this.isUpdatingControls = true;
            IfEUvBHDGG.Value = 40000d / (10 * cts2 + 2);
            this.isUpdatingControls = change;
            
            DataSyncHelper.SetControlDataSyncColor(IfEUvBHDGG, Math.Round(IfEUvBHDGG.Value, 2), Math.Round(AppSettings.CurrentOtherConfigDataInfo.InputNoiseFilter, 2), AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler04(object sender, EventArgs e) { nud_CTS_MSec_ValueChanged(sender, e); }

        /// <summary>
        /// Raises a trial value one unit at a time until its snapped result is more than 0.0001
        /// above the current value; the margin keeps a result equal to the current one from
        /// counting as a step. From 99.50, 100.50 still snaps to 99.50, but 101.50 gives c = 39 and
        /// 40000 / 392 = 102.04, which is written under isUpdatingControls.
        /// </summary>
        private void OnCtsMsecUp(object sender, EventArgs e) {
            if (this.isUpdatingControls) {
                return;
            }
            if ((this.IfEUvBHDGG.Value < this.IfEUvBHDGG.Maximum)) {
                double curValued = this.IfEUvBHDGG.Value;
                double valuetmp = curValued;
                int ctsMsec2 = 0;
                double ctsValue = 0;
                while (true) {
                    valuetmp = (valuetmp + 1);
                    ctsMsec2 = Convert.ToInt32(((40000 / valuetmp) - 2) / 10);
                    ctsValue = (40000d / ((10 * ctsMsec2) + 2));
                    if (((ctsValue - curValued) 
                                > 0.0001)) {
                        break;
                    }
                }
                bool orgOnlyUpdBinding = isUpdatingControls;
                isUpdatingControls = true;
                this.IfEUvBHDGG.Value = ctsValue;
                isUpdatingControls = orgOnlyUpdBinding;
            }
        }
        
        /// <summary>
        /// Mirror of OnCtsMsecUp: steps down until the snapped result is more than 0.0001 below the
        /// current value, and runs only above Minimum.
        /// </summary>
        private void OnCtsMsecDown(object sender, EventArgs e)  {
            if (this.isUpdatingControls) {
                return;
            }
            if ((IfEUvBHDGG.Value > IfEUvBHDGG.Minimum)) {
                double curValued = IfEUvBHDGG.Value;
                double valuetmp = curValued;
                int ctsMsec2 = 0;
                double ctsValue = 0;
                while (true) {
                    valuetmp = (valuetmp - 1);
                    ctsMsec2 = Convert.ToInt32(((40000 / valuetmp) - 2) / 10);
                    ctsValue = (40000d / ((10 * ctsMsec2) + 2));
                    if (((ctsValue - curValued) 
                                < -0.0001)) {
                        break;
                    }
                }
                bool change = isUpdatingControls;
                isUpdatingControls = true;
                this.IfEUvBHDGG.Value = ctsValue;
                isUpdatingControls = change;
            }
        }
        
        /// <summary>
        /// The frequency is o7K7loQQgI times zXa7G970Jr divided by the encoder resolution. That
        /// resolution comes from the drive model unless a non-integrated drive has a motor
        /// selected, in which case the motor's value is used. Multiplying by 1d first makes the
        /// arithmetic double, so the product cannot overflow int; for example, 20000 × 50 / 4000 =
        /// 250. Results from 0.95 up are shown rounded through OTHERDSTRING_82, smaller ones
        /// unrounded through OTHERDSTRING_99.
        /// </summary>
        private void UpdatePulseFrequencyLabel()  {
            int num_iter;
            int result_pulse;
            double result_Hz;
            num_iter = System.Convert.ToInt32(this.o7K7loQQgI.Value);
            int enSteps = AppSettings.CurrentSelectedDriveModelInfo.EncoderResolution_NR;
            if ((AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN == false)) {
                if ((AppSettings.CurrentMotorInfo != null)) {
                    enSteps = AppSettings.CurrentMotorInfo.EncoderResolution_NR;
                }
            }
            result_pulse = System.Convert.ToInt32(this.zXa7G970Jr.Value);
            result_Hz = 1d * num_iter * result_pulse / enSteps;
            if ((result_Hz >= 0.95)) {
                this.E5h7vsk7xq.Text = string.Format(TestConstant.OTHERDSTRING_82, System.Convert.ToInt32(result_Hz));
            } else {
                this.E5h7vsk7xq.Text = string.Format(TestConstant.OTHERDSTRING_99, result_Hz);
            }
        }
        
        /// <summary>
        /// Odd step counts are lowered by one, so 20001 becomes 20000, before the frequency label
        /// is recomputed; nothing runs until a drive model is selected.
        /// </summary>
        private void OnStepsRevValueChanged(object sender, EventArgs e) {
            if ((AppSettings.CurrentSelectedDriveModelInfo == null)) {
                return;
            }
            if (((int)o7K7loQQgI.Value % 2) 
                        != 0) {
                double curValue = this.o7K7loQQgI.Value;
                this.o7K7loQQgI.Value = curValue - 1;
            }
            UpdatePulseFrequencyLabel();
            DataSyncHelper.SetControlDataSyncColor(o7K7loQQgI, o7K7loQQgI.Value, AppSettings.CurrentOtherConfigDataInfo.STEPS_REV.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler06(object sender, EventArgs e) { OnStepsRevValueChanged(sender, e); }

        /// <summary>
        /// Both sides are rounded to three decimals, so differences smaller than that from the
        /// stored MAX_ACCEL do not change the colour.
        /// </summary>
        private void nud_MaxAccel_ValueChanged(object sender, EventArgs e) {
            DataSyncHelper.SetControlDataSyncColor(nud_MaxAccel, Math.Round(nud_MaxAccel.Value, 3), Math.Round(AppSettings.CurrentOtherConfigDataInfo.MAX_ACCEL.Value, 3), AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler08(object sender, EventArgs e) { nud_MaxAccel_ValueChanged(sender, e); }
        private void nud_RunningCurrent_ValueChanged(object sender, EventArgs e) {
            DataSyncHelper.SetControlDataSyncColor(B03qq9oqdG, B03qq9oqdG.Value, AppSettings.CurrentOtherConfigDataInfo.MAX_CURRENT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler09(object sender, EventArgs e) { nud_RunningCurrent_ValueChanged(sender, e); }

        /// <summary>
        /// c3AqnlmUy0 supplies both the compared value and the separate target to colour, here
        /// checked against ACK_DELAY.
        /// </summary>
        private void OnTransmitDelayChanged(object sender, EventArgs e) {
            DataSyncHelper.SetControlDataSyncColor(c3AqnlmUy0.ITransmitDelayBackColor, c3AqnlmUy0.TransmitDelay, AppSettings.CurrentOtherConfigDataInfo.ACK_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler14(object sender, EventArgs e) { OnTransmitDelayChanged(sender, e); }
        
        /// <summary>
        /// AxisHighLow is cast to int before it is compared with the stored AXISHIGHLOW value.
        /// </summary>
        private void OnAxisHighLowChanged(object sender, EventArgs e)  {
            int curLoopFreq = AppSettings.CurrentOtherConfigDataInfo.AXISHIGHLOW.Value;
            int tempLoopFreq = (int)c3AqnlmUy0.AxisHighLow;
            DataSyncHelper.SetControlDataSyncColor(c3AqnlmUy0.IAxisHighLowBackColor, tempLoopFreq, curLoopFreq, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler15(object sender, EventArgs e) { OnAxisHighLowChanged(sender, e); }
        #endregion Miscellaneous Tab        
        #endregion
    }
}
