/*
 * Keeps the main form's I/O option combo boxes, home and zero buttons and software-limit controls
 * in step with the connected drive. The option handlers relabel the X7 and X8 input-status entries
 * for the current work mode and signal type. Unless the form is filling its own controls, they
 * then hand the chosen value and the axis data's value to DataSyncHelper to colour the control.
 * The zero and home buttons confirm with the user, then send SCL commands through the terminal
 * wrapper. Setting home also resets every stored limit before it re-zeroes the position.
 */
using System;
using System.Windows.Forms;
using ELLATRO.WinControl;
using System.Drawing;
using ELLATRO.SSQuickTuner.BLL;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Common;
using System.Threading;
using ELLATRO.Comm;
using ELLATRO.Globalization;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// MainForm
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Sends a command through the SCL terminal and returns its success flag; the home and zero
        /// handlers use a false result to stop before sending any further commands.
        /// </summary>
        private bool SendSCLCommandWithResponse(string command) => this.ExecuteTerminalCommand(command);

        #region Event Handlers
        private void cmb_OutputOption3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no axis loaded there is no CurrentAxisUIData to compare against, so the handler
            // leaves before reading it.
            if (AppSettings.AxisInfoList.Count == 0)
            {
                return;
            }

            // Only the OutputOption6X3Y_3 enum layout has a tach output value to colour; any other
            // enum type assigned to output option 3 is ignored here.
            if (this.bf1ho2bMgy.EnumOutputOption3 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.OutputOption6X3Y_3))
            {
                if (this.bf1ho2bMgy.TachOutOption3 != null)
                {
                    // The drive-side value from the current axis data is compared with the user's
                    // choice below.
                    int value1 = AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value;
                    // TachOutOption3 is held as an object, so it is cast to TachOutOption first
                    // and then to int so it can be compared with the integer axis value.
                    int value2 = (int)((TachOutOption)this.bf1ho2bMgy.TachOutOption3);

                    // Both integers go to DataSyncHelper together with the three sync-state
                    // colours from AppSettings and White, so it can choose the back colour of the
                    // tach output control.
                    DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.ITachOut3BackColor, value2, value1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }

        private void cmb_DutyCycleOffset_MouseEnter(object sender, EventArgs e)
        {
        }

        private void cmb_DutyCycleOffset_MouseLeave(object sender, EventArgs e)
        {
        }

        private void lb_DutyCycleOffset_MouseEnter(object sender, EventArgs e)
        {
        }

        private void lb_DutyCycleOffset_MouseLeave(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// SetZeroPosition
        /// </summary>
        private void btn_SetZeroPosition_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation text is looked up by the enum name through the language helper,
                // so the prompt follows the selected UI language.
                string text = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.SureToSetZeroPosition.ToString());

                if (MessageBox.Show(
                    text,
                    AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk)
                    == DialogResult.Yes)
                {
                    // Two blank history lines set this command sequence apart from earlier output
                    // in the terminal view.
                    this.uc_SCLTerminal.AppendHistory("");
                    this.uc_SCLTerminal.AppendHistory("");

                    // ACK must succeed before SH is sent; on a false result the handler returns
                    // and no zero command reaches the drive.
                    bool flag = SendSCLCommandWithResponse("ACK");
                    if (flag == false)
                    {
                        return;
                    }

                    string cmdString = "SH";//add 2017/5/17

                    // The result of SH is not checked, so the wait below runs even if the command
                    // fails.
                    SendSCLCommandWithResponse(cmdString);

                    //If SSRM 3.4, we have to wait firmware set zero and dirve trigger enocder wake up. 20150515
                    int waitCount = 100;
                    if (waitCount != 0)
                    {
                        // 100 sleeps of 20 ms block the calling thread for about two seconds after
                        // SH, which holds off any further commands while the drive settles.
                        for (int i = 0; i < waitCount; i++)
                        {
                            Thread.Sleep(20);
                        }
                    }
                }

            }
            catch
            {
            }
        }

        private void btn_SetHomePosition_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// SetHomePosition
        /// </summary>
        private void btn_SetHomePosition_Click(object sender, EventArgs e)
        {
            try
            {
                // The warning asks the user to accept that the software limits will be cleared,
                // and the handler does nothing unless they answer Yes.
                string text = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.SetHomePositionWillClearSoftwareLimit.ToString());

                if (MessageBox.Show(
                    text,
                    AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Warning.ToString()),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation)
                    == DialogResult.Yes)
                {
                    bool flag;
                    string cmdString;
                    int waitCount;

                    //If this drive is absolute encoder, we have to set UseCW CCW Limit = false
                    //2018/11/30 add
                    if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
                    {
                        // On absolute-encoder drives both software limit checkboxes are turned off
                        // before the drive is changed.
                        this.twvqzgNMWj.UseSWCWLimit = false;
                        this.twvqzgNMWj.UseSWCCWLimit = false;

                        int readBackValue = 0;

                        //2019/07/12 add
                        string userAlarm = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommandConstant.CMD_RD_USERALARM, SCLCommandConstant.RSP_ALPHA, 50);
                        if (userAlarm.Length == 0)
                        {
                            userAlarm = CommunicationHelper.ExecuteSCLCommandWithData(SCLCommandConstant.CMD_RD_USERALARM, SCLCommandConstant.RSP_ALPHA, 50);
                        }

                        // If both reads are empty or the reply is not an integer, the handler
                        // returns before any limits are cleared or commands sent, so the form and
                        // AppState keep their old limits.
                        if (userAlarm.Length == 0 || !int.TryParse(userAlarm, out readBackValue))
                        {
                            return;
                        }

                        int value = 0;
                        // The 0x2000 and 0x1000 bits are removed by subtraction only when they are
                        // set, so other bits stay unchanged; for example 0x3005 (12293) becomes
                        // 0x1005 and then 0x0005.
                        if ((readBackValue & 0x02000) == 0x02000)
                        {
                            readBackValue -= 0x02000;
                        }
                        if ((readBackValue & 0x01000) == 0x01000)
                        {
                            readBackValue -= 0x01000;
                        }
                        value = readBackValue;
                        // The English culture keeps the number's format the same whatever the
                        // machine's locale is.
                        cmdString = string.Format(AppSettings.EnglishCultureInfo, SCLCommandConstant.CMD_WR_USERALARM, value);
                        flag = SendSCLCommandWithResponse(cmdString);
                    }

                    //WH Add for SM3 2019/07/31
                    CommunicationHelper.ExecuteSCLCommand(SCLCommandConstant.CMD_PFPOSA_0, 50);
                    CommunicationHelper.ExecuteSCLCommand(SCLCommandConstant.CMD_PFPOS_0, 50);
                    CommunicationHelper.ExecuteSCLCommand(SCLCommandConstant.CMD_PFPOSA_0, 50);

                    // The stored limits in AppState and the temporary and committed limits in
                    // twvqzgNMWj are all zeroed, so nothing from the old home position is kept.
                    AppState.PlusLimit = 0;
                    AppState.MinusLimit = 0;
                    AppState.MotionPlusLimit = 0;
                    AppState.MotionMinusLimit = 0;
					
                    this.twvqzgNMWj.TempPlusLimit = 0;
                    this.twvqzgNMWj.TempMinusLimit = 0;
                    this.twvqzgNMWj.PlusLimit = 0;
                    this.twvqzgNMWj.MinusLimit = 0;

                    // The limit strings and both text boxes are emptied as well, so the form shows
                    // no stale limit values.
                    this.twvqzgNMWj.PlusLimitString = string.Empty;
                    this.twvqzgNMWj.MinusLimitString = string.Empty;

                    this.gvH9q6es3L.Text = string.Empty;
                    this.iER9cfhjq8.Text = string.Empty;

                    // Re-enabling the jog and apply buttons for both limits lets the user set new
                    // limits against the new home position.
                    this.twvqzgNMWj.PlusLimitCWJogButtonEnable = true;
                    this.twvqzgNMWj.PlusLimitCCWJogButtonEnable = true;
                    this.twvqzgNMWj.ApplyPlusLimitButtonEnable = true;

                    this.twvqzgNMWj.MinusLimitCWJogButtonEnable = true;
                    this.twvqzgNMWj.MinusLimitCCWJogButtonEnable = true;
                    this.twvqzgNMWj.ApplyMinusLimitButtonEnable = true;

                    // A second confirmation runs the zero step; answering No here still leaves the
                    // limits cleared above in place.
                    text = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.SureToSetZeroPosition.ToString());

                    if (MessageBox.Show(
                        text,
                        AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk)
                        == DialogResult.Yes)
                    {
                        this.uc_SCLTerminal.AppendHistory("");
                        this.uc_SCLTerminal.AppendHistory("");

                        // The same ACK check as the zero button applies, so a failed ACK stops the
                        // sequence before SH.
                        flag = SendSCLCommandWithResponse("ACK");
                        if (flag == false)
                        {
                            return;
                        }

                        cmdString = "SH";
                        flag = SendSCLCommandWithResponse(cmdString);

                        //If SSRM 3.4, we have to wait firmware set zero and dirve trigger enocder wake up. 20150515
                        waitCount = 100;
                        if (waitCount != 0)
                        {
                            // 100 sleeps of 20 ms give about a two-second pause between SH and the
                            // next command.
                            for (int i = 0; i < waitCount; i++)
                            {
                                Thread.Sleep(20);
                            }
                        }

                        // This command string is sent unchanged once SH has been issued and the
                        // pause has passed.
                        cmdString = "RS=FF32h, PTP0=0";
                        flag = SendSCLCommandWithResponse(cmdString);

                        //If SSRM 3.4, we have to wait firmware set zero and dirve trigger enocder wake up. 20150515
                        waitCount = 100;
                        if (waitCount != 0)
                        {
                            for (int i = 0; i < waitCount; i++)
                            {
                                // A second pause of 100 sleeps of 10 ms, about one second, follows
                                // before the handler returns.
                                Thread.Sleep(10);
                            }
                        }
                    }//End zero position sure
                }

            }
            catch
            {
            }
        }

        private void ckbServoSoftwareCCWLimit_CheckedChanged(object sender, EventArgs e)
        {
            // Both checkbox handlers compute the same expression, so the set-limit button stays
            // enabled while at least one software limit is in use and is disabled when both are
            // off.
            this.twvqzgNMWj.SetLimitButtonEnable = this.twvqzgNMWj.UseSWCWLimit || this.twvqzgNMWj.UseSWCCWLimit;
        }

        private void ckbServoSoftwareCWLimit_CheckedChanged(object sender, EventArgs e)
        {
            this.twvqzgNMWj.SetLimitButtonEnable = this.twvqzgNMWj.UseSWCWLimit || this.twvqzgNMWj.UseSWCCWLimit;
        }

        private void txt_MinusLimit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Only Enter copies the temporary minus limit into the committed one; other keys
                // leave the committed value unchanged.
                this.twvqzgNMWj.MinusLimit = this.twvqzgNMWj.TempMinusLimit;
            }
        }

        private void txt_PlusLimit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter commits the temporary plus limit in the same way as the minus limit
                // handler.
                this.twvqzgNMWj.PlusLimit = this.twvqzgNMWj.TempPlusLimit;
            }
        }

        private void cmb_InputOption1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection happens before the combo box is filled, so nothing is relabelled or
            // coloured.
            if (this.rZMhQ1203v.InputOption1 == null)
            {
                return;
            }
            // The work mode is read once, so the label and colour branches below use the same
            // value.
            WorkModeForAll workmode = this.WorkMode;
            // Labels are changed only when the SSDC simple I/O layout is visible; the colour step
            // further down runs for any layout.
            if (this.ioLayoutHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                if (workmode == WorkModeForAll.Velocity)
                {
                    // In velocity mode the option is read as the velocity-mode enum; any choice
                    // other than NotUsed labels X7 as run/stop.
                    InputOption8X4Y_SSDC_1_ForVelocityMode inputOption1 = (InputOption8X4Y_SSDC_1_ForVelocityMode)this.rZMhQ1203v.InputOption1;
                    if (inputOption1 == InputOption8X4Y_SSDC_1_ForVelocityMode.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(0, string.Format("X7 ({0})", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(0, string.Format("X7 ({0})", AppConst.InputOutputDescription.RunStop));
                    }
                }
                else if (workmode == WorkModeForAll.Position)
                {
                    // In position mode X7's label follows the pulse input type: pulse for pulse
                    // and direction, CW pulse for CW and CCW, and A quadrature for any other
                    // digital type.
                    if ((PositionControlType)this.DGKWE7ik8r.PositionControlType == PositionControlType.Digital)
                    {
                        DigitalSignalType digitalSignalType = (DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
                        if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                        {
                            this.uc_InputStatus.SetItemText(0, string.Format("X7 ({0})", AppConst.InputOutputDescription.Pulse));
                        }
                        else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                        {
                            this.uc_InputStatus.SetItemText(0, string.Format("X7 ({0})", AppConst.InputOutputDescription.CWPulse));
                        }
                        else
                        {
                            this.uc_InputStatus.SetItemText(0, string.Format("X7 ({0})", AppConst.InputOutputDescription.AQuad));
                        }
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(0, string.Format("X7 ({0})", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    this.uc_InputStatus.SetItemText(0, string.Format("X7 ({0})", AppConst.InputOutputDescription.GeneralPurpose));
                }

                //For etherCAT, We should handle more item
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    // The same option is cast here to the general InputOption8X4Y_SSDC_1 enum, not
                    // the velocity-mode one, to test for NotUsed.
                    InputOption8X4Y_SSDC_1 inputOption1 = (InputOption8X4Y_SSDC_1)this.rZMhQ1203v.InputOption1;
                    ComboBoxItem item = (ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                    if (item != null)
                        if (item.Text == AppConst.HomeSensorWithColon + " X7" && inputOption1 != InputOption8X4Y_SSDC_1.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                }
            }

            // While the form fills its own controls, only the labels above are updated and the
            // sync colour is left alone.
            if (this.fillingControlsFromCode)
            {
                return;
            }
            if (workmode == WorkModeForAll.Velocity)
            {
                InputOption8X4Y_SSDC_1_ForVelocityMode value = (InputOption8X4Y_SSDC_1_ForVelocityMode)this.rZMhQ1203v.InputOption1;
                // In velocity mode the colour compares whether run/stop is selected with the axis
                // data's RunStop_YN flag.
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption1BackColor, value == InputOption8X4Y_SSDC_1_ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (workmode == WorkModeForAll.Position)
            {
                //position not used RS
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        private void cmb_InputOption2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rZMhQ1203v.InputOption2 == null)
            {
                return;
            }
            WorkModeForAll workmode = this.WorkMode;
            if (this.ioLayoutHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                // The analog-torque enum type is checked before the work mode, so it decides X8's
                // label even in velocity or position mode.
                if (this.rZMhQ1203v.EnumInputOption2 == typeof(InputOption8X4Y_SSDC_2_ForAnalogTorqueMode))
                {
                    InputOption8X4Y_SSDC_2_ForAnalogTorqueMode inputOption2 = (InputOption8X4Y_SSDC_2_ForAnalogTorqueMode)this.rZMhQ1203v.InputOption2;
                    if (inputOption2 == InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format("X8 ({0})", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format("X8 ({0})", AppConst.InputOutputDescription.Dir));
                    }
                }
                else if (workmode == WorkModeForAll.Velocity)
                {
                    // In velocity mode X8 is always labelled as direction.
                    this.uc_InputStatus.SetItemText(1, string.Format("X8 ({0})", AppConst.InputOutputDescription.Dir));
                }
                else if (workmode == WorkModeForAll.Position)
                {
                    // In position mode X8's label follows the digital signal type: direction, CCW
                    // pulse or B quadrature, and general purpose for non-digital control.
                    if ((PositionControlType)this.DGKWE7ik8r.PositionControlType == PositionControlType.Digital)
                    {
                        DigitalSignalType digitalSignalType = (DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
                        if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                        {
                            this.uc_InputStatus.SetItemText(1, string.Format("X8 ({0})", AppConst.InputOutputDescription.Dir));
                        }
                        else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                        {
                            this.uc_InputStatus.SetItemText(1, string.Format("X8 ({0})", AppConst.InputOutputDescription.CCWPulse));
                        }
                        else
                        {
                            this.uc_InputStatus.SetItemText(1, string.Format("X8 ({0})", AppConst.InputOutputDescription.BQuad));
                        }
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format("X8 ({0})", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    this.uc_InputStatus.SetItemText(1, string.Format("X8 ({0})", AppConst.InputOutputDescription.GeneralPurpose));
                }

                //For etherCAT, We should handle more item
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    // On EtherCAT drives the home sensor combo is reset to its X7 default text
                    // when the selected item is the negative limit entry and input 2 is in use.
                    InputOption8X4Y_SSDC_2 inputOption2 = (InputOption8X4Y_SSDC_2)this.rZMhQ1203v.InputOption2;

                    ComboBoxItem item = (ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                    if (item != null)
                        if (item.Text == AppConst.NegativeLimitWithColon + " " + AppConst.NegativeLimit && inputOption2 != InputOption8X4Y_SSDC_2.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                }
            }

            if (this.fillingControlsFromCode)
            {
                return;
            }
            // Value stays 0 unless one of the three analog-torque choices below matches.
            int value = 0;
            int controlModeFromDrive = 0;
            if (this.rZMhQ1203v.EnumInputOption2 == typeof(InputOption8X4Y_SSDC_2_ForAnalogTorqueMode))
            {
                InputOption8X4Y_SSDC_2_ForAnalogTorqueMode inputOption2 = (InputOption8X4Y_SSDC_2_ForAnalogTorqueMode)this.rZMhQ1203v.InputOption2;
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                controlModeFromDrive = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                // The torque-mode choices map to 2, 3 and 4; for example DirectionCWWhenClosed
                // gives 3, which is compared with the drive's CONTROL_MODE value, so a drive
                // reporting 3 matches.
                if (inputOption2 == InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.NotUsed)
                {
                    value = 2;
                }
                else if (inputOption2 == InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenClosed)
                {
                    value = 3;
                }
                else if (inputOption2 == InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenOpen)
                {
                    value = 4;
                }

                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption2BackColor, value, controlModeFromDrive, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // Any layout other than analog torque passes 1 and 1, two equal values, for input
                // 2's colour.
                DataSyncHelper.SetControlDataSyncColor(this.rZMhQ1203v.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        #endregion
    }
}
