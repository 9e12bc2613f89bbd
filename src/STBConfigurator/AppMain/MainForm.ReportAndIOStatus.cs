/*
 * Turns the form's current drive settings into a list of text lines and keeps the I/O indicator
 * panels in step with the connected drive. BuildInfomation reads a fresh BuildOtherConfigDataInfo
 * snapshot, several text boxes and the helper objects c3AqnlmUy0, WVjqhZStFe, c5a7z8jDhx and
 * y5AUygSZid, and GetDriveSettingsTitle and GetPrintContent both hand back that list.
 * RefreshIOStatus and RefreshIOStatusAsync each clear the input buffer of
 * AppSettings.CurrentCommunicationWrapper and then send SCL queries through CommunicationHelper;
 * the first shows analog voltages, the second lights digital input and output indicators bit by
 * bit. The is4X3YLayout and is8X4YLayout flags decide which enum lists and which text sections
 * apply in both the summary and the indicators. RefreshOptionsToControl redisplays the option
 * controls while isUpdatingControls is held true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.WinControl;
using log4net;
using ELLATRO.STBConfigurator.AppMain.Properties;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    { 
        /// <summary>
        /// Builds the settings summary as a list of lines. The order is a header, the product and
        /// firmware lines, the communication section for the current work mode, the I/O and output
        /// section chosen by is4X3YLayout or is8X4YLayout, and finally the RS232 port. Nested items
        /// carry splitLine twice as an indent. If neither flag is set, the I/O section is omitted
        /// entirely.
        /// </summary>
        private List<string> BuildInfomation()
        {
            Font printFont = new Font(Resources.System_Drawing_Font_,
                                  9);
            Brush brush = Brushes.Black;
            Pen pen = Pens.Black;
            int topOfInfoList = 15;
            string splitLine = Resources.MainForm_BuildInfomation_____;
            PointF pointF = new PointF(0, 0);
            PointF currPointF = pointF;

            // The snapshot is taken once per call, so every I/O and output branch below reads the
            // same DEFINE_LIMITS, SERVO_ENABLE, ALARM_RESET, ALARM_OUTPUT, BRAKE_OUTPUT and
            // MOTION_OUTPUT values.
            OtherConfigDataInfo otherConfigDataInfoTemp = BuildOtherConfigDataInfo();
            List<string> infomations = new List<string>();

            // The header is the indent prefix followed by the product name, then a blank line to
            // separate it from the host-computer block.
            infomations.Add(splitLine + Application.ProductName);
            infomations.Add(string.Empty);

            // Only the AMP company flag gets its own host-computer line. Every other flag uses the
            // ELLATRO text.
            if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
            {
                infomations.Add(splitLine + Resources.MainForm_BuildInfomation_AMP_HostComputer);
            }
            else 
            {
                infomations.Add(splitLine + Resources.MainForm_BuildInfomation_ELLATRO__HostComputer);
            }
           
            // The version line joins the product name, the version label text and
            // Application.ProductVersion with no separators of its own, so any spacing must come
            // from the resource text.
            infomations.Add(splitLine + Application.ProductName + Resources.MainForm_BuildInfomation_Version + Application.ProductVersion);
            // Firmware revision and drive model are copied from what the text boxes show at this
            // moment; nothing is queried from the drive here.
            infomations.Add(splitLine + Resources.MainForm_BuildInfomation_Firmware_Rev_ + txt_FirmwareRev.Text);
            infomations.Add(splitLine + Resources.MainForm_BuildInfomation_Drive_Model_ + txt_DriveModel.Text);
            infomations.Add(string.Empty);
            infomations.Add(string.Empty);
            // The mode is read once into a local so the communication section and the layout
            // section are chosen from the same value.
            AppEnum.WorkModeForAll workMode = this.WorkMode;

            // Only SCL and Modbus add a communication line here; every other mode adds nothing
            // until the layout section.
            if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // When AutoExecuteQProgram is false, two lines are added: the SCL settings and the
                // status-code line. When it is true, only the SCL_i settings line is added.
                // RS485Address is passed as both format arguments 0 and 1 and TransmitDelay as
                // argument 2.
                if (this.c3AqnlmUy0.AutoExecuteQProgram == false)
                {
                    infomations.Add(splitLine + string.Format(Resources.MainForm_BuildInfomation_SCL, c3AqnlmUy0.RS485Address, c3AqnlmUy0.RS485Address, c3AqnlmUy0.TransmitDelay));
                    // With no arguments, string.Format still parses the resource text, so doubled
                    // braces collapse to single ones and any {n} placeholder in it would throw
                    // FormatException.
                    infomations.Add(splitLine + string.Format(Resources.MainForm_BuildInfomation_StatusCode3Minus2000WithQ_Program_runing));
                }
                else if (this.c3AqnlmUy0.AutoExecuteQProgram == true)
                {
                    infomations.Add(splitLine + string.Format(Resources.MainForm_BuildInfomation_SCL_i, c3AqnlmUy0.RS485Address, c3AqnlmUy0.RS485Address, c3AqnlmUy0.TransmitDelay));
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.Modbus)
            {
                // Modbus reads its address and delay from WVjqhZStFe instead of c3AqnlmUy0, with
                // the same argument layout of address, address, delay.
                infomations.Add(splitLine + string.Format(Resources.MainForm_BuildInfomation_Modbus, WVjqhZStFe.RS485Address, WVjqhZStFe.RS485Address, WVjqhZStFe.TransmitDelay));
            }

            // is4X3YLayout is tested first, so if both layout flags were true only the 4X3Y
            // section would be written.
            if (is4X3YLayout)
            {
                // The first nested line describes the drive-mode input. Position always gives one
                // line, and Velocity gives one or two lines.
                if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Position_drive));
                }
                else if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // In Velocity mode the Velocity line appears only when RunStop_YN is true, but
                    // the Rotation_Enable line is added in either case.
                    if (otherConfigDataInfoTemp.RunStop_YN == true)
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Velocity));
                    }

                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Rotation_Enable));
                }
                else if (workMode == AppEnum.WorkModeForAll.Torque)
                {
                    // In Torque mode a limits line is written only when c5a7z8jDhx reports the
                    // InputOption4X3Y_2_105A enum type as EnumInputOption2. With any other type,
                    // Torque adds no drive-mode line.
                    if (c5a7z8jDhx.EnumInputOption2 == typeof(AppEnum.InputOption4X3Y_2_105A))
                    {
                        // DEFINE_LIMITS values 1 and 2 give the same positive-and-negative torque
                        // text, and 3 gives the position text. The value can match only one test,
                        // so at most one line is added, and any other value adds none.
                        if (otherConfigDataInfoTemp.DEFINE_LIMITS.Value == 1)
                        {
                            infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Torque__Positive_and_Negative));
                        }
                        else if (otherConfigDataInfoTemp.DEFINE_LIMITS.Value == 2)
                        {
                            infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Torque__Positive_and_Negative));
                        }
                        if (otherConfigDataInfoTemp.DEFINE_LIMITS.Value == 3)
                        {
                            infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Position_drive));
                        }
                    }
                }
                else
                {
                    // Modes other than Position, Velocity and Torque reach this branch, including
                    // SCL and Modbus, so in those modes the drive-mode line comes from
                    // DEFINE_LIMITS.
                    if (otherConfigDataInfoTemp.DEFINE_LIMITS.Value == 1)
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Torque__Positive_and_Negative));
                    }
                    else if (otherConfigDataInfoTemp.DEFINE_LIMITS.Value == 2)
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Torque__Positive_and_Negative));
                    }
                    if (otherConfigDataInfoTemp.DEFINE_LIMITS.Value == 3)
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Position_drive));
                    }
                }

                // SERVO_ENABLE chooses the second nested line: 2 gives the encoder text and 1
                // gives steps and direction. Any other value falls through to the two-speed or
                // normal enable-and-direction text.
                if (otherConfigDataInfoTemp.SERVO_ENABLE.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Encoder_A_and_2));
                }
                else if (otherConfigDataInfoTemp.SERVO_ENABLE.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Steps_and_direction));
                }
                else
                {
                    if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigDataInfoTemp.TwoSpeeds_YN == true)
                    {
                        // Two-speed text is used only when the mode is Velocity and TwoSpeeds_YN
                        // is true. The speed shown is c5a7z8jDhx.ChangeSpeed3, passed as argument
                        // 0.
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Two_Speed_mode__WithB38, c5a7z8jDhx.ChangeSpeed3));
                    }
                    else
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Normal__Enable_and_Direction));
                    }
                }

                // ALARM_RESET 1 gives active low and 2 gives active high. Any other value gives
                // the change-speed text in two-speed Velocity mode, or continuously low otherwise,
                // so this slot always produces exactly one line.
                if (otherConfigDataInfoTemp.ALARM_RESET.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Active_low));
                }
                else if (otherConfigDataInfoTemp.ALARM_RESET.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Active_high));
                }
                else
                {
                    if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigDataInfoTemp.TwoSpeeds_YN == true)
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Change_Speed__NOT, c5a7z8jDhx.ChangeSpeed3));
                    }
                    else
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Continuously_low));
                    }

                }
                // ALARM_OUTPUT 1 and 2 select the low and high fault texts. Every other value,
                // including 0, reports the fault output as not set.
                if (otherConfigDataInfoTemp.ALARM_OUTPUT.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Fault_low));
                }
                else if (otherConfigDataInfoTemp.ALARM_OUTPUT.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Fault_high));
                }
                else
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Not_set_fault_output));
                }
                // Both brake texts take BrakeDelay2 as argument 0 and BrakeEngage2 as argument 1,
                // so the resource strings must use the two values in that order.
                if (otherConfigDataInfoTemp.BRAKE_OUTPUT.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Brake_low, c5a7z8jDhx.BrakeDelay2, c5a7z8jDhx.BrakeEngage2));
                }
                else if (otherConfigDataInfoTemp.BRAKE_OUTPUT.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Brake_high, c5a7z8jDhx.BrakeDelay2, c5a7z8jDhx.BrakeEngage2));
                }
                else
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Not_set_brake_output_));
                }
                // MOTION_OUTPUT is matched against 1, 2, 9 and 10 only. For example, a value of 10
                // writes the CW-move text, and 3 writes the not-set text.
                if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Motor_active_high));
                }
                else if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Motor_active_low));
                }
                else if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value == 9)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Active_High_While_CCW_Move));
                }
                else if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value == 10)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Active_High_While_CW_Move));
                }
                else
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Not_set_motion_output));
                }
            }
            else if (is8X4YLayout)
            {
                // The 8X4Y section follows the same slot order as 4X3Y but takes its speed, brake
                // and tach values from y5AUygSZid. Torque mode adds no drive-mode line at all
                // here.
                if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Position_drive));
                }
                else if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    if (otherConfigDataInfoTemp.RunStop_YN == true)
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Velocity));
                    }

                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Rotation_Enable));
                }
                else if (workMode == AppEnum.WorkModeForAll.Torque)
                {
                }
                else
                {
                    // As in the 4X3Y section, this branch catches SCL, Modbus and any other mode
                    // outside Position, Velocity and Torque.
                    if (otherConfigDataInfoTemp.DEFINE_LIMITS.Value == 1)
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Torque__Positive_and_Negative));
                    }
                    else if (otherConfigDataInfoTemp.DEFINE_LIMITS.Value == 2)
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Torque__Positive_and_Negative));
                    }
                    if (otherConfigDataInfoTemp.DEFINE_LIMITS.Value == 3)
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Position_drive));
                    }
                }

                if (otherConfigDataInfoTemp.SERVO_ENABLE.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Encoder_A_and_2));
                }
                else if (otherConfigDataInfoTemp.SERVO_ENABLE.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Steps_and_direction));
                }
                else
                {
                    if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigDataInfoTemp.TwoSpeeds_YN == true)
                    {
                        // In this section ChangeSpeed3 comes from y5AUygSZid rather than
                        // c5a7z8jDhx.
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Two_Speed_mode__WithB38, y5AUygSZid.ChangeSpeed3));
                    }
                    else
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Normal__Enable_and_Direction));
                    }
                }

                if (otherConfigDataInfoTemp.ALARM_RESET.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Active_low));
                }
                else if (otherConfigDataInfoTemp.ALARM_RESET.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Active_high));
                }
                else
                {
                    if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigDataInfoTemp.TwoSpeeds_YN == true)
                    {
                        // The 8X4Y change-speed line uses its own resource, Change_Speed__NOTSrv,
                        // rather than the 4X3Y one.
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Change_Speed__NOTSrv, y5AUygSZid.ChangeSpeed3));
                    }
                    else
                    {
                        infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Continuously_low));
                    }

                }

                // Adds three fixed placeholder lines, one each for i = 5, 6 and 7, with i filling
                // argument 0 of the Not_set text.
                for (int i = 5; i < 8; i++)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Not_set, i));
                }

                // The output slots follow the same value rules as in the 4X3Y section, for fault,
                // brake and motion in that order.
                if (otherConfigDataInfoTemp.ALARM_OUTPUT.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Fault_low));
                }
                else if (otherConfigDataInfoTemp.ALARM_OUTPUT.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Fault_high));
                }
                else
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Not_set_fault_output));
                }
                if (otherConfigDataInfoTemp.BRAKE_OUTPUT.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Brake_low, y5AUygSZid.BrakeDelay2, y5AUygSZid.BrakeEngage2));
                }
                else if (otherConfigDataInfoTemp.BRAKE_OUTPUT.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Brake_high, y5AUygSZid.BrakeDelay2, y5AUygSZid.BrakeEngage2));
                }
                else
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Not_set_brake_output_));
                }

                if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value == 1)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Motor_active_high));
                }
                else if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value == 2)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Motor_active_low));
                }
                else if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value == 9)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Active_High_While_CCW_Move));
                }
                else if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value == 10)
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Active_High_While_CW_Move));
                }
                else
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Not_set_motion_output));
                }

                // This extra line depends on MOTION_OUTPUT as well. Values 4 to 8 inclusive give
                // the tach line and 11 gives the servo-error line, each showing
                // y5AUygSZid.TachOutOption4 cast to TachOutOption. For example, a value of 6
                // writes the motion not-set line above and then the tach line. The enum prints as
                // its member name, or as a number if no member matches.
                if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value >= 4 && otherConfigDataInfoTemp.MOTION_OUTPUT.Value <= 8)
                {
                    AppEnum.TachOutOption tachOutOptionTemp = (AppEnum.TachOutOption)y5AUygSZid.TachOutOption4;
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_0, tachOutOptionTemp));
                }
                else if (otherConfigDataInfoTemp.MOTION_OUTPUT.Value == 11)
                {
                    AppEnum.TachOutOption tachOutOptionTemp = (AppEnum.TachOutOption)y5AUygSZid.TachOutOption4;
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Servo_err__Stall______Limits_Exceeded__Active_high___0, tachOutOptionTemp));
                }
                else
                {
                    infomations.Add(splitLine + splitLine + string.Format(Resources.MainForm_BuildInfomation_Not_Set));
                }
            }

            // The RS232 line is added in every case, outside both layout sections, with a single
            // indent. It takes the port name from uc_CommunicationSettingsMSeries.
            infomations.Add(splitLine + string.Format(Resources.MainForm_BuildInfomation_RS232_Port__0, uc_CommunicationSettingsMSeries.PortName));

            return infomations;
        }
        /// <summary>
        /// Each call rebuilds the list from the current form state, so the title and the print
        /// content always match and nothing is cached between calls.
        /// </summary>
        private List<string> GetDriveSettingsTitle() { return BuildInfomation(); }
        private List<string> GetPrintContent() { return BuildInfomation(); }

        /// <summary>
        /// Reads the two analog inputs and writes their voltages into txt_AnalogInputVoltage and
        /// txt_AnalogInput1Voltage. It does nothing when no model is selected or when the connected
        /// model reports zero analog inputs.
        /// </summary>
        private void RefreshIOStatus()
        {
            //Check current model in comboxMDL,if no, return
            if (AppSettings.CurrentSelectedDriveModelInfo == null) { return; }
            //Check current connected drive supports analog input port,if no, return
            if (AppSettings.CurrentConnectedDriveModelInfo.AnalogInputCount_NR == 0) { return; }

            // Pending bytes are cleared first so that leftover data is not read as the reply to
            // the WG queries below.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            string returnmsg = String.Empty;
            int tempReturnmsg;
            // The reply is parsed as hexadecimal. If it is empty or not valid hex, TryParse fails
            // and the text box keeps its previous value.
            returnmsg = CommunicationHelper.ExecuteSCLCommandWithData("WG _AO",Resources.Int32_Type, 50);
            if (int.TryParse(returnmsg, NumberStyles.HexNumber, null, out tempReturnmsg))
            {
                //If it is a negative number,convert to corresponding code
                if (tempReturnmsg > 32767)
                {
                    tempReturnmsg = tempReturnmsg - 65536;
                }
                //Convert the code to the corresponding voltage    
                if (tempReturnmsg >= 0)
                {
                    // Full scale 32767 maps to 10 V. For example, 16384 gives 163840 / 32767.0,
                    // about 5.0002 V, and -32768 gives about -10.0003 V. The integer product 10 *
                    // code stays within int range for codes in the 16-bit range.
                    txt_AnalogInputVoltage.Text = string.Format(Resources.MainForm_RefreshIOStatus__0_, 10 * tempReturnmsg / (32767.0));
                }
                else
                {
                    txt_AnalogInputVoltage.Text = string.Format(Resources.MainForm_RefreshIOStatus__0_, 10 * tempReturnmsg / (32767.0));
                }
            }
            // The second input is queried even if the first reply did not parse, and it uses the
            // same hex parsing, sign handling and scaling.
            returnmsg = CommunicationHelper.ExecuteSCLCommandWithData("WG _AO1", Resources.Int32_Type, 50);
            if (int.TryParse(returnmsg, NumberStyles.HexNumber, null, out tempReturnmsg))
            {
                //If it is a negative number,convert to corresponding code
                if (tempReturnmsg > 32767)
                {
                    tempReturnmsg = tempReturnmsg - 65536;
                }
                //Convert the code to the corresponding voltage    
                if (tempReturnmsg >= 0)
                {
                    txt_AnalogInput1Voltage.Text = string.Format(Resources.MainForm_RefreshIOStatus__0_, 10 * tempReturnmsg / (32767.0));
                }
                else
                {
                    txt_AnalogInput1Voltage.Text = string.Format(Resources.MainForm_RefreshIOStatus__0_, 10 * tempReturnmsg / (32767.0));
                }
            }
        }
        /// <summary>
        /// Kept as a thin alias, so anything that calls it gets the analog voltage refresh.
        /// </summary>
        private void MonitorPosition() { RefreshIOStatus(); }
        
        /// <summary>
        /// Sends WS and treats the reply as a bitmask. Bits 0 to 7 drive the input lights and bits
        /// 8 to 15 drive the output lights, and the call waits for the reply before updating any
        /// indicator.
        /// </summary>
        private void RefreshIOStatusAsync()
        {
            //Check current model in comboxMDL,if no, return
            if (AppSettings.CurrentSelectedDriveModelInfo == null) { return; }

            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            //Query if it supports IO         WS
            String returnmsg = CommunicationHelper.ExecuteSCLCommandWithData("WS", Resources.Int32_Type, 50);
            // An empty reply leaves every indicator as it was.
            if (returnmsg.Length == 0) { return; }

            int value = 0;
            // Unlike the analog replies, this one is parsed as decimal. If parsing fails, value
            // stays 0, so every defined input shows Green and each output shows its bit-clear
            // color.
            int.TryParse(returnmsg, out value);
           
            int v = 0;

            // Integrated models choose the input enum from DigitalInputCount_NR: 3, 4, 5 or 8. Any
            // other count updates no input lights.
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3)
                {
                    // Only the indices that exist in InputStatusList3X get a light. A set bit
                    // shows Silver and a clear bit shows Green. For example, a value of 5 (binary
                    // 101) turns lights 0 and 2 Silver if both are defined.
                    for (int i = 0; i < 8; i++)
                    {
                        //1.Check i if defined in enumeration type DatalDefine.InputStatusList3X
                        bool isDefined = false;
                        isDefined = Enum.IsDefined(typeof(AppEnum.InputStatusList3X), i);
                        if (!isDefined)
                        {
                            continue;
                        }
                        //2. normal,Standard status bit command
                        v = (int)Math.Pow(2, i);
                        if ((value & v) == v)
                        {
                            uc_InputStatus.SetStatus(i, StatusList.StatusColor.Silver);
                        }
                        else
                        {
                            uc_InputStatus.SetStatus(i, StatusList.StatusColor.Green);
                        }
                    }
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 4)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        //1.Check i if defined in enumeration  type DatalDefine.InputStatusList4X
                        bool isDefined = false;
                        isDefined = Enum.IsDefined(typeof(AppEnum.InputStatusList4X), i);
                        if (!isDefined)
                        {
                            continue;
                        }
                        //2. normal,Standard status bit command
                        v = (int)Math.Pow(2, i);
                        if ((value & v) == v)
                        {
                            uc_InputStatus.SetStatus(i, StatusList.StatusColor.Silver);
                        }
                        else
                        {
                            uc_InputStatus.SetStatus(i, StatusList.StatusColor.Green);
                        }
                    }
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 5)
                {
                    // The five-input case checks only lights 0 to 4, and the bit comes from
                    // inputIndexMap rather than from i. Because one is subtracted from the entry,
                    // an entry of 4 for light 2 tests bit 3 (mask 8), while the light updated is
                    // still index 2.
                    for (int i = 0; i < 5; i++)
                    {
                        //1.Check i if defined in enumeration  type DatalDefine.InputStatusList5X
                        bool isDefined = false;
                        isDefined = Enum.IsDefined(typeof(AppEnum.InputStatusList5X), i);
                        if (!isDefined)
                        {
                            continue;
                        }
                        //2. normal,Standard status bit command
                        v = (int)Math.Pow(2, this.inputIndexMap[i] - 1);
                        if ((value & v) == v)
                        {
                            uc_InputStatus.SetStatus(i, StatusList.StatusColor.Silver);
                        }
                        else
                        {
                            uc_InputStatus.SetStatus(i, StatusList.StatusColor.Green);
                        }
                    }
                }else if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 8)
                {

                
                    // Same rule as the 3X and 4X cases, using InputStatusList8X over bits 0 to 7.
                    for (var i = 0; i < 8; i++)
                    {
                        //1.Check i if defined in enumeration  type DatalDefine.InputStatusList8X
                        var isDefined = false;
                        isDefined = Enum.IsDefined(typeof(AppEnum.InputStatusList8X), i);
                        if (!isDefined)
                        {
                            continue;
                        }
                        //2. normal,Standard status bit command
                        v = (int)Math.Pow(2, i);
                        
                        if ((value & v) == v)
                        {
                            uc_InputStatus.SetStatus(i, StatusList.StatusColor.Silver);
                        }
                        else
                        {
                            uc_InputStatus.SetStatus(i, StatusList.StatusColor.Green);
                        }
                    }
                }

            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
            {
            }
            else
            {
                // For models that are neither integrated nor AC, the input enum follows the layout
                // flag. If neither flag is set, isDefined stays false and no input light changes.
                for (int i = 0; i < 8; i++)
                {
                    //1.Check i if defined in enumeration Drv type DatalDefine.InputStatusList4X
                    bool isDefined = false;
                    if (is4X3YLayout)
                    {
                        isDefined = Enum.IsDefined(typeof(AppEnum.InputStatusList4X), i);
                    }
                    else if (is8X4YLayout)
                    {
                        isDefined = Enum.IsDefined(typeof(AppEnum.InputStatusList8XForSS), i);
                    }
                    
                    if (!isDefined)
                    {
                        continue;
                    }
                    //2. normal,Standard status bit command
                    v = (int)Math.Pow(2, i);
                    if ((value & v) == v)
                    {
                        uc_InputStatus.SetStatus(i, StatusList.StatusColor.Silver);
                    }
                    else
                    {
                        uc_InputStatus.SetStatus(i, StatusList.StatusColor.Green);
                    }
                }
            }
                
            // Output light n is driven by bit n + 8. For example, i = 9 tests mask 512 and updates
            // output light 1. The enum check uses i - 8, so only outputs defined for the layout
            // are touched.
            for (int i = 8; i < 16; i++)
            {
                //1.Check i if defined in enumeration type DatalDefine.OutputList3Y
                bool isDefined = false;
                // If neither is4X3YLayout nor is8X4YLayout is set, isDefined stays false and no output
                // light is updated.
                if (is4X3YLayout)
                {
                    isDefined = Enum.IsDefined(typeof(AppEnum.OutputList3Y), i - 8);
                }
                else if (is8X4YLayout)
                {
                    isDefined = Enum.IsDefined(typeof(AppEnum.OutputList4Y), i - 8);
                }
                
                if (!isDefined)
                {
                    continue;
                }
                //2. normal,Standard status bit command
                v = (int)Math.Pow(2, i);
                // Polarity differs by model. On non-integrated AC drives a set bit shows Silver,
                // the same as the inputs. On every other model a set bit shows Green. AC drives
                // skip the input section above but still get their output lights here.
                if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN && AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN) 
                {
                    if ((value & v) == v)
                    {
                        uc_OutputStatus.SetStatus(i - 8, StatusList.StatusColor.Silver);
                    }
                    else
                    {
                        uc_OutputStatus.SetStatus(i - 8, StatusList.StatusColor.Green);
                    }
                }
                else
                {
                    if ((value & v) == v)
                    {
                        uc_OutputStatus.SetStatus(i - 8, StatusList.StatusColor.Green);
                    }
                    else
                    {
                        uc_OutputStatus.SetStatus(i - 8, StatusList.StatusColor.Silver);
                    }
                }
            }
           
        }
        /// <summary>
        /// Thin alias, so anything that calls it refreshes the digital input and output lights.
        /// </summary>
        private void MonitorAlarmStatus() { RefreshIOStatusAsync(); }

        /// <summary>
        /// Redraws the option controls from the current settings. When no model is selected it
        /// returns before touching isUpdatingControls.
        /// </summary>
        private void RefreshOptionsToControl()
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            // isUpdatingControls is held true only while DisplayOtherData repopulates the controls, and it
            // is cleared afterward.
            isUpdatingControls = true;
            OtherConfigDataInfo otherConfigDataInfoTemp = BuildOtherConfigDataInfo();
            // The snapshot is converted to OtherDataInfo and back, and the result of that round
            // trip is what gets displayed rather than the raw snapshot. The controls therefore
            // show only what survives both conversions.
            OtherDataInfo otherDataInfoTemp = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(otherConfigDataInfoTemp);
            OtherConfigDataInfo validOtherConfigDataInfoTemp = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(otherDataInfoTemp);
            DisplayOtherData(validOtherConfigDataInfoTemp, true);
            isUpdatingControls = false;  
        }
        /// <summary>
        /// Both of these members simply delegate, so either call gives the same control refresh.
        /// </summary>
        private void TiKOh0efyY() { RefreshOptionsToControl(); }
        private void ConfigDriveAllSettings() { RefreshOptionsToControl(); }
    }
}
