/*
 * Fills the IO-settings user controls on MainForm with caption text and the enum type behind each
 * input or output dropdown. It covers the STF layouts (3X2Y, 2X1Y, 5X2Y, 5X3Y, 8X4Y_STF) and the
 * first two inputs of the SSDC 8X4Y layout. Which captions and enums are chosen depends on
 * WorkMode, the control-mode user controls and BLL.AppSettings.CurrentSelectedDriveModelInfo.
 * These are read at call time, so that state must be set before a call. Each enum type is written
 * only when the control holds a different one, and any default selection is set only inside that
 * guard. The methods do not call one another.
 */
using System.IO;
using System.Windows.Forms;

using ZedGraph;
using log4net;

using ELLATRO.Comm;
using ELLATRO.WinControl;
using ELLATRO.Utility;


using DriveInfo = ELLATRO.SSQuickTuner.Common.DriveInfo;
using AppEnum = ELLATRO.SSQuickTuner.Common.AppEnum;
using WorkModeForAll = ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 软件mServo操作工具(应用于SSDC1/SSDC2)
    /// </summary>
    public partial class MainForm
    {
        #region STF4相关方法

        /// <summary>
        /// 设置输入定义STF3/STF4下拉列表的选项
        /// </summary>
        public void BindInputOption3X2Y_STF4Axis_3457()
        {
            // Snapshot of WorkMode used for the SCL test below. That test only matters when the
            // selected drive model reports IsRDrive_YN.
            WorkModeForAll workMode = this.WorkMode;

            // Inputs 3 and 4 get fixed DL40 captions whatever the mode or drive model. Each label
            // is passed as a Chinese/English pair to MyUtils.JudgeLanguage_Result.
            this.ucIOSettings3X2Y.InputOption3Name = MyUtils.JudgeLanguage_Result("驱动允许(DL40)", "Drive enable(DL40)");
            this.ucIOSettings3X2Y.InputOption4Name = MyUtils.JudgeLanguage_Result("紧急停止(DL40)", "EMGS(DL40)");
            // The Type is compared first so the enum type is written only when it differs. Calling
            // this method again therefore leaves an already matching control unchanged.
            if (this.ucIOSettings3X2Y.EnumInputOption3 != typeof(AppEnum.InputOption8X4Y_STF_3_WithDL40))
            {
                this.ucIOSettings3X2Y.EnumInputOption3 = typeof(AppEnum.InputOption8X4Y_STF_3_WithDL40);
            }
            if (this.ucIOSettings3X2Y.EnumInputOption4 != typeof(AppEnum.InputOption8X4Y_STF_4_WithDL40))
            {
                this.ucIOSettings3X2Y.EnumInputOption4 = typeof(AppEnum.InputOption8X4Y_STF_4_WithDL40);
            }
            // Input 5 is rebound only for drive models with IsRDrive_YN set. For any other model
            // it keeps whatever caption and enum type it already had.
            if (BLL.AppSettings.CurrentSelectedDriveModelInfo != null && BLL.AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
            {
                // The SCL-specific input-5 list is offered only in SCL mode with
                // AutoExecuteQProgram off. Any other work mode, or SCL with auto execution on,
                // gets the plain list. Example: WorkMode SCL with AutoExecuteQProgram true gives
                // "Not used(DL40)" with InputOption8X4Y_STF_5.
                if (workMode == WorkModeForAll.SCL && !this.ucControlModeSCL_L.AutoExecuteQProgram)
                {
                    this.ucIOSettings3X2Y.InputOption5Name = MyUtils.JudgeLanguage_Result("开始位置渡越(DL40)", "Start Position Crossing(DL40)");
                    if (this.ucIOSettings3X2Y.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode))
                    {
                        this.ucIOSettings3X2Y.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode);
                    }
                }
                else
                {
                    this.ucIOSettings3X2Y.InputOption5Name = MyUtils.JudgeLanguage_Result("未使用(DL40)", "Not used(DL40)");
                    if (this.ucIOSettings3X2Y.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_STF_5))
                    {
                        this.ucIOSettings3X2Y.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5);
                    }
                }
                // Clearing input 7's enum type makes the type guards below see a mismatch. An
                // EtherCAT or Ethernet model then rebinds input 7 and resets its selected value to
                // the default. A model with neither flag is left with no input-7 enum.
                this.ucIOSettings3X2Y.EnumInputOption7 = null;
            }
            // Input 7 is handled for every non-null model, not only IsRDrive_YN ones. EtherCAT
            // takes precedence when both EtherCAT and Ethernet flags are set.
            if (BLL.AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                if (BLL.AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    this.ucIOSettings3X2Y.InputOption7Name = MyUtils.JudgeLanguage_Result("探针(DLE8)", "Touch Probe(DLE8)");
                    if (this.ucIOSettings3X2Y.EnumInputOption7 != typeof(AppEnum.InputOption8X4Y_STF_7ForEtherCAT))
                    {
                        this.ucIOSettings3X2Y.EnumInputOption7 = typeof(AppEnum.InputOption8X4Y_STF_7ForEtherCAT);
                        // The TouchProb default is set only when the enum type was just changed.
                        // An existing selection therefore survives repeated calls unless the null
                        // reset above ran.
                        this.ucIOSettings3X2Y.InputOption7 = AppEnum.InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                    }
                }
                else if (BLL.AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
                {
                    this.ucIOSettings3X2Y.InputOption7Name = MyUtils.JudgeLanguage_Result("未使用(DLE8)", "Not used(DLE8)");
                    if (this.ucIOSettings3X2Y.EnumInputOption7 != typeof(AppEnum.InputOption8X4Y_STF_7))
                    {
                        this.ucIOSettings3X2Y.EnumInputOption7 = typeof(AppEnum.InputOption8X4Y_STF_7);
                        // Same pattern as the EtherCAT branch, with NotUsed as the default. When
                        // the model has neither flag, input 7's caption and list stay as they
                        // were.
                        this.ucIOSettings3X2Y.InputOption7 = AppEnum.InputOption8X4Y_STF_7.NotUsed;
                    }
                }
            }
        }

        /// <summary>
        /// 设置输出选项2*1Y的输出选项
        /// </summary>
        public void BindOutputOption2X1Y_STF()
        {
            // The 2X1Y layout has one configurable output here. Only its caption and enum type are
            // set, with no default value.
            this.ucIOSettings2X1Y.OutputOption1Name = MyUtils.JudgeLanguage_Result("串口用RS-RTS", "RS RTS of Commport");
            if (this.ucIOSettings2X1Y.EnumOutputOption1 != typeof(AppEnum.OutputOption2X1Y_STF_1))
            {
                this.ucIOSettings2X1Y.EnumOutputOption1 = typeof(AppEnum.OutputOption2X1Y_STF_1);
            }
        }

        /// <summary>
        /// 设置输出选项5*2Y的输出选项
        /// </summary>
        public void BindOutputOption5X2Y_STF()
        {
            // Outputs 1 and 2 of the 5X2Y layout reuse the STF enums also bound by
            // BindOutputOption8X4Y_STF. No selected value is assigned, so the control keeps its
            // current one.
            this.ucIOSettings5X2Y.OutputOption1Name = MyUtils.JudgeLanguage_Result("驱动报警(DO1)", "Driver Alarm(DO1)");
            this.ucIOSettings5X2Y.OutputOption2Name = MyUtils.JudgeLanguage_Result("设备抱闸(DO2)", "Brake(DO2)");
            if (this.ucIOSettings5X2Y.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                this.ucIOSettings5X2Y.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_STF_1);
            }
            if (this.ucIOSettings5X2Y.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_STF_2))
            {
                this.ucIOSettings5X2Y.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_STF_2);
            }
        }

        /// <summary>
        /// 设置输出选项5*3Y的输出选项
        /// </summary>
        public void BindOutputOption5X3Y_STF4Axis()
        {
            // Differs from the 5X2Y binding in two ways. Output 2 uses the four-axis enum,
            // captioned brake or BEMF, and output 3 is added for READY/enable.
            this.ucIOSettings5X3Y.OutputOption1Name = MyUtils.JudgeLanguage_Result("驱动报警(DO1)", "Driver Alarm(DO1)");
            this.ucIOSettings5X3Y.OutputOption2Name = MyUtils.JudgeLanguage_Result("设备抱闸/驱动BEMF(DO2)", "Brake/Driver Emf(DO2)");
            this.ucIOSettings5X3Y.OutputOption3Name = MyUtils.JudgeLanguage_Result("就绪/使能(DO3)", "READY/Driver Enable(DO3)");
            if (this.ucIOSettings5X3Y.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                this.ucIOSettings5X3Y.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_STF_1);
            }
            if (this.ucIOSettings5X3Y.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_STF4Axis_2))
            {
                this.ucIOSettings5X3Y.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_STF4Axis_2);
            }
            if (this.ucIOSettings5X3Y.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_STF_3))
            {
                this.ucIOSettings5X3Y.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_STF_3);
            }
        }

        /// <summary>
        /// 设置输出选项3*2Y的输出选项
        /// </summary>
        public void BindOutputOption3X2Y_STF4Axis()
        {
            // Uses the same output-1 and output-2 enums as the 5X3Y four-axis binding, applied to
            // the 3X2Y control. That control's inputs are set by
            // BindInputOption3X2Y_STF4Axis_3457.
            this.ucIOSettings3X2Y.OutputOption1Name = MyUtils.JudgeLanguage_Result("驱动报警(DO1)", "Driver Alarm(DO1)");
            this.ucIOSettings3X2Y.OutputOption2Name = MyUtils.JudgeLanguage_Result("设备抱闸/驱动BEMF(DO2)", "Brake/Driver Emf(DO2)");
            if (this.ucIOSettings3X2Y.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                this.ucIOSettings3X2Y.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_STF_1);
            }
            if (this.ucIOSettings3X2Y.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_STF4Axis_2))
            {
                this.ucIOSettings3X2Y.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_STF4Axis_2);
            }
        }

        /// <summary>
        /// 设置输入输出选项8*4Y_STF的输出选项
        /// </summary>
        public void BindOutputOption8X4Y_STF()
        {
            // Each of the four outputs of the 8X4Y_STF control gets its own STF enum, in step with
            // the DO1 to DO4 captions.
            this.ucIOSettings8X4Y_STF.OutputOption1Name = MyUtils.JudgeLanguage_Result("驱动报警(DO1)", "Driver Alarm(DO1)");
            this.ucIOSettings8X4Y_STF.OutputOption2Name = MyUtils.JudgeLanguage_Result("设备抱闸(DO2)", "Brake(DO2)");
            this.ucIOSettings8X4Y_STF.OutputOption3Name = MyUtils.JudgeLanguage_Result("就绪/使能(DO3)", "READY/Driver Enable(DO3)");
            this.ucIOSettings8X4Y_STF.OutputOption4Name = MyUtils.JudgeLanguage_Result("电机定位(DO4)", "In Position(DO4)");
            if (this.ucIOSettings8X4Y_STF.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                this.ucIOSettings8X4Y_STF.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_STF_1);
            }
            if (this.ucIOSettings8X4Y_STF.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_STF_2))
            {
                this.ucIOSettings8X4Y_STF.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_STF_2);
            }
            if (this.ucIOSettings8X4Y_STF.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_STF_3))
            {
                this.ucIOSettings8X4Y_STF.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_STF_3);
            }
            if (this.ucIOSettings8X4Y_STF.EnumOutputOption4 != typeof(AppEnum.OutputOption8X4Y_STF_4))
            {
                this.ucIOSettings8X4Y_STF.EnumOutputOption4 = typeof(AppEnum.OutputOption8X4Y_STF_4);
            }
        }

        #endregion

        #region SSDC相关方法

        /// <summary>
        /// 设置输入输出选项8*4Y_SSDCS的输入选项
        /// </summary>
        public void BindInputOption8X4Y_SSDC_12()
        {
            // The mode and the torque control type are both read up front. The torque type is cast
            // even when the mode is not Torque, but only the first branch uses it.
            WorkModeForAll workMode = this.WorkMode;
            AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType)this.ucControlModeTorque_LRT.TorqueControlType;

            // && evaluates left to right, so CurrentSelectedDriveModelInfo is read only when
            // WorkMode is Torque. Torque counts as analog only with at least one analog input and
            // an Analog torque control type. Otherwise Torque falls to the final else with the
            // NotUsed lists.
            if (this.WorkMode == WorkModeForAll.Torque && BLL.AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 && torqueControlType == AppEnum.TorqueControlType.Analog)
            {
                this.ucIOSettings8X4Y.InputOption1Name = MyUtils.JudgeLanguage_Result("模拟输入/脉冲计数方向(DI1)", "Analog/Direction(DI1)");
                this.ucIOSettings8X4Y.InputOption2Name = MyUtils.JudgeLanguage_Result("模拟输入/驱动使能(DI2)", "Analog/Drive Enable(DI2)");
                if (this.ucIOSettings8X4Y.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1))
                {
                    this.ucIOSettings8X4Y.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1);
                    // NotUsed is chosen for DI1 only when its list type changes. DI2's
                    // analog-torque list gets no default, so its selection is not assigned here.
                    this.ucIOSettings8X4Y.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1.NotUsed;
                }
                if (this.ucIOSettings8X4Y.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode))
                {
                    this.ucIOSettings8X4Y.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2_ForAnalogTorqueMode);
                }
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                // Velocity mode preselects Direction on DI2 when that list is newly bound. DI1's
                // list is swapped without assigning a value.
                this.ucIOSettings8X4Y.InputOption1Name = MyUtils.JudgeLanguage_Result("正转/模拟输入(DI1)", "Clockwise and Cock Anticlockwise/Analog Input(DI1)");
                this.ucIOSettings8X4Y.InputOption2Name = MyUtils.JudgeLanguage_Result("驱动使能/方向(DI2)", "Drive Enable/Direction(DI2)");
                if (this.ucIOSettings8X4Y.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1_ForVelocityMode))
                {
                    this.ucIOSettings8X4Y.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1_ForVelocityMode);
                }
                if (this.ucIOSettings8X4Y.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2_ForVelocityMode))
                {
                    this.ucIOSettings8X4Y.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2_ForVelocityMode);
                    this.ucIOSettings8X4Y.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForVelocityMode.Direction;
                }
            }
            else if (workMode == WorkModeForAll.Position)
            {
                // Both position settings are cast from the position control to AppEnum types.
                // PositionControlType is tested first, so the digital signal type only matters for
                // non-analog position control.
                AppEnum.PositionControlType PositionControlType = (AppEnum.PositionControlType)this.ucControlModePosition_LPT.PositionControlType;
                AppEnum.DigitalSignalType pulseInputMode = (AppEnum.DigitalSignalType)this.ucControlModePosition_LPT.DigitalSignalType;

                // Analog position control uses the same NotUsed lists and defaults as the fallback
                // branch at the end.
                if (PositionControlType == AppEnum.PositionControlType.Analog)
                {
                    this.ucIOSettings8X4Y.InputOption1Name = MyUtils.JudgeLanguage_Result("模拟输入/脉冲计数方向(DI1)", "Analog/Direction(DI1)");
                    this.ucIOSettings8X4Y.InputOption2Name = MyUtils.JudgeLanguage_Result("模拟输入/驱动使能(DI2)", "Analog/Drive Enable(DI2)");
                    if (this.ucIOSettings8X4Y.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1))
                    {
                        this.ucIOSettings8X4Y.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1);
                        this.ucIOSettings8X4Y.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1.NotUsed;
                    }
                    if (this.ucIOSettings8X4Y.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2))
                    {
                        this.ucIOSettings8X4Y.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2);
                        this.ucIOSettings8X4Y.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2.NotUsed;
                    }
                }
                else
                {
                    // Each pulse format pairs a DI1 list with a DI2 list and preselects a signal
                    // on each. Example: DigitalSignalType CWAndCCW sets DI1 to CWPulse and DI2 to
                    // CCWPulse, when their enum types were not already those lists.
                    if (pulseInputMode == AppEnum.DigitalSignalType.PulseAndDirection)
                    {
                        this.ucIOSettings8X4Y.InputOption1Name = MyUtils.JudgeLanguage_Result("脉冲/模拟输入(DI1)", "Pulse/Analog(DI1)");
                        this.ucIOSettings8X4Y.InputOption2Name = MyUtils.JudgeLanguage_Result("驱动使能/方向(DI2)", "Drive Enable/Direction(DI2)");
                        if (this.ucIOSettings8X4Y.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionPulseDirectionMode))
                        {
                            this.ucIOSettings8X4Y.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionPulseDirectionMode);
                            this.ucIOSettings8X4Y.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1_ForPositionPulseDirectionMode.Pulse;
                        }
                        if (this.ucIOSettings8X4Y.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionPulseDirectionMode))
                        {
                            this.ucIOSettings8X4Y.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionPulseDirectionMode);
                            this.ucIOSettings8X4Y.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForPositionPulseDirectionMode.Direction;
                        }
                    }
                    else if (pulseInputMode == AppEnum.DigitalSignalType.CWAndCCW)
                    {
                        this.ucIOSettings8X4Y.InputOption1Name = MyUtils.JudgeLanguage_Result("脉冲/模拟输入(DI1)", "Pulse/Analog(DI1)");
                        this.ucIOSettings8X4Y.InputOption2Name = MyUtils.JudgeLanguage_Result("驱动使能/正转(DI2)", "Drive Enable/CW(DI2)");
                        if (this.ucIOSettings8X4Y.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionCWCCWMode))
                        {
                            this.ucIOSettings8X4Y.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionCWCCWMode);
                            this.ucIOSettings8X4Y.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1_ForPositionCWCCWMode.CWPulse;
                        }
                        if (this.ucIOSettings8X4Y.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionCWCCWMode))
                        {
                            this.ucIOSettings8X4Y.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionCWCCWMode);
                            this.ucIOSettings8X4Y.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else if (pulseInputMode == AppEnum.DigitalSignalType.AorBQuadrature)
                    {
                        // A DigitalSignalType other than these three matches no branch. DI1 and
                        // DI2 then keep their current captions and lists.
                        this.ucIOSettings8X4Y.InputOption1Name = MyUtils.JudgeLanguage_Result("脉冲/模拟输入(DI1)", "Pulse/Analog(DI1)");
                        this.ucIOSettings8X4Y.InputOption2Name = MyUtils.JudgeLanguage_Result("驱动使能/相位B(DI2)", "Drive Enable/Quadrature B(DI2)");
                        if (this.ucIOSettings8X4Y.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionABQuadratureMode))
                        {
                            this.ucIOSettings8X4Y.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1_ForPositionABQuadratureMode);
                            this.ucIOSettings8X4Y.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1_ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (this.ucIOSettings8X4Y.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionABQuadratureMode))
                        {
                            this.ucIOSettings8X4Y.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2_ForPositionABQuadratureMode);
                            this.ucIOSettings8X4Y.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2_ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                    }
                }
            }
            else
            {
                // Reached for any mode other than Velocity and Position, such as SCL, and for
                // Torque without the analog conditions. Both inputs get NotUsed defaults when
                // their lists change.
                this.ucIOSettings8X4Y.InputOption1Name = MyUtils.JudgeLanguage_Result("模拟输入/脉冲计数方向(DI1)", "Analog/Direction(DI1)");
                this.ucIOSettings8X4Y.InputOption2Name = MyUtils.JudgeLanguage_Result("模拟输入/驱动使能(DI2)", "Analog/Drive Enable(DI2)");
                if (this.ucIOSettings8X4Y.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SSDC_1))
                {
                    this.ucIOSettings8X4Y.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SSDC_1);
                    this.ucIOSettings8X4Y.InputOption1 = AppEnum.InputOption8X4Y_SSDC_1.NotUsed;
                }
                if (this.ucIOSettings8X4Y.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SSDC_2))
                {
                    this.ucIOSettings8X4Y.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SSDC_2);
                    this.ucIOSettings8X4Y.InputOption2 = AppEnum.InputOption8X4Y_SSDC_2.NotUsed;
                }
            }
        }

        #endregion     
    }
}
