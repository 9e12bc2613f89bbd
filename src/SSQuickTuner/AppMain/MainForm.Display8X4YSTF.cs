/*
 * Fills the input and output selectors of several I/O layouts (8X4Y STF, 2X1Y STF, 5X3Y four-axis,
 * 5X2Y and others) from an OtherConfigDataInfo. The work mode and the drive model in AppSettings
 * decide which option enum each stored code maps to. The grouped Display methods only call
 * per-pair helpers in a fixed order. The output methods map ALARM_OUTPUT, BRAKE_OUTPUT and
 * MOTION_OUTPUT codes to choices, then call the matching changed handlers with null arguments.
 * Most branches first check the enum type a selector holds and skip it when the type does not
 * match, so the panels must already carry their option types.
 */
#region Using directives

using System;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using log4net.Appender;

using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

using ZedGraph;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
	/// <summary>
	/// 应用程序主窗口
	/// </summary>
	public partial class MainForm : BaseForm
	{
        // The SCL control mode panel, whose Q program option changes the input choices.
        private ControlModeSCL gpControlMode => qVUWfjF3s4;

        // The output handlers of the 5X3Y_SSDC4Axis and 5X2Y_SSDCJ panels under the names their
        // display methods call.
        private void gpControlO5X3Y_OutputOption1Changed(object sender, EventArgs e) => _IOutputOption1_Changed(sender, e);
        /// <summary>
        /// Forwards the 5X3Y output 2 change to _IOutputOption2_Changed with the caller's arguments
        /// unchanged, including the nulls passed by the display method.
        /// </summary>
        private void gpControlO5X3Y_OutputOption2Changed(object sender, EventArgs e) => _IOutputOption2_Changed(sender, e);
        /// <summary>
        /// Forwards the 5X3Y output 3 change to _IOutputOption3_Changed the same way.
        /// </summary>
        private void gpControlO5X3Y_OutputOption3Changed(object sender, EventArgs e) => _IOutputOption3_Changed(sender, e);
        /// <summary>
        /// The 5X2Y panel's aliases forward to OutputOption1Changed and OutputOption2Changed, not
        /// to the underscored handlers used for 5X3Y.
        /// </summary>
        private void gpvOption_OutputOption1Changed(object sender, EventArgs e) => OutputOption1Changed(sender, e);
        private void gpvOption_OutputOption2Changed(object sender, EventArgs e) => OutputOption2Changed(sender, e);

        // Called after the 2X1Y outputs are shown; nothing in these sources says what it switches,
        // so it changes nothing.
        private void btnExternalToolSwitching_STF2X1Y_Click(object sender, EventArgs e)
        {
        }

        #region 设置8X4Y控件默认值

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_STF_56(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Input 5 depends on the work mode. EtherCAT uses emergency-stop or plain options,
            // chosen by drive model. SCL uses servo-enable options that differ with automatic Q
            // program execution. Every other mode casts SERVO_ENABLE straight.
            switch (this.WorkMode)
            {
                case WorkModeForAll.SCL:
                case WorkModeForAll.EtherCat:
                    {
                        // SCL and EtherCAT share this case block; this check splits them, so the
                        // else branch below is SCL only.
                        if (this.WorkMode == WorkModeForAll.EtherCat)
                        {
                            //TX系列或F4驱动器关断使能有软件使能，这里设置为NotUsed
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("F4") || AppSettings.IsSTFLaterThan100H)
                            {
                                #region F4驱动器关断使能

                                //STF-UM、STF-CLM不支持急停，没有SW使能命令
                                //其他驱动器在DI.EMERGENCY_STOP_MI值为0时，设置为NotUsed
                                if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN == false)
                                {
                                    // On drives without USB support, EMERGENCY_STOP_MI 1 shows
                                    // emergency stop when closed, 2 shows it when open, and any
                                    // other value shows not used.
                                    if (otherConfigDataInfo.EMERGENCY_STOP_MI.Value == 1)
                                    {
                                        this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                                    }
                                    else if (otherConfigDataInfo.EMERGENCY_STOP_MI.Value == 2)
                                    {
                                        this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                                    }
                                    else
                                    {
                                        this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed;
                                    }
                                }
                                else
                                {
                                    // Drives with SupportUSB_YN set use the plain EtherCAT enum
                                    // and always show input 5 as not used, whatever the data
                                    // holds.
                                    this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT.NotUsed;
                                }

                                #endregion F4驱动器关断使能
                            }
                            else
                            {
                                // EtherCAT drives that are neither F4 series nor STF later than
                                // 100H also show input 5 as not used, with the plain EtherCAT
                                // enum.
                                this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT.NotUsed;
                            }
                        }
                        else
                        {
                            //判断是否自动执行QProgram程序
                            if (this.gpControlMode.AutoExecuteQProgram == false)
                            {
                                #region 不自动执行QProgram程序

                                // Without automatic Q program execution, SERVO_ENABLE 1 and 2 map
                                // to servo on when open and servo on when closed, using the
                                // SCL-mode enum.
                                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                                {
                                    this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                                }
                                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                                {
                                    this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                                }
                                else
                                {
                                    //做以下设置目的是为了重新加载输入输出选项，以确保label与tip显示文本的正确性
                                    if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                                    {
                                        this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                                    }
                                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                                    {
                                        this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                                    }
                                    else
                                    {
                                        // Operation modes 2 and 8 show NotUsedServoOn, 5 and 10
                                        // show NotUsedServoOff; any other mode leaves input 5
                                        // unchanged.
                                        if ((otherConfigDataInfo.OPERATION_MODE.Value == 2
                                            || otherConfigDataInfo.OPERATION_MODE.Value == 8))
                                        {
                                            this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                                        }
                                        else if (otherConfigDataInfo.OPERATION_MODE.Value == 5
                                           || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                                        {
                                            this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                                        }
                                    }

                                }

                                #endregion 不自动执行QProgram程序
                            }
                            else
                            {
                                #region 自动执行QProgram程序

                                // With automatic Q program execution the plain STF input 5 enum is
                                // used. Any SERVO_ENABLE other than 1 or 2 shows NotUsed, and
                                // OPERATION_MODE is not consulted.
                                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                                {
                                    this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenOpen;
                                }
                                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                                {
                                    this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenClosed;
                                }
                                else
                                {
                                    this.gpInputOption1.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                                }

                                #endregion 自动执行QProgram程序
                            }
                        }
                        break;
                    }
                default:
                    // Outside SCL and EtherCAT modes the stored SERVO_ENABLE value is cast
                    // straight to the SS enum, so the enum members must keep the drive's numeric
                    // codes.
                    this.gpInputOption1.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;
                    break;
            }

            // Input 6 is set from ALARM_RESET in every work mode, after the mode-specific input 5
            // handling.
            this.gpInputOption1.InputOption6 = (InputOption8X4Y_SS_6)otherConfigDataInfo.ALARM_RESET.Value;
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_STF_78(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Inputs 7 and 8 take real choices only under EtherCAT; every other work mode resets
            // them to not used.
            switch (this.WorkMode)
            {
                case WorkModeForAll.EtherCat:
                    {
                        // The option type and its TouchProb default are set only when the selector
                        // holds a different enum type, so a selection already made under the
                        // EtherCAT type is kept on later reloads.
                        if (this.gpInputOption1.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                        {
                            this.gpInputOption1.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                            // TouchProb is only the default when the type is switched. Input 7
                            // never reads a value from otherConfigDataInfo.
                            this.gpInputOption1.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                        }

                        //STF-UM、STF-CLM
                        if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN == true)
                        {
                            // USB-capable drives cast EMERGENCY_STOP directly to the
                            // emergency-stop enum on every call, without checking or setting
                            // EnumInputOption8 first.
                            this.gpInputOption1.InputOption8 = (InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)otherConfigDataInfo.EMERGENCY_STOP.Value;
                        }
                        else
                        {
                            // Other drives keep their current input 8 choice while the selector
                            // already holds the plain EtherCAT type. Otherwise the type switches
                            // and the value defaults to TouchProb.
                            if (this.gpInputOption1.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT))
                            {
                                this.gpInputOption1.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT);
                                this.gpInputOption1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT.TouchProb;
                            }

                        }
                    }
                    break;
                // Outside EtherCAT, inputs 7 and 8 are always shown as not used.
                default:
                    // These assign plain STF NotUsed values without setting EnumInputOption7 or
                    // EnumInputOption8 first.
                    this.gpInputOption1.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    this.gpInputOption1.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                    break;
            }
        }

        #endregion 设置8X4Y控件默认值


        #region 设置2X1Y控件默认值

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption2X1Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Inputs are only filled when the 2X1Y group currently uses the STF option type, so
            // other layouts are left untouched.
            if (this.gpIO2X1Y.EnumInputOption1 == typeof(InputOption2X1Y_STF_1))
            {
                // Both limit inputs take the same DEFINE_LIMITS value, so InputOption2X1Y_STF_2
                // must share the numeric codes of InputOption2X1Y_STF_1; an undefined value shows
                // both as not used.
                if (Enum.IsDefined(typeof(InputOption2X1Y_STF_1), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.gpIO2X1Y.InputOption1 = (InputOption2X1Y_STF_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.gpIO2X1Y.InputOption2 = (InputOption2X1Y_STF_2)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.gpIO2X1Y.InputOption1 = InputOption2X1Y_STF_1.NotUsed;
                    this.gpIO2X1Y.InputOption2 = InputOption2X1Y_STF_2.NotUsed;
                }
            }

        }

        /// <summary>
        /// 设置输出选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayOutputOption2X1Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Output 1 is filled only when the 2X1Y group holds the STF output type; otherwise it
            // keeps its value. The switching button handler below runs in either case.
            if (this.gpIO2X1Y.EnumOutputOption1 == typeof(OutputOption2X1Y_STF_1))
            {
                // BRAKE_OUTPUT 1 means closed to release the brake, 2 means open to release it,
                // any other value not used.
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    this.gpIO2X1Y.OutputOption1 = OutputOption2X1Y_STF_1.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    this.gpIO2X1Y.OutputOption1 = OutputOption2X1Y_STF_1.OpenToReleaseBrake;
                }
                else
                {
                    this.gpIO2X1Y.OutputOption1 = OutputOption2X1Y_STF_1.NotUsed;
                }
            }
            //根据转接口板类型显示外部工具切换按钮（执行切换命令）图片
            this.btnExternalToolSwitching_STF2X1Y_Click(null, null);
        }

        #endregion 设置2X1Y控件默认值


        #region 设置8X4Y、5X2Y控件默认值

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption8X4Y_SS_12(otherConfigDataInfo);
            // The four input pairs run in a fixed order (1/2, 3/4, 5/6, 7/8), and each reads the
            // same data.
            this.DisplayInputOption8X4Y_SS_34(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_SS_56(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_SS_78(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption8X4Y_SSDC_12(otherConfigDataInfo);
            // The SSDC layout uses its own four pair helpers in the same order as the SS layout.
            this.DisplayInputOption8X4Y_SSDC_34(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_SSDC_56(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_SSDC_78(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption4X3Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption4X3Y_SSDC_1234(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption5X2Y_SSDCH_J_IO(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption5X2Y_SSDCH_J_34578(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输出选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayOutputOption5X3Y_SSDC4Axis_IO(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Output 1 is filled only when the 5X3Y panel holds the SSDC output 1 type. For
            // example, ALARM_OUTPUT 0 with MOTION_OUTPUT1 2 shows ClosedWhenInStaticPositionError.
            if (gpControlO5X3Y.EnumOutputOption1 == typeof(OutputOption8X4Y_SSDC_1))
            {
                // ALARM_OUTPUT takes priority: only when it is neither 1 nor 2 does output 1 show
                // a MOTION_OUTPUT1 position-error choice.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    gpControlO5X3Y.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    gpControlO5X3Y.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenOnFault;
                }
                else
                {
                    //MOTION_OUTPUT1
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        gpControlO5X3Y.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        gpControlO5X3Y.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        gpControlO5X3Y.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        gpControlO5X3Y.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        gpControlO5X3Y.OutputOption1 = OutputOption8X4Y_SSDC_1.NotUsed;
                    }
                }
            }

            // Output 2 on the four-axis panel is the brake only: BRAKE_OUTPUT 1 means closed to
            // release, 2 means open to release, and any other value means not used. MOTION_OUTPUT2
            // is not read here.
            if (gpControlO5X3Y.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2_ForSSDC4Axis))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    gpControlO5X3Y.OutputOption2 = OutputOption8X4Y_SSDC_2_ForSSDC4Axis.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    gpControlO5X3Y.OutputOption2 = OutputOption8X4Y_SSDC_2_ForSSDC4Axis.OpenToReleaseBrake;
                }
                else
                {
                    gpControlO5X3Y.OutputOption2 = OutputOption8X4Y_SSDC_2_ForSSDC4Axis.NotUsed;

                }
            }

            // Output 3 is filled only on drives reporting five digital inputs.
            if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 5)
            {
                // Codes map as follows: 2 and 1 are static position error, 9 and 10 are dynamic
                // position error, 4 to 8 are tach out and 11 is timing out. Anything else, such as
                // 3 or 12, shows NotUsed.
                if (gpControlO5X3Y.EnumOutputOption3 == typeof(OutputOption8X4Y_SSDC_3))
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                    {
                        gpControlO5X3Y.OutputOption3 = OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                    {
                        gpControlO5X3Y.OutputOption3 = OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                    {
                        gpControlO5X3Y.OutputOption3 = OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                    {
                        gpControlO5X3Y.OutputOption3 = OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                    {
                        gpControlO5X3Y.OutputOption3 = OutputOption8X4Y_SSDC_3.TachOut;
                        // A code from 4 to 8 is cast straight to TachOutOption; for example,
                        // MOTION_OUTPUT3 5 gives (TachOutOption)5.
                        gpControlO5X3Y.TachOutOption3 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;

                        // The read-back through object is the value just assigned from
                        // MOTION_OUTPUT3; it is copied to all four tach selectors so they always
                        // show the same tach-out choice.
                        TachOutOption temp = (TachOutOption)(object)gpControlO5X3Y.TachOutOption3;
                        int tempInt = (int)temp;
                        gpControlO5X3Y.TachOutOption1 = temp;
                        gpControlO5X3Y.TachOutOption2 = temp;
                        gpControlO5X3Y.TachOutOption3 = temp;
                        gpControlO5X3Y.TachOutOption4 = temp;

                        // Each tach selector's background colour compares the shared tach value
                        // with that output's own MOTION_OUTPUT value in the current axis data, so
                        // an output whose stored value differs from MOTION_OUTPUT3 is coloured as
                        // out of sync.
                        DataSyncHelper.SetControlDataSyncColor(gpControlO5X3Y.ITachOut1BackColor, tempInt, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                        DataSyncHelper.SetControlDataSyncColor(gpControlO5X3Y.ITachOut2BackColor, tempInt, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                        DataSyncHelper.SetControlDataSyncColor(gpControlO5X3Y.ITachOut3BackColor, tempInt, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                        DataSyncHelper.SetControlDataSyncColor(gpControlO5X3Y.ITachOut4BackColor, tempInt, AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                    {
                        gpControlO5X3Y.OutputOption3 = OutputOption8X4Y_SSDC_3.TimingOut;
                    }
                    else
                    {
                        gpControlO5X3Y.OutputOption3 = OutputOption8X4Y_SSDC_3.NotUsed;
                    }
                }
            }

            //根据选择的输出1报警输出选项设置对应特殊引脚函数的值
            gpControlO5X3Y_OutputOption1Changed(null, null);
            //根据选择的输出2电机刹车显示与特殊引脚函数的对应关系显示
            gpControlO5X3Y_OutputOption2Changed(null, null);
            //根据选择的输出3运动输出选项设置对应特殊引脚函数的值
            gpControlO5X3Y_OutputOption3Changed(null, null);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_TSMX(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption8X4Y_TSMX_12(otherConfigDataInfo);
            // The TSMX layout runs its four pair helpers in the same order as the other 8X4Y
            // layouts.
            this.DisplayInputOption8X4Y_TSMX_34(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_TSMX_56(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_TSMX_78(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption8X4Y_STF_12(otherConfigDataInfo);
            // For STF, pairs 1/2 and 3/4 come first. Inputs 5/6 and 7/8 then go through the
            // work-mode logic of DisplayInputOption8X4Y_STF_56 and _78 in this class.
            this.DisplayInputOption8X4Y_STF_34(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_STF_56(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_STF_78(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption5X2Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption5X2Y_STF_34578(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption5X3Y_STF4Axis(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption5X3Y_STF4Axis_34578(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SSDC_SimpleIO(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption8X4Y_SSDC_SimpleIO_12(otherConfigDataInfo);
            // The SimpleIO variant runs its four pair helpers in the usual order.
            this.DisplayInputOption8X4Y_SSDC_SimpleIO_34(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_SSDC_SimpleIO_56(otherConfigDataInfo);
            this.DisplayInputOption8X4Y_SSDC_SimpleIO_78(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption8X4Y_SSDCNano_IO(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption8X4Y_SSDCNano_IO_347(otherConfigDataInfo);
        }

        /// <summary>
        /// 设置输入选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayInputOption6X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            //设置4组输入
            this.DisplayInputOption6X3Y_12(otherConfigDataInfo);
            // The 6X3Y layout fills its inputs in two calls: first 1/2, then 3, 4, 7 and 8
            // together.
            this.DisplayInputOption6X3Y_3478(otherConfigDataInfo);


        }

        /// <summary>
        /// 设置输出选项控件值
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayOutputOption5X2Y_SSDCH_J_IO(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Output 1 is filled only when gpvOption holds the SSDC output 1 type; the 5X3Y method
            // tests the same type on gpControlO5X3Y instead.
            if (gpvOption.EnumOutputOption1 == typeof(OutputOption8X4Y_SSDC_1))
            {
                // Same priority as the 5X3Y layout: ALARM_OUTPUT 1 or 2 wins over MOTION_OUTPUT1
                // for output 1.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    gpvOption.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    gpvOption.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenOnFault;
                }
                else
                {
                    //MOTION_OUTPUT1
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        gpvOption.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        gpvOption.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        gpvOption.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        gpvOption.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        gpvOption.OutputOption1 = OutputOption8X4Y_SSDC_1.NotUsed;
                    }
                }
            }

            // Unlike the brake-only output 2 of the four-axis panel, this output 2 falls back to
            // MOTION_OUTPUT2 when BRAKE_OUTPUT is neither 1 nor 2. For example, BRAKE_OUTPUT 0
            // with MOTION_OUTPUT2 10 shows OpenWhenInDynamicPositionError.
            if (gpvOption.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    gpvOption.OutputOption2 = OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    gpvOption.OutputOption2 = OutputOption8X4Y_SSDC_2.OpenToReleaseBrake;
                }
                else
                {
                    //MOTION_OUTPUT2
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                    {
                        gpvOption.OutputOption2 = OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                    {
                        gpvOption.OutputOption2 = OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                    {
                        gpvOption.OutputOption2 = OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        gpvOption.OutputOption2 = OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        // Tach-out codes 4 to 8 and timing-out code 11 are not offered on this
                        // output, so they show NotUsed.
                        gpvOption.OutputOption2 = OutputOption8X4Y_SSDC_2.NotUsed;
                    }
                }
            }

            //根据选择的输出1报警输出选项设置对应特殊引脚函数的值
            gpvOption_OutputOption1Changed(null, null);
            //根据选择的输出2电机刹车显示与特殊引脚函数的对应关系显示
            gpvOption_OutputOption2Changed(null, null);
        }

        #endregion 设置8X4Y、5X2Y控件默认值
    }
}
