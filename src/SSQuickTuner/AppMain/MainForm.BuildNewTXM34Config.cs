/*
 * Turns the I/O setup chosen on the main form for the new TXM34 5X3Y layout into register values
 * on an OtherConfigDataInfo entity. The single method first returns false for a null entity or for
 * any missing input or output option. It then copies the shared speed and in-position values and
 * calls BuildDefineLimitToOtherConfigDataInfo. Next it branches once on WorkMode (Torque,
 * Velocity, Position, SCL, CANopen) to set the control codes from that mode's panel and from input
 * option 3. A common output section then maps output options 1 to 3 onto the alarm, brake and
 * motion output codes. The values are read from form members, and the entity passed by ref is
 * written in place.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Resources;

using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 描述 : 主窗体
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region 自定义变量

        /// <summary>
        /// 将新TXM34-04开关量的各控制输入输出组态信息保存到控制器参数配置数据实体中
        /// </summary>
        /// <param name="otherConfigDataInfo">控制器参数配置数据实体</param>
        /// <returns>true:保存成功.false:保存失败.</returns>
        public bool Build5X3Y_ForNewTXM34X_IOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Returns false at once for a null entity. This test and the option check below both
            // come before any assignment, so a false result always means the entity was left
            // unchanged.
            if (otherConfigDataInfo == null)
            {
                return false;
            }

            // Each listed option and its enum type must be set, and one null anywhere returns
            // false. The Enum* members hold the runtime enum type of each option. Later steps
            // compare them with typeof(...) to choose which cast and which mapping applies.
            if (gGkp61slNx.EnumInputOption1 == null || gGkp61slNx.InputOption1 == null ||
                gGkp61slNx.EnumInputOption2 == null || gGkp61slNx.InputOption2 == null ||
                gGkp61slNx.EnumInputOption3 == null || gGkp61slNx.InputOption3 == null ||
                gGkp61slNx.EnumInputOption7 == null || gGkp61slNx.InputOption7 == null ||
                gGkp61slNx.EnumInputOption8 == null || gGkp61slNx.InputOption8 == null ||
                gGkp61slNx.EnumOutputOption1 == null || gGkp61slNx.OutputOption1 == null ||
                gGkp61slNx.EnumOutputOption2 == null || gGkp61slNx.OutputOption2 == null ||
                gGkp61slNx.EnumOutputOption3 == null || gGkp61slNx.OutputOption3 == null)
            {
                return false;
            }

            // WorkMode is read once, and the five-way branch compares only this copy. A mode
            // outside the five writes no mode-specific field and goes straight to the output
            // section.
            AppEnum.WorkModeForAll tmp = WorkMode;

            //取其他有公用相同的寄存器地址的参数值:调速点(CHANGE_VM_VELOCITY)、静态时位置误差范围(STATIC_INPOSITION_COUNT)、动态时位置误差范围(DYNAMIC_INPOSITION_COUNT)
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = gGkp61slNx.ChangeSpeed3;
            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = gGkp61slNx.InPositionCounts1;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = gGkp61slNx.MotionCounts1;

            //施加双方向速度与位置限制(和Velocity模式、Position模式相关)
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            if (tmp == AppEnum.WorkModeForAll.Torque)
            {
                // The torque panel's TorqueControlType is cast to the enum and kept on the entity
                // as its underlying integer.
                AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType)this.lrtWspfZAC.TorqueControlType; //控制方式

                otherConfigDataInfo.TorqueControlType = (int)torqueControlType;

                // For Analog control, CONTROL_MODE depends on which enum type input option 2
                // carries. The plain type gives 2. The analog-torque type gives 3 or 4 for its two
                // direction choices and 2 for anything else. If EnumInputOption2 is neither type,
                // this branch does not write CONTROL_MODE. Any control type other than Analog
                // gives 1.
                if (torqueControlType == AppEnum.TorqueControlType.Analog)
                {
                    //模拟量
                    if (gGkp61slNx.EnumInputOption2 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2))
                    {
                        AppEnum.InputOption5X3Y_ForNewTXM34_2 newTxm342 = (AppEnum.InputOption5X3Y_ForNewTXM34_2)gGkp61slNx.InputOption2;

                        otherConfigDataInfo.CONTROL_MODE.Value = 2;  
                    }
                    else if (gGkp61slNx.EnumInputOption2 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode))
                    {
                        AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode tmpPara = (AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode)gGkp61slNx.InputOption2;
                        
                        if (tmpPara == AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode.DirectionCWWhenClosed) //DIRECTION_AF_CL
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 3;
                        }
                        else if (tmpPara == AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode.DirectionCWWhenOpen) //DIRECTION_AF_OP
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 4;
                        }
                        else
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 2;
                        }
                    }

                }
                else
                {
                    //内置数字量
                    otherConfigDataInfo.CONTROL_MODE.Value = 1; //YES_DIR_SETTING
                }

                // Input option 3 is read as the shared InputOption5X3Y_ForNewTXM34_3 enum. Each
                // choice writes both SERVO_ENABLE and ALARM_RESET, with 3 on the side the input
                // does not drive. The numbering differs by field: a servo-on input gives 2 when
                // closed and 1 when open, while an alarm-reset input gives 1 when closed and 2
                // when open. A value matching none of the five choices leaves both fields as they
                // were.
                AppEnum.InputOption5X3Y_ForNewTXM34_3 newTxm343NewTxm343 = (AppEnum.InputOption5X3Y_ForNewTXM34_3)gGkp61slNx.InputOption3;

                if (newTxm343NewTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (newTxm343NewTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2; //SERVO_ENABLE_CL
                    otherConfigDataInfo.ALARM_RESET.Value = 3;

                }
                else if (newTxm343NewTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1; //SERVO_ENABLE_OP
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                }
                else if (newTxm343NewTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 1; //RESET_ALARM_CL
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
                else if (newTxm343NewTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 2; //RESET_ALARM_OP
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }
            else if (tmp == AppEnum.WorkModeForAll.Velocity)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 11; //Velocity模式

                // Convert.ToInt32 takes the combo's SelectedValue as stored. A null value converts
                // to 0, and a non-numeric value throws instead of returning false.
                otherConfigDataInfo.VelocityControlType = System.Convert.ToInt32(ctBWLs2TFq.SelectedValue);
                // UseAnalog_YN comes straight from the velocity panel's SpeedProportional flag.
                otherConfigDataInfo.UseAnalog_YN = this.UkNWmIEbAa.SpeedProportional;

                #region 模拟量信号类型

                // The signal type is cast through whichever enum the panel reports,
                // AnalogSignalType or AnalogSignalTypeForSS, so the stored integer is that enum's
                // underlying value. With any other enum type, the field keeps its earlier value.
                // The range block below follows the same rule.
                if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AppEnum.AnalogSignalType)this.UkNWmIEbAa.AnalogSignalType;
                }
                else if (this.UkNWmIEbAa.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AppEnum.AnalogSignalTypeForSS)this.UkNWmIEbAa.AnalogSignalType;
                }

                #endregion

                #region 模拟信号范围

                if (this.UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)this.UkNWmIEbAa.Range;
                }
                else if (this.UkNWmIEbAa.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)this.UkNWmIEbAa.Range;
                }

                #endregion

                // Offset and deadband are copied unchanged from the velocity panel. The position
                // branch writes the same two fields from its own panel, so only the active mode's
                // values are stored.
                otherConfigDataInfo.ANALOG_OFFSET.Value = this.UkNWmIEbAa.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = this.UkNWmIEbAa.Deadband;

                // Here input option 1 is read only as the velocity-mode enum. RunStop_YN is true
                // only for RunStop, and every other value, including the CW_CCW choice, stores
                // false.
                AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode tmpInputOption1 = (AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode)gGkp61slNx.InputOption1;

                //RUN_STOP / CW_CCW
                otherConfigDataInfo.RunStop_YN =
                    tmpInputOption1 == AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode.RunStop;

                // This uses the same servo-enable and alarm-reset mapping as the torque branch,
                // but on the velocity-mode enum. ChangeSpeedTo matches none of these five tests,
                // so it leaves both fields as they were and is recorded only through TwoSpeeds_YN
                // below.
                AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode tmpInputOption3 = (AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode)gGkp61slNx.InputOption3;

                //报警复位
                if (tmpInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.NotUsed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
                else if (tmpInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2; //SERVO_ENABLE_CL
                }
                else if (tmpInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1; //SERVO_ENABLE_OP
                }
                else if (tmpInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ResetAlarmClosing)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 1; //RESET_ALARM_CL
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
                else if (tmpInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ResetAlarmOpening)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 2; //RESET_ALARM_OP
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }

                // Every choice of input option 3 other than ChangeSpeedTo stores false.
                otherConfigDataInfo.TwoSpeeds_YN =
                    tmpInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ChangeSpeedTo;
            }
            else if (tmp == AppEnum.WorkModeForAll.Position)
            {
                // The position panel's control type is stored as its integer and also picks
                // CONTROL_MODE: Digital gives 7, and every other type gives 22.
                AppEnum.PositionControlType positionControlType =
                   (AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType; //控制方式

                otherConfigDataInfo.PositionControlType = (int)positionControlType;

                if (positionControlType == AppEnum.PositionControlType.Digital)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 7; //数字量
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 22; //模拟量
                }

                // PulseStepMode packs two values. The base is the digital signal type, and four
                // times the direction value is added from whichever direction enum the panel
                // reports. Example: signal type 2 with direction 1 gives 2 + 1 * 4 = 6. If
                // EnumDirection matches none of the three types, only the signal type is stored.
                otherConfigDataInfo.PulseStepMode =
                    (int)(AppEnum.DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;

                if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInPD))
                {
                    otherConfigDataInfo.PulseStepMode +=
                        (int)(AppEnum.DirectionInPD)this.DGKWE7ik8r.Direction * 4;
                }
                else if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInCC))
                {
                    otherConfigDataInfo.PulseStepMode +=
                        (int)(AppEnum.DirectionInCC)this.DGKWE7ik8r.Direction * 4;
                }
                else if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInAB))
                {
                    otherConfigDataInfo.PulseStepMode +=
                        (int)(AppEnum.DirectionInAB)this.DGKWE7ik8r.Direction * 4;
                }

                #region 模拟量信号类型

                // Signal type and range use the same enum-type selection as the velocity branch,
                // read here from the position panel.
                if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AppEnum.AnalogSignalType)this.DGKWE7ik8r.AnalogSignalType;
                }
                else if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType =
                        (int)(AppEnum.AnalogSignalTypeForSS)this.DGKWE7ik8r.AnalogSignalType;
                }

                #endregion

                #region 模拟信号范围

                if (this.DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)this.DGKWE7ik8r.Range;
                }
                else if (this.DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)this.DGKWE7ik8r.Range;
                }

                #endregion

                otherConfigDataInfo.ANALOG_OFFSET.Value = this.DGKWE7ik8r.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = this.DGKWE7ik8r.Deadband;

                // This is the torque branch's mapping again. Values outside its five choices leave
                // ALARM_RESET and SERVO_ENABLE unchanged.
                AppEnum.InputOption5X3Y_ForNewTXM34_3 newTxm343 =
                    (AppEnum.InputOption5X3Y_ForNewTXM34_3)gGkp61slNx.InputOption3;

                if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3; //RESET_ALARM_NU
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3; //SERVO_ENABLE_NU
                }
                else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3; //RESET_ALARM_NU
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2; //SERVO_ENABLE_CL
                }
                else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3; //RESET_ALARM_NU
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1; //SERVO_ENABLE_OP
                }
                else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 1; //RESET_ALARM_CL
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3; //SERVO_ENABLE_NU
                }
                else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 2; //RESET_ALARM_OP
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3; //SERVO_ENABLE_NU
                }
            }
            else if (tmp == AppEnum.WorkModeForAll.SCL)
            {
                // Inside this branch tmp is always SCL, so AutoExecuteQProgram alone decides here
                // and at the next test. CONTROL_MODE is 21 either way, and OPERATION_MODE is 7
                // with automatic execution and 2 without.
                if (tmp == AppEnum.WorkModeForAll.SCL && this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21; //L2操作
                    otherConfigDataInfo.OPERATION_MODE.Value = 7; //触发Q程序
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21; //L2操作
                    otherConfigDataInfo.OPERATION_MODE.Value = 2; //伺服操作模式,即使用Q程序进行逻辑控制
                }

                // Without automatic Q program execution, input option 3 is read through the
                // SCL-mode enum, whose NotUsedServoOn and NotUsedServoOff choices also set
                // OPERATION_MODE. This block must stay after the assignment above, or the 5
                // written for NotUsedServoOff would be replaced by 2. A choice not listed falls to
                // the final else and gets 3 for both fields.
                if (tmp == AppEnum.WorkModeForAll.SCL && this.qVUWfjF3s4.AutoExecuteQProgram == false)
                {
                    AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode sclInputOption3 = (AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode)gGkp61slNx.InputOption3;

                    if (sclInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (sclInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                    else if (sclInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;

                    }
                    else if (sclInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        // This is the only place OPERATION_MODE becomes 5, replacing the 2 set
                        // just before this block.
                        otherConfigDataInfo.OPERATION_MODE.Value = 5;
                    }
                    else if (sclInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ResetAlarmClosing)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 1;
                    }
                    else if (sclInputOption3 == AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ResetAlarmOpening)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 2;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                    }
                }
                else
                {
                    // With AutoExecuteQProgram set, input option 3 uses the shared enum and the
                    // torque-branch mapping instead. NotUsed is tested on its own, but it matches
                    // none of the later tests, so the result is the same as a single chain.
                    AppEnum.InputOption5X3Y_ForNewTXM34_3 newTxm343 = (AppEnum.InputOption5X3Y_ForNewTXM34_3) gGkp61slNx.InputOption3;

                    if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                    
                    if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 3;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 1;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                    else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening)
                    {
                        otherConfigDataInfo.ALARM_RESET.Value = 2;
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
            }
            else if (tmp == AppEnum.WorkModeForAll.CANopen)
            {
                // CANopen sets the same CONTROL_MODE and OPERATION_MODE as SCL without automatic
                // execution, then packs the CAN settings into CANID.
                otherConfigDataInfo.CONTROL_MODE.Value = 21; //L2操作
                otherConfigDataInfo.OPERATION_MODE.Value = 2; //伺服操作模式,即使用Q程序进行逻辑控制

                otherConfigDataInfo.CANID.Value = this.vLoWaB7jPO.NodeID;
                // CANID holds the node ID plus 256 times the bit-rate enum value, which places the
                // bit rate above the low byte. Example: node ID 5 with bit-rate value 3 gives 5 +
                // 3 * 256 = 773. The two parts stay separate only while the node ID is below 256.
                otherConfigDataInfo.CANID.Value += (int)(AppEnum.CANopenBitRate)this.vLoWaB7jPO.BitRate * 256;

                AppEnum.InputOption5X3Y_ForNewTXM34_3 newTxm343 = (AppEnum.InputOption5X3Y_ForNewTXM34_3)gGkp61slNx.InputOption3;
                // This uses the same servo-enable and alarm-reset mapping as the torque branch.
                if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3; //RESET_ALARM_NU
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3; //SERVO_ENABLE_NU
                }

                if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3; //RESET_ALARM_NU
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2; //SERVO_ENABLE_CL
                }
                else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 3; //RESET_ALARM_NU
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1; //SERVO_ENABLE_OP
                }
                else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 1; //RESET_ALARM_CL
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3; //SERVO_ENABLE_NU
                }
                else if (newTxm343 == AppEnum.InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 2; //RESET_ALARM_OP
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3; //SERVO_ENABLE_NU
                }
            }

            #region 输出常用组态
            // The output section runs for every work mode, including one that matched no branch
            // above. ALARM_OUTPUT and MOTION_OUTPUT1 share output 1: each choice gives a real code
            // to one of them and 3 to the other, and an unlisted choice gives 3 to both. If
            // EnumOutputOption1 is another enum type, neither field is written.
            if (gGkp61slNx.EnumOutputOption1 == typeof(AppEnum.OutputOption5X3Y_NewTXM34_1))
            {
                AppEnum.OutputOption5X3Y_NewTXM34_1 newTxm341 = (AppEnum.OutputOption5X3Y_NewTXM34_1)gGkp61slNx.OutputOption1;

                // The outer test groups the two fault choices so that one MOTION_OUTPUT1
                // assignment covers both. The inner test then picks 1 for closed and 2 for open.
                if (newTxm341 == AppEnum.OutputOption5X3Y_NewTXM34_1.ClosedOnFault ||
                    newTxm341 == AppEnum.OutputOption5X3Y_NewTXM34_1.OpenOnFault)
                {
                    if (newTxm341 == AppEnum.OutputOption5X3Y_NewTXM34_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1; //ALM_CL
                    }
                    else if (newTxm341 == AppEnum.OutputOption5X3Y_NewTXM34_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2; //ALM_OP
                    }

                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3; //OUTPUT_NU
                }
                else if (newTxm341 == AppEnum.OutputOption5X3Y_NewTXM34_1.ClosedWhenInStaticPositionError)
                {
                    // The position-window codes are the same for all three outputs. The static
                    // window gives 2 when closed and 1 when open, and the dynamic window gives 9
                    // when closed and 10 when open.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 2; //IN_POS_CL
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3; //OUTPUT_NU
                }
                else if (newTxm341 == AppEnum.OutputOption5X3Y_NewTXM34_1.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 1; //IN_POS_OP
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3; //OUTPUT_NU
                }
                else if (newTxm341 == AppEnum.OutputOption5X3Y_NewTXM34_1.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 9; //COMMAND_POS_CL
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3; //OUTPUT_NU
                }
                else if (newTxm341 == AppEnum.OutputOption5X3Y_NewTXM34_1.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 10; //COMMAND_POS_OP
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3; //OUTPUT_NU
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3; //OUTPUT_NU
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3; //OUTPUT_NU
                }
            }

            // BRAKE_OUTPUT and MOTION_OUTPUT2 share output 2 in the same way. Brake release gives
            // 1 when closed and 2 when open, and the position choices use the same codes as output
            // 1. An unlisted choice gives 3 to both fields.
            if (gGkp61slNx.EnumOutputOption2 == typeof(AppEnum.OutputOption5X3Y_NewTXM34_2))
            {
                AppEnum.OutputOption5X3Y_NewTXM34_2 newTxm342 = (AppEnum.OutputOption5X3Y_NewTXM34_2)gGkp61slNx.OutputOption2;

                if (newTxm342 == AppEnum.OutputOption5X3Y_NewTXM34_2.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 1; //BRAKE_CL
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3; //OUTPUT_NU
                }
                else if (newTxm342 == AppEnum.OutputOption5X3Y_NewTXM34_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 2; //BRAKE_OP
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3; //OUTPUT_NU
                }
                else if (newTxm342 == AppEnum.OutputOption5X3Y_NewTXM34_2.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 2; //IN_POS_CL
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3; //OUTPUT_NU
                }
                else if (newTxm342 == AppEnum.OutputOption5X3Y_NewTXM34_2.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3; //OUTPUT_NU
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 1; //IN_POS_OP
                }
                else if (newTxm342 == AppEnum.OutputOption5X3Y_NewTXM34_2.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3; //OUTPUT_NU
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 9; //COMMAND_POS_CL
                }
                else if (newTxm342 == AppEnum.OutputOption5X3Y_NewTXM34_2.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3; //OUTPUT_NU
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 10; //COMMAND_POS_OP
                }
                else
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3; //OUTPUT_NU
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3; //OUTPUT_NU
                }
            }

            // Output 3 feeds only MOTION_OUTPUT3, so no partner field is set to 3. If
            // EnumOutputOption3 is another enum type, MOTION_OUTPUT3 keeps its earlier value.
            if (gGkp61slNx.EnumOutputOption3 == typeof(AppEnum.OutputOption5X3Y_NewTXM34_3))
            {
                AppEnum.OutputOption5X3Y_NewTXM34_3 newTxm343 = (AppEnum.OutputOption5X3Y_NewTXM34_3)gGkp61slNx.OutputOption3;

                if (newTxm343 == AppEnum.OutputOption5X3Y_NewTXM34_3.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 9; //COMMAND_POS_CL
                }
                else if (newTxm343 == AppEnum.OutputOption5X3Y_NewTXM34_3.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 10; //COMMAND_POS_OP
                }
                else if (newTxm343 == AppEnum.OutputOption5X3Y_NewTXM34_3.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 2; //IN_POS_CL
                }
                else if (newTxm343 == AppEnum.OutputOption5X3Y_NewTXM34_3.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 1; //IN_POS_OP
                }
                else if (newTxm343 == AppEnum.OutputOption5X3Y_NewTXM34_3.TachOut)
                {
                    // For TachOut, the underlying integer of TachOutOption3 becomes the output
                    // code directly, with no mapping table in between.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(AppEnum.TachOutOption)this.gGkp61slNx.TachOutOption3;
                }
                else if (newTxm343 == AppEnum.OutputOption5X3Y_NewTXM34_3.TimingOut)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)11; //TIMING_COUNT
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 3; //OUTPUT_NU
                }
            }
            #endregion

            // True is returned whenever both guards passed, even if no mode branch or output type
            // matched and some fields kept their earlier values.
            return true;
        }

        #endregion
    }
}
