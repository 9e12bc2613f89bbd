/*
 * Turns the form's current settings into one OtherConfigDataInfo record of numeric drive codes,
 * and marks which stored values differ from it. BuildOtherConfigDataInfo creates the record and
 * writes the alarm mask and disconnection settings. It then calls the drive-basic builder, then
 * one I/O builder chosen by the layout flags, and last the analog, steps and data-format steps.
 * The 8X4Y_SS builder reads its choices from y5AUygSZid and picks control, operation and
 * servo-enable codes from WorkMode and the auto-execute flags. SetOtherDataInfoChange builds a
 * fresh record, converts it, and compares it property by property with AppSettings.OtherDataInfo,
 * setting each stored ValueHasChanged flag. All builders write into the same record passed by ref,
 * so a later write replaces an earlier one and the call order decides the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

using ELLATRO.CRC;
using ELLATRO.Comm;	//通讯模块
using ELLATRO.Utility;
using ELLATRO.Globalization;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.QProgramPlatform;
using ELLATRO.ControlHelper;
using AppEnum = ELLATRO.STBConfigurator.Common.AppEnum;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        #region 數據創建
        /// <summary>
        /// 8X4Y_SS 输入輸出：系統參數格式化
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <returns>執行成功 true</returns>
        public bool Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null argument returns false before anything else is read.
            if (otherConfigDataInfo == null) return false;

            // All twelve enum-type and option pairs are checked before anything is written, so a
            // false return leaves otherConfigDataInfo unchanged.
            if (y5AUygSZid.EnumInputOption1 == null || y5AUygSZid.InputOption1 == null ||
                y5AUygSZid.EnumInputOption2 == null || y5AUygSZid.InputOption2 == null ||
                y5AUygSZid.EnumInputOption3 == null || y5AUygSZid.InputOption3 == null ||
                y5AUygSZid.EnumInputOption4 == null || y5AUygSZid.InputOption4 == null ||
                y5AUygSZid.EnumInputOption5 == null || y5AUygSZid.InputOption5 == null ||
                y5AUygSZid.EnumInputOption6 == null || y5AUygSZid.InputOption6 == null ||
                y5AUygSZid.EnumInputOption7 == null || y5AUygSZid.InputOption7 == null ||
                y5AUygSZid.EnumInputOption8 == null || y5AUygSZid.InputOption8 == null ||
                y5AUygSZid.EnumOutputOption1 == null || y5AUygSZid.OutputOption1 == null ||
                y5AUygSZid.EnumOutputOption2 == null || y5AUygSZid.OutputOption2 == null ||
                y5AUygSZid.EnumOutputOption3 == null || y5AUygSZid.OutputOption3 == null ||
                y5AUygSZid.EnumOutputOption4 == null || y5AUygSZid.OutputOption4 == null)
                return false;

            // WorkMode is read once so that every branch below sees the same mode.
            var wordModeForAll = this.WorkMode;

            //CHANGE_VM_VELOCITY 与 SpeedConfigDataInfo.SC_CHANGE_VM_VELOCITY
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = y5AUygSZid.ChangeSpeed5;

            #region 運動限制
            // This runs only after the guard has passed.
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            #endregion

            #region 输入输出 固定 输入 ========================================
            #region ALARM_RESET 告警清除 输入
            // The stored value is the enum's own numeric value, so reordering the enum members
            // changes what is sent.
            otherConfigDataInfo.ALARM_RESET.Value = (int)(AppEnum.InputOption8X4Y_SS_6)y5AUygSZid.InputOption6;
            #endregion
            #region PULSE_TYPE 脉冲类型 输入
            // Only the two exact quadrature pairings give a non-zero PULSE_TYPE. A on IN1 with B
            // on IN2 gives 2, the swapped pairing gives 6, and every other combination gives 0.
            AppEnum.InputOption8X4Y_SS_1 input1 = (AppEnum.InputOption8X4Y_SS_1)y5AUygSZid.InputOption1;
            AppEnum.InputOption8X4Y_SS_2 input2 = (AppEnum.InputOption8X4Y_SS_2)y5AUygSZid.InputOption2;
            if (input1 == AppEnum.InputOption8X4Y_SS_1.QuadratureAPulse &&
                input2 == AppEnum.InputOption8X4Y_SS_2.QuadratureBPulse)
            {
                otherConfigDataInfo.PULSE_TYPE.Value = 2;
            }
            else if (input1 == AppEnum.InputOption8X4Y_SS_1.QuadratureBPulse
                && input2 == AppEnum.InputOption8X4Y_SS_2.QuadratureAPulse)
            {
                otherConfigDataInfo.PULSE_TYPE.Value = 6;
            }
            else
            {
                otherConfigDataInfo.PULSE_TYPE.Value = 0;
            }
            #endregion

            #region X系列
            // The modes are tested in this order: EtherCat, then Modbus or SCL, then EthernetIP.
            // Any other WorkMode value falls through to the final branch, so it gets the CANopen
            // settings, including CANID.
            if (wordModeForAll == AppEnum.WorkModeForAll.EtherCat) //EtherCat (其中筆記本驅動器-有所不同，需要特殊標記)
            {
                #region 控制模式 固定内容
                // Under EtherCAT these two codes are fixed and nothing later in this branch
                // changes them. The auto-execute flags that the other modes read are not consulted
                // here.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                #endregion
                //EtherCAT(除筆記本驅動器)
                if (AppState.DriveIsConnected && AppSettings.IsLaterThan100Q == false) //连接的情况下
                {
                    //連接上的情况下处理
                    var tempV = (AppEnum.InputOption8X4Y_SS_5_ForEtherCAT)y5AUygSZid.InputOption5;
                }
                //EtherCAT(筆記本驅動器)
                else
                {
                    // This branch also runs when the drive is not connected, so the offline setup
                    // always uses the emergency-stop variant of input 5.
                    var tempV = (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)y5AUygSZid.InputOption5;
                    // EmgStopWhenClosed gives 1, EmgStopWhenOpen gives 2, and any other choice
                    // gives 3.
                    if (tempV == AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                    {
                        // EMERGENCY_STOP_MI is written only on this path. When the drive is
                        // connected and IsLaterThan100Q is false, the field keeps the value it
                        // already had on the record.
                        otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 1;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                    {
                        otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 2;
                    }
                    else
                    {
                        otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 3;
                    }
                }
                #region SERVO_ENABLE 内部Enable Used
                // Under EtherCAT, SERVO_ENABLE is 3 whatever input 5 is set to.
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                #endregion
            }
            #region Modbus | SCL
            else if (wordModeForAll == AppEnum.WorkModeForAll.Modbus || wordModeForAll == AppEnum.WorkModeForAll.SCL)
            {
                #region 控制模式 固定内容
                // CONTROL_MODE is 21 on all three paths below, and only OPERATION_MODE differs.
                // Modbus gives 8, or 9 when WVjqhZStFe has auto-execute on. SCL with auto-execute
                // on in c3AqnlmUy0 gives 7. SCL without it gives 2. The servo block that follows
                // may overwrite these.
                if (wordModeForAll == AppEnum.WorkModeForAll.Modbus)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;

                    // Modbus reads its auto-execute flag from WVjqhZStFe, while the SCL tests read
                    // c3AqnlmUy0, so each mode follows only its own setting.
                    if (WVjqhZStFe.AutoExecuteQProgram == false)
                    {
                        otherConfigDataInfo.OPERATION_MODE.Value = 8;
                    }
                    else
                    {
                        otherConfigDataInfo.OPERATION_MODE.Value = 9;
                    }
                    // Only bit 7 of PROTOCOL is changed and the lower seven bits keep their
                    // current value. For example, 0x01 becomes 0x81 for LittleEndian, and 0x81
                    // becomes 0x01 otherwise.
                    if (WVjqhZStFe.WordOrder32Bit == ControlModeModbus.EnumWordOrder32Bit.LittleEndian)
                    {
                        otherConfigDataInfo.PROTOCOL.Value = otherConfigDataInfo.PROTOCOL.Value | 0x80;
                    }
                    else
                    {
                        otherConfigDataInfo.PROTOCOL.Value = otherConfigDataInfo.PROTOCOL.Value & 0x7F; //0x7F == 0b_0111_1111
                    }
                }
                else if (wordModeForAll == AppEnum.WorkModeForAll.SCL && c3AqnlmUy0.AutoExecuteQProgram == true)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }
                #endregion

                #region SERVO_ENABLE   SCL | Modbus
                // Order matters. The control-mode block above has already set OPERATION_MODE, and
                // the NotUsed choices here overwrite it, so this block must stay after it.
                if (wordModeForAll == AppEnum.WorkModeForAll.SCL && c3AqnlmUy0.AutoExecuteQProgram == false)
                {
                    // Here input 5 goes through the SCL-mode enum. For example, NotUsedServoOff
                    // gives SERVO_ENABLE 3 and turns the OPERATION_MODE of 2 set above into 5.
                    // NotUsedServoOn writes 2 again, so that mode is unchanged. Closed gives
                    // SERVO_ENABLE 2 and open gives 1.
                    var tempV = (AppEnum.InputOption8X4Y_SS_5ForSCLMode)y5AUygSZid.InputOption5;
                    if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 5;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
                else if (wordModeForAll == AppEnum.WorkModeForAll.Modbus && WVjqhZStFe.AutoExecuteQProgram == false)
                {
                    // This uses the same SERVO_ENABLE codes as the SCL case, but the NotUsed
                    // operation modes are 8 and 10. NotUsedServoOn rewrites the 8 set at the
                    // Modbus block unchanged, and NotUsedServoOff replaces it with 10.
                    var tempV = (AppEnum.InputOption8X4Y_SS_5ForSCLMode)y5AUygSZid.InputOption5;
                    if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 8;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 10;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
                else
                {
                    // Only Modbus with WVjqhZStFe auto-execute on, or SCL with c3AqnlmUy0
                    // auto-execute on, reaches this branch. It uses the plain three-way enum and
                    // leaves OPERATION_MODE at the 9 or 7 written above.
                    var tempV = (AppEnum.InputOption8X4Y_SS_5)y5AUygSZid.InputOption5;
                    if (tempV == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
                #endregion
            }
            #endregion
            #region Ethernet/IP
            else if (wordModeForAll == AppEnum.WorkModeForAll.EthernetIP)
            {
                // No fixed OPERATION_MODE is written for Ethernet/IP before the servo block,
                // unlike the other modes.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;

                #region SERVO_ENABLE
                // When auto-execute is off, OPERATION_MODE is written here only for the two
                // NotUsed choices. Every other choice leaves whatever value it already had.
                if (c3AqnlmUy0.AutoExecuteQProgram == false)
                {
                    // Ethernet/IP uses the SCL-mode enum and the same codes as SCL. For example,
                    // NotUsedServoOff gives SERVO_ENABLE 3 and OPERATION_MODE 5, while
                    // ServoOnWhenOpen gives SERVO_ENABLE 1 and writes no operation mode.
                    var tempV = (AppEnum.InputOption8X4Y_SS_5ForSCLMode)y5AUygSZid.InputOption5;
                    if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 5;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
                else if (c3AqnlmUy0.AutoExecuteQProgram == true)
                {
                    // With auto-execute on, OPERATION_MODE is always 7. Input 5 is then read
                    // through the plain enum, so only closed (2), open (1) or anything else (3) is
                    // told apart.
                    var tempV = (AppEnum.InputOption8X4Y_SS_5)y5AUygSZid.InputOption5;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                    if (tempV == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (tempV == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
                #endregion
            }
            #endregion
            #region CANopen
            else
            {
                #region 控制模式 固定内容
                // The operation mode is always 2 in this branch, since the servo mapping below
                // never touches OPERATION_MODE.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                #endregion

                //NODE ID RANGE
                otherConfigDataInfo.CANID.Value = (int)(AppEnum.CANopenNodeIDRange)mHmq7ELlg7.NodeIDRange;

                #region SERVO_ENABLE
                // This is the same three-way mapping as the plain SCL and Modbus case:
                // ServoOnWhenClosed gives 2, ServoOnWhenOpen gives 1, and every other value gives
                // 3.
                var tempV = (AppEnum.InputOption8X4Y_SS_5)y5AUygSZid.InputOption5;
                if (tempV == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (tempV == AppEnum.InputOption8X4Y_SS_5.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
                #endregion
            }
            #endregion
            #endregion
            #endregion
            #region 輸出 可變 ========================================
            //OUT1
            if (y5AUygSZid.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_SS_1))
            {
                // Each output block runs only when the stored enum type is the exact 8X4Y_SS type
                // for that output. If the type differs, that output's fields keep their earlier
                // values and the method still returns true. Output 1 feeds two fields, and the one
                // it does not drive is set to 3.
                var tempV = (AppEnum.OutputOption8X4Y_SS_1)y5AUygSZid.OutputOption1;
                //故障
                if (tempV == AppEnum.OutputOption8X4Y_SS_1.ClosedOnFault || tempV == AppEnum.OutputOption8X4Y_SS_1.OpenOnFault)
                {
                    // For example, OpenOnFault gives MOTION_OUTPUT1 3 and ALARM_OUTPUT 2, while
                    // ClosedWhenMoving gives ALARM_OUTPUT 3 and MOTION_OUTPUT1 2.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    if (tempV == AppEnum.OutputOption8X4Y_SS_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    }
                    else if (tempV == AppEnum.OutputOption8X4Y_SS_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                    }
                }
                else if (tempV == AppEnum.OutputOption8X4Y_SS_1.ClosedWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;//motion
                }
                else if (tempV == AppEnum.OutputOption8X4Y_SS_1.OpenWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;//motion
                }
                else
                {
                    // Any choice that is neither a fault nor a motion choice writes 3 to both
                    // fields, so output 1 drives neither function.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
            }
            //OUT2
            if (y5AUygSZid.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_SS_2))
            {
                var tempV = (AppEnum.OutputOption8X4Y_SS_2)y5AUygSZid.OutputOption2;
                // BRAKE_OUTPUT and MOTION_OUTPUT2 follow the same pairing rule: the one not chosen
                // is set to 3.
                if (tempV == AppEnum.OutputOption8X4Y_SS_2.ClosedWhenMoving ||
                    tempV == AppEnum.OutputOption8X4Y_SS_2.OpenWhenMoving)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    if (tempV == AppEnum.OutputOption8X4Y_SS_2.ClosedWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;//motion
                    }
                    else if (tempV == AppEnum.OutputOption8X4Y_SS_2.OpenWhenMoving)
                    {
                        otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;//motion
                    }
                }
                else if (tempV == AppEnum.OutputOption8X4Y_SS_2.ClosedToReleaseBrake ||
                         tempV == AppEnum.OutputOption8X4Y_SS_2.OpenToReleaseBrake)
                {
                    // For example, OpenToReleaseBrake gives MOTION_OUTPUT2 3 and BRAKE_OUTPUT 2,
                    // and ClosedWhenMoving gives BRAKE_OUTPUT 3 and MOTION_OUTPUT2 2. Unlisted
                    // choices write 3 to both.
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    if (tempV == AppEnum.OutputOption8X4Y_SS_2.ClosedToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    }
                    else if (tempV == AppEnum.OutputOption8X4Y_SS_2.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    }
                }
                else
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }
            //OUT3
            if (y5AUygSZid.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_SS_3))
            {
                // Output 3 writes one field from up to five codes: closed-when-moving 2,
                // open-when-moving 1, timing 11, a tach-dependent number, or 3 for anything else.
                var tempV = (AppEnum.OutputOption8X4Y_SS_3)y5AUygSZid.OutputOption3;
                if (tempV == AppEnum.OutputOption8X4Y_SS_3.ClosedWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 2;//motion
                }
                else if (tempV == AppEnum.OutputOption8X4Y_SS_3.OpenWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 1;//motion
                }
                else if (tempV == AppEnum.OutputOption8X4Y_SS_3.TimingOut)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 11;
                }
                else if (tempV == AppEnum.OutputOption8X4Y_SS_3.TachOut)
                {
                    // The number written is the value of the chosen TachOutOption member, read
                    // from TachOutOption3. That field is only used when output 3 is set to
                    // TachOut.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(AppEnum.TachOutOption)y5AUygSZid.TachOutOption3;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                }
            }
            //OUT4
            if (y5AUygSZid.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_SS_4))
            {
                // Output 4 has only the two motion choices. Any other value writes 3.
                var tempV = (AppEnum.OutputOption8X4Y_SS_4)y5AUygSZid.OutputOption4;
                if (tempV == AppEnum.OutputOption8X4Y_SS_4.ClosedWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = 2; //motion
                }
                else if (tempV == AppEnum.OutputOption8X4Y_SS_4.OpenWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = 1;//motion
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = 3;
                }
            }
            #endregion
            // True means only that the null checks passed. It does not show whether each output
            // block ran, because a type mismatch skips its block without any signal.
            return true;
        }

        /// <summary>
        /// 其他 參數格式化
        /// </summary>
        /// <returns>OtherConfigDataInfo 实體類</returns>
        public OtherConfigDataInfo BuildOtherConfigDataInfo()
        {
            // Callers must handle null, which is returned when no drive model is selected.
            if (AppSettings.CurrentSelectedDriveModelInfo == null) return null;
            // Each call works on a new object, and any field that no step below writes keeps the
            // value the new object starts with.
            OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo();
            #region 數據流中固定保留的 續差項，由STF產品不用，但必須保留
            // These three values are written for every product, whatever mode or I/O layout is
            // chosen.
            otherConfigDataInfo.ALARMMASK.Value = AppSettings.AlarmMask;
            // These come straight from AppSettings and do not depend on the form's controls or the
            // selected mode.
            otherConfigDataInfo.DRIVE_DISCONNECTION_ACTION.Value = AppSettings.DriveDisconnectionOption;
            otherConfigDataInfo.DRIVE_DISCONNECTION_TIME.Value = AppSettings.DriveDisconnectionTime;
            #endregion

            //驅動器基本
            BuildDriveBasicConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

            // WorkMode is read after the drive-basic and before the I/O builders, and this copy is
            // used only for the analog test further down.
            var wordModeForAll = this.WorkMode;

            //輸入輸出
            if (this.is4X3YLayout)
            {
                // The layout flags are tested in order, so when is4X3YLayout is true the 8X4Y
                // builder never runs. When neither flag is set, no I/O fields, control mode or
                // operation mode are written at all.
                Build4X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
            }
            else if (this.is8X4YLayout)
            {
                // A false result here is not checked, and the build continues with the I/O fields
                // as constructed.
                Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
            }

            //模擬量偏置等 | 死點
            if (wordModeForAll == AppEnum.WorkModeForAll.SCL || wordModeForAll == AppEnum.WorkModeForAll.Modbus)
            {
                // Offset and deadband are written only for SCL and Modbus. For a decimal or double
                // value, Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes
                // 4.
                otherConfigDataInfo.ANALOG_OFFSET.Value = Convert.ToInt32(siBU1AnN0X.Value);
                // For any other mode, both analog fields keep the value the new record started
                // with.
                otherConfigDataInfo.ANALOG_DEADBAND.Value = Convert.ToInt32(amEUoodVl3.Value);
            }
            //STEPS_REV
            otherConfigDataInfo.STEPS_REV.Value = Convert.ToInt32(o7K7loQQgI.Value);

            // EtherCAT models leave DATA_FORMAT as constructed. Every other model takes one of two
            // fixed words based on the SCL data format, even when the mode is Modbus.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            { }
            else
            {
                #region MODBUS界面 GroupBox  網絡數據格式 【數據格式】
                // Only HEXadecimal selects the first word. Every other DataFormat value gives the
                // second, and the whole field is replaced rather than having bits merged in.
                if (c3AqnlmUy0.DataFormat == ControlModeSCL.EnumDataFormat.HEXadecimal)
                {
                    otherConfigDataInfo.DATA_FORMAT.Value = 0x25C8;
                }
                else
                {
                    otherConfigDataInfo.DATA_FORMAT.Value = 0x3C8C;
                }
                #endregion
            }
            // The record is new on every call, so a caller can change it without affecting
            // AppSettings.OtherDataInfo.
            return otherConfigDataInfo;
        }

        #region 位置表
        /// <summary>
        /// 构建位置表数据
        /// </summary>
        public void BuildPositionTableDataInfo()
        {
        }

        #endregion
        #endregion
        #region 設置變化值
        /// <summary>
        /// 设置OtherDataInfo 中就像增加了值得改变 便于数据上传比较项设置
        /// </summary>
        public void SetOtherDataInfoChange()
        {
            // This returns null when no drive model is selected, and that null is passed straight
            // on.
            OtherConfigDataInfo otherConfigDataInfo = BuildOtherConfigDataInfo();
            // Comparing in the converted form lets one property list from otherDataInfo's runtime
            // type be read on both it and the stored AppSettings.OtherDataInfo.
            var otherDataInfo =
                ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(otherConfigDataInfo);
            // Each public instance property of otherDataInfo must be non-null on both this object
            // and AppSettings.OtherDataInfo and must expose Value and ValueHasChanged, or the
            // reflection calls below throw.
            foreach (var item in otherDataInfo.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
            {
                var tempI = item.GetValue(otherDataInfo, null); //item的类型 OtherDataValueInfo
                // This Value accessor comes from the fresh item's runtime type and is then used to
                // read the stored item as well. That only works while both items are the same type
                // or the stored one derives from it.
                System.Reflection.PropertyInfo temp1 = tempI.GetType().GetProperty("Value");

                var tempI2 = item.GetValue(AppSettings.OtherDataInfo, null); //item的类型 OtherDataValueInfo
                System.Reflection.PropertyInfo temp2 = tempI2.GetType().GetProperty("Value");
                // Only the stored item's ValueHasChanged is written, so every property's flag is
                // reset on each call and a flag that was true is cleared once the values match
                // again.
                System.Reflection.PropertyInfo temp3 = tempI2.GetType().GetProperty("ValueHasChanged");

                // object.Equals compares the boxed values by value, so equal numbers count as
                // unchanged and two nulls also count as equal.
                if (object.Equals(temp1.GetValue(tempI, null), temp1.GetValue(tempI2, null)))
                {
                    // The flags are written on AppSettings.OtherDataInfo, the stored set, not on
                    // the freshly built copy, so upload code reads them from there.
                    temp3.SetValue(tempI2, false, null);
                }
                else
                {
                    // For example, a fresh boxed int 6 against a stored 5 sets true. A boxed int 5
                    // against a boxed long 5 also sets true, because boxed numbers compare equal
                    // only when both type and value match.
                    temp3.SetValue(tempI2, true, null);
                }
            }
        }
        #endregion
    }
}
