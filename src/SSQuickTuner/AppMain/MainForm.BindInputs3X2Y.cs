/*
 * Relabels and retypes the input option slots on three I/O settings panels so they match the
 * drive's current work mode and the torque, position and program settings. Each method first
 * returns if a control mode panel still has a null value. It then reads the work mode and walks an
 * if/else chain that sets a localized label and the enum type for a slot. An enum type is written
 * only when it differs from the current one. In the digital position cases, that switch also
 * resets the selected value to the mode's default, while a choice inside an unchanged type is
 * kept.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using System.Data.SqlTypes;
using ELLATRO.Comm;
using ELLATRO.Utility;
using System.Data.SqlClient;
using ELLATRO.ControlHelper;
using ELLATRO.Common;
using ZedGraph;


namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : BaseForm
    {
        // The control mode panels under the names the input binding code uses.
        private ControlModeTorque torqueControlType => lrtWspfZAC;
        /// <summary>
        /// Inside the binding methods, local variables named torqueControlType and
        /// positionControlType hide these properties. That is why the code writes this. whenever it
        /// means the panel rather than the enum value.
        /// </summary>
        private ControlModePosition positionControlType => DGKWE7ik8r;
        private ControlModeSCL qProgramControlMode => qVUWfjF3s4;

        #region 界面

        #region 绑定输入选项

        /// <summary>
        /// 绑定 三个I/O定义 X2Y输入选项
        /// </summary>
        public void BindInputOption3X2Y_TSMX08_STD_12()
        {
            // Both values are nullable and are cast to enums just below, where a null would throw.
            // So while either is unset, the method returns and leaves the labels and option types
            // of slots 1 and 2 untouched.
            if (this.torqueControlType.TorqueControlType == null || this.positionControlType.PositionControlType == null)
            {
                return;
            }
            WorkModeForAll workModeForAll = this.WorkMode;
            TorqueControlType torqueControlType = (ELLATRO.SSQuickTuner.Common.AppEnum.TorqueControlType)this.torqueControlType.TorqueControlType;
            PositionControlType positionControlType = (ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType)this.positionControlType.PositionControlType;

            // All three conditions must hold. A Torque mode with a zero analog input count on the
            // selected drive model, or with a non-analog torque type, matches neither the Velocity
            // nor the Position branch. It lands in the final else instead, which keeps the analog
            // type for slot 1 but labels slot 2 as the program execution signal.
            if (WorkMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Torque
                && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0
                && torqueControlType == ELLATRO.SSQuickTuner.Common.AppEnum.TorqueControlType.Analog)
            {
                //模拟力矩模式
                this.ioSettings3X2Y_TSMX08_STD.InputOption1Name = Localization.Get(794);//模拟量正转方向输入选项
                this.ioSettings3X2Y_TSMX08_STD.InputOption2Name = Localization.Get(795);//模拟量反转方向输入选项

                // The type is assigned only on a change, so calling this again in the same mode
                // does not write the slot's enum type a second time.
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 != typeof(InputOption3X1Y_1_105A))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 = typeof(InputOption3X1Y_1_105A);
                }
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 != typeof(InputOption3X1Y_2ForAnalogTorqueMode_105A))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 = typeof(InputOption3X1Y_2ForAnalogTorqueMode_105A);
                }
            }
            else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Velocity)
            {
                // In Velocity mode both slots are labeled as limit inputs, whatever the torque or
                // position settings are.
                this.ioSettings3X2Y_TSMX08_STD.InputOption1Name = Localization.Get(796);//正向限位
                this.ioSettings3X2Y_TSMX08_STD.InputOption2Name = Localization.Get(793);//反向限位
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 != typeof(InputOption3X1Y_1ForVelocityMode))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 = typeof(InputOption3X1Y_1ForVelocityMode);
                }
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 != typeof(InputOption3X1Y_2ForVelocityMode))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 = typeof(InputOption3X1Y_2ForVelocityMode);
                }
            }
            else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Position && positionControlType == ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType.Digital)
            {
                //脉冲加方向 脉冲 方向
                //CW + CCW  CW脉冲 CCW脉冲
                //AB 正交编码器 A脉冲 B脉冲
                ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType digitalSignalType = (ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType)this.positionControlType.DigitalSignalType;
                // Reached only for Position mode with a Digital control type. A Position mode with
                // any other control type goes to the final else. A signal type outside the three
                // values checked here changes neither labels nor types.
                if (digitalSignalType == ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType.PulseAndDirection)
                {
                    this.ioSettings3X2Y_TSMX08_STD.InputOption1Name = Localization.Get(802);//脉冲
                    this.ioSettings3X2Y_TSMX08_STD.InputOption2Name = Localization.Get(887);//脉冲方向
                    // Here, switching the enum type also sets the slot's value to the mode's
                    // default (Pulse for slot 1, Direction for slot 2), but only at the switch.
                    // For example, two calls in a row in pulse-and-direction mode set Pulse on the
                    // first call only. Any value chosen afterwards survives the second call.
                    if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionPulseDirectionMode))
                    {
                        this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionPulseDirectionMode);
                        this.ioSettings3X2Y_TSMX08_STD.InputOption1 = InputOption3X1Y_1ForPositionPulseDirectionMode.Pulse;
                    }
                    if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionPulseDirectionMode))
                    {
                        this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionPulseDirectionMode);
                        this.ioSettings3X2Y_TSMX08_STD.InputOption2 = InputOption3X1Y_2ForPositionPulseDirectionMode.Direction;
                    }
                }
                else if (digitalSignalType == ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType.CWAndCCW)
                {
                    this.ioSettings3X2Y_TSMX08_STD.InputOption1Name = Localization.Get(884);//CW脉冲
                    this.ioSettings3X2Y_TSMX08_STD.InputOption2Name = Localization.Get(885);//CCW脉冲
                    // The same switch-then-default pattern as the pulse-and-direction case, with
                    // CWPulse and CCWPulse as the defaults.
                    if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionCWCCWMode))
                    {
                        this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionCWCCWMode);
                        this.ioSettings3X2Y_TSMX08_STD.InputOption1 = InputOption3X1Y_1ForPositionCWCCWMode.CWPulse;
                    }
                    if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionCWCCWMode))
                    {
                        this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionCWCCWMode);
                        this.ioSettings3X2Y_TSMX08_STD.InputOption2 = InputOption3X1Y_2ForPositionCWCCWMode.CCWPulse;
                    }
                }
                else if (digitalSignalType == ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType.AorBQuadrature)
                {
                    this.ioSettings3X2Y_TSMX08_STD.InputOption1Name = Localization.Get(881);//A脉冲
                    this.ioSettings3X2Y_TSMX08_STD.InputOption2Name = Localization.Get(882);//B脉冲
                    // The same pattern for quadrature signals, with QuadratureAPulse and
                    // QuadratureBPulse as the defaults.
                    if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionABQuadratureMode))
                    {
                        this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionABQuadratureMode);
                        this.ioSettings3X2Y_TSMX08_STD.InputOption1 = InputOption3X1Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                    }
                    if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionABQuadratureMode))
                    {
                        this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionABQuadratureMode);
                        this.ioSettings3X2Y_TSMX08_STD.InputOption2 = InputOption3X1Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                    }
                }
            }
            else
            {
                // This branch catches every case not handled above: SCL, Torque without analog
                // input, Position with non-digital control, and any other work mode. Unlike the
                // digital position cases, it changes only the enum types and never sets a selected
                // value.
                this.ioSettings3X2Y_TSMX08_STD.InputOption1Name = Localization.Get(794);//模拟量正转方向输入选项
                this.ioSettings3X2Y_TSMX08_STD.InputOption2Name = Localization.Get(752);//程序执行信号
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 != typeof(InputOption3X1Y_1_105A))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption1 = typeof(InputOption3X1Y_1_105A);
                }
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 != typeof(InputOption3X1Y_2_105A))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption2 = typeof(InputOption3X1Y_2_105A);
                }
            }
        }

        /// <summary>
        /// 绑定 三个I/O定义 X1Y输入选项3
        /// </summary>
        public void BindInputOption3X1Y_3()
        {
            // Only the torque panel is checked. The position control type is never read in this
            // method, so a null there does not stop slot 3 from being bound.
            if (this.torqueControlType.TorqueControlType == null)
            {
                return;
            }
            WorkModeForAll workModeForAll = this.WorkMode;
            TorqueControlType torqueControlType = (ELLATRO.SSQuickTuner.Common.AppEnum.TorqueControlType)this.torqueControlType.TorqueControlType;

            // Slot 3 becomes an emergency stop input in Velocity mode. Position mode and the final
            // else both use the same enable label and type.
            if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Velocity)
            {
                this.ioSettings3X1Y.InputOption3Name = Localization.Get(827);//急停
                if (this.ioSettings3X1Y.EnumInputOption3 != typeof(InputOption3X1Y_3ForVelocityMode))
                {
                    this.ioSettings3X1Y.EnumInputOption3 = typeof(InputOption3X1Y_3ForVelocityMode);
                }
            }
            else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Position)
            {
                this.ioSettings3X1Y.InputOption3Name = Localization.Get(828);//使能
                if (this.ioSettings3X1Y.EnumInputOption3 != typeof(InputOption3X1Y_3))
                {
                    this.ioSettings3X1Y.EnumInputOption3 = typeof(InputOption3X1Y_3);
                }
            }
            else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.SCL && !this.qProgramControlMode.AutoExecuteQProgram)
            {
                //外部端子执行
                this.ioSettings3X1Y.InputOption3Name = Localization.Get(2560);//触发
                // The trigger type applies only in SCL mode when AutoExecuteQProgram is false.
                // With auto-execution on, SCL falls through to the else and gets the enable
                // option, the same as Position and Torque.
                if (this.ioSettings3X1Y.EnumInputOption3 != typeof(InputOption3X1Y_3ForSCLMode))
                {
                    this.ioSettings3X1Y.EnumInputOption3 = typeof(InputOption3X1Y_3ForSCLMode);
                }
            }
            else
            {
                // Torque mode always ends here, as do SCL with auto-execution on and any other
                // mode. Slot 3 is bound as enable.
                this.ioSettings3X1Y.InputOption3Name = Localization.Get(828);//使能
                if (this.ioSettings3X1Y.EnumInputOption3 != typeof(InputOption3X1Y_3))
                {
                    this.ioSettings3X1Y.EnumInputOption3 = typeof(InputOption3X1Y_3);
                }
            }
        }

        /// <summary>
        /// 绑定 IG IP输入选项3
        /// </summary>
        public void BindInputOption3X1Y_TSMX08_3()
        {
            // The same branch order and outcomes as BindInputOption3X1Y_3, applied to the
            // io3X1Y_TSMX08 panel instead of ioSettings3X1Y.
            if (this.torqueControlType.TorqueControlType == null)
            {
                return;
            }
            WorkModeForAll workModeForAll = this.WorkMode;
            TorqueControlType torqueControlType = (ELLATRO.SSQuickTuner.Common.AppEnum.TorqueControlType)this.torqueControlType.TorqueControlType;

            if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Velocity)
            {
                // Velocity mode maps slot 3 to the emergency stop option type, as on the other
                // panels.
                this.io3X1Y_TSMX08.InputOption3Name = Localization.Get(827);//急停
                if (this.io3X1Y_TSMX08.EnumInputOption3 != typeof(InputOption3X1Y_3ForVelocityMode))
                {
                    this.io3X1Y_TSMX08.EnumInputOption3 = typeof(InputOption3X1Y_3ForVelocityMode);
                }
            }
            else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Position)
            {
                this.io3X1Y_TSMX08.InputOption3Name = Localization.Get(828);//使能
                if (this.io3X1Y_TSMX08.EnumInputOption3 != typeof(InputOption3X1Y_3))
                {
                    this.io3X1Y_TSMX08.EnumInputOption3 = typeof(InputOption3X1Y_3);
                }
            }
            else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.SCL && !this.qProgramControlMode.AutoExecuteQProgram)
            {
                //外部端子执行
                this.io3X1Y_TSMX08.InputOption3Name = Localization.Get(2560);//触发
                // As in the other slot-3 methods, the trigger type depends on AutoExecuteQProgram
                // being false at the moment of the call. Toggling it later has no effect on this
                // panel until this method runs again.
                if (this.io3X1Y_TSMX08.EnumInputOption3 != typeof(InputOption3X1Y_3ForSCLMode))
                {
                    this.io3X1Y_TSMX08.EnumInputOption3 = typeof(InputOption3X1Y_3ForSCLMode);
                }
            }
            else
            {
                this.io3X1Y_TSMX08.InputOption3Name = Localization.Get(828);//使能
                if (this.io3X1Y_TSMX08.EnumInputOption3 != typeof(InputOption3X1Y_3))
                {
                    this.io3X1Y_TSMX08.EnumInputOption3 = typeof(InputOption3X1Y_3);
                }
            }
        }

        /// <summary>
        /// 绑定 TSMX08_STD 三个I/O定义 X2Y输入选项3
        /// </summary>
        public void BindInputOption3X2Y_TSMX08_STD_3()
        {
            // The same slot-3 logic again, for ioSettings3X2Y_TSMX08_STD, whose slots 1 and 2 are
            // bound by BindInputOption3X2Y_TSMX08_STD_12. That method also returns when the
            // position control type is null, but this one does not. So slot 3 here can be rebound
            // while slots 1 and 2 are left as they were.
            if (this.torqueControlType.TorqueControlType == null)
            {
                return;
            }
            WorkModeForAll workModeForAll = this.WorkMode;
            TorqueControlType torqueControlType = (ELLATRO.SSQuickTuner.Common.AppEnum.TorqueControlType)this.torqueControlType.TorqueControlType;

            if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Velocity)
            {
                this.ioSettings3X2Y_TSMX08_STD.InputOption3Name = Localization.Get(827);//急停
                // Slot 3 on this panel reuses the InputOption3X1Y enum types, the same ones bound
                // on the two other panels.
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption3 != typeof(InputOption3X1Y_3ForVelocityMode))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption3 = typeof(InputOption3X1Y_3ForVelocityMode);
                }
            }
            else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.Position)
            {
                this.ioSettings3X2Y_TSMX08_STD.InputOption3Name = Localization.Get(828);//使能
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption3 != typeof(InputOption3X1Y_3))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption3 = typeof(InputOption3X1Y_3);
                }
            }
            else if (workModeForAll == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.SCL && !this.qProgramControlMode.AutoExecuteQProgram)
            {
                //外部端子执行
                this.ioSettings3X2Y_TSMX08_STD.InputOption3Name = Localization.Get(2560);//触发
                // An SCL mode driven from the external terminal gets the trigger label (localized
                // text 2560) and the SCL-specific option type.
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption3 != typeof(InputOption3X1Y_3ForSCLMode))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption3 = typeof(InputOption3X1Y_3ForSCLMode);
                }
            }
            else
            {
                // The fallback gives slot 3 the enable label and the plain InputOption3X1Y_3 type,
                // matching the Position branch above.
                this.ioSettings3X2Y_TSMX08_STD.InputOption3Name = Localization.Get(828);//使能
                if (this.ioSettings3X2Y_TSMX08_STD.EnumInputOption3 != typeof(InputOption3X1Y_3))
                {
                    this.ioSettings3X2Y_TSMX08_STD.EnumInputOption3 = typeof(InputOption3X1Y_3);
                }
            }
        }
        #endregion

        #endregion
    }
}
