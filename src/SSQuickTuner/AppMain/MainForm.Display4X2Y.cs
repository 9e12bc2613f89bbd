/*
 * Maps drive configuration values from an OtherConfigDataInfo onto the input and output selections
 * of two 4X2Y I/O panels, Lwb94iBQiS and the CSM panel nnxpp41R6K. DisplayInputOption4X2Y branches
 * on the form's WorkMode. In most modes it fills inputs 1 and 2 itself or through
 * DisplayInputOption4X2Y_Normal12, then inputs 3 and 4 through DisplayInputOption4X2Y_Normal34 or
 * mode-specific code. DisplayOutputOption4X2Y picks output 1 from ALARM_OUTPUT and output 2 from
 * brake, tach or motion values, with a priority order that depends on
 * AppSettings.CurrentSelectedDriveModelInfo. The CSM methods follow the same pattern, with fixed
 * values for most inputs. Several branches assign only when a value or the panel's current enum
 * type matches, so earlier panel state can persist.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ELLATRO.Comm;
using ELLATRO.Utility;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Called after outputs 1 and 2 of the 4X2Y panel are shown; the panel has no third output.
        /// </summary>
        private void display_4x2y_io_OutputOption3(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called after outputs 1 and 2 of the 4X2Y panel are shown; the panel has no fourth output.
        /// </summary>
        private void display_4x2y_io_OutputOption4(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called after outputs 1 and 2 of the 4X2Y CSM panel are shown; the panel has no third output.
        /// </summary>
        private void display_4x2y_io_CSM_OutputOption3(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called after outputs 1 and 2 of the 4X2Y CSM panel are shown; the panel has no fourth output.
        /// </summary>
        private void display_4x2y_io_CSM_OutputOption4(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets inputs 3 and 4 of Lwb94iBQiS. Input 3 is a numeric cast of SERVO_ENABLE, so
        /// SERVO_ENABLE 2 yields the InputOption4X2Y_3 member whose value is 2. Input 4 uses
        /// whichever enum type the panel already holds in EnumInputOption4, so that type must be
        /// set before this runs. ALARM_RESET 1 and 2 map to the closing and opening reset options,
        /// and every other value falls to the last branch.
        /// </summary>
        protected void DisplayInputOption4X2Y_Normal34(OtherConfigDataInfo otherConfigDataInfo)
        {
            //InputOption3
            this.Lwb94iBQiS.InputOption3 = (AppEnum.InputOption4X2Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;

            //InputOption4
            if (this.Lwb94iBQiS.EnumInputOption4 == typeof(AppEnum.InputOption4X2Y_4ForVelocityMode))
            {
                if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                {
                    this.Lwb94iBQiS.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.ResetAlarmClosing;
                }
                else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                {
                    this.Lwb94iBQiS.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.ResetAlarmOpening;
                }
                else
                {
                    // Only the velocity-mode enum has ChangeSpeedTo. For example, ALARM_RESET 0
                    // with TwoSpeeds_YN true shows ChangeSpeedTo, while anything but true shows
                    // NotUsed.
                    if (otherConfigDataInfo.TwoSpeeds_YN == true)
                        this.Lwb94iBQiS.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.ChangeSpeedTo;
                    else
                        this.Lwb94iBQiS.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.NotUsed;
                }
            }
            else
            {
                if (otherConfigDataInfo.ALARM_RESET.Value == 1)
                {
                    this.Lwb94iBQiS.InputOption4 = AppEnum.InputOption4X2Y_4.ResetAlarmClosing;
                }
                else if (otherConfigDataInfo.ALARM_RESET.Value == 2)
                {
                    this.Lwb94iBQiS.InputOption4 = AppEnum.InputOption4X2Y_4.ResetAlarmOpening;
                }
                else
                {
                    // Without the velocity enum, alarm-reset values other than 1 and 2 show
                    // NotUsed whatever TwoSpeeds_YN holds.
                    this.Lwb94iBQiS.InputOption4 = AppEnum.InputOption4X2Y_4.NotUsed;
                }
            }
        }

        /// <summary>
        /// Fills all four inputs of Lwb94iBQiS for the current WorkMode; a WorkMode with no case
        /// here leaves the panel untouched. Inputs 1 and 2 are chosen per mode. Inputs 3 and 4 come
        /// from DisplayInputOption4X2Y_Normal34 except in Velocity mode, and in SCL mode when no Q
        /// program auto-executes.
        /// </summary>
        protected void DisplayInputOption4X2Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            switch (this.WorkMode)
            {
                case AppEnum.WorkModeForAll.Torque:
                    //InputOption1-2
                    if (this.Lwb94iBQiS.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                    {
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                        {
                            this.Lwb94iBQiS.InputOption1 = AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS.NotUsed;
                            this.Lwb94iBQiS.InputOption2 = AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                        {
                            this.Lwb94iBQiS.InputOption1 = AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS.NotUsed;
                            this.Lwb94iBQiS.InputOption2 = AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen;
                        }
                        else
                        {
                            this.DisplayInputOption4X2Y_Normal12(otherConfigDataInfo);
                        }
                    }
                    else if (this.Lwb94iBQiS.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A))
                    {
                        if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                        {
                            this.Lwb94iBQiS.InputOption1 = AppEnum.InputOption4X2Y_1_105A.NotUsed;
                            this.Lwb94iBQiS.InputOption2 = AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                        {
                            this.Lwb94iBQiS.InputOption1 = AppEnum.InputOption4X2Y_1_105A.NotUsed;
                            this.Lwb94iBQiS.InputOption2 = AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen;
                        }
                        else
                        {
                            this.DisplayInputOption4X2Y_Normal12(otherConfigDataInfo);
                        }
                    }
                    else
                    {
                        // Any other enum type on input 2 skips the CONTROL_MODE test entirely.
                        this.DisplayInputOption4X2Y_Normal12(otherConfigDataInfo);
                    }

                    // Runs after inputs 1 and 2 in every torque branch.
                    this.DisplayInputOption4X2Y_Normal34(otherConfigDataInfo);
                    break;
                case AppEnum.WorkModeForAll.Velocity:
                    // Velocity mode fills all four inputs itself and never calls
                    // DisplayInputOption4X2Y_Normal12 or DisplayInputOption4X2Y_Normal34.
                    if (otherConfigDataInfo.RunStop_YN == true)
                    {
                        this.Lwb94iBQiS.InputOption1 = AppEnum.InputOption4X2Y_1ForVelocityMode.RunStop;
                    }
                    else
                    {
                        this.Lwb94iBQiS.InputOption1 = AppEnum.InputOption4X2Y_1ForVelocityMode.NotUsed;
                    }

                    //InputOption2
                    this.Lwb94iBQiS.InputOption2 = AppEnum.InputOption4X2Y_2ForVelocityMode.Direction;

                    //InputOption3
                    this.Lwb94iBQiS.InputOption3 = (AppEnum.InputOption4X2Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;

                    //InputOption4
                    if (otherConfigDataInfo.ALARM_RESET.Value < 3)
                    {
                        // Values below 3 are cast straight into the velocity enum, so ALARM_RESET
                        // 1 gives the member whose value is 1. A value of 0 or below also maps by
                        // number here instead of reaching the TwoSpeeds_YN test, whereas
                        // DisplayInputOption4X2Y_Normal34 matches only 1 and 2 explicitly.
                        this.Lwb94iBQiS.InputOption4 = (AppEnum.InputOption4X2Y_4ForVelocityMode)otherConfigDataInfo.ALARM_RESET.Value;
                    }
                    else
                    {
                        // Only ALARM_RESET of 3 or more reaches the two-speed choice; for example,
                        // 3 with TwoSpeeds_YN true shows ChangeSpeedTo.
                        if (otherConfigDataInfo.TwoSpeeds_YN == true)
                            this.Lwb94iBQiS.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.ChangeSpeedTo;
                        else
                            this.Lwb94iBQiS.InputOption4 = AppEnum.InputOption4X2Y_4ForVelocityMode.NotUsed;
                    }
                    //ChangSpeed
                    this.Lwb94iBQiS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

                    break;
                case AppEnum.WorkModeForAll.Position:
                    // Position mode reads its control type from DGKWE7ik8r, not from
                    // otherConfigDataInfo, so that value must already be loaded.
                    AppEnum.PositionControlType controlTarget = (AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType;
                    switch (controlTarget)
                    {
                        case AppEnum.PositionControlType.Digital:
                            // Only the low two bits of PulseStepMode pick the signal type. For
                            // example, PulseStepMode 6 gives 6 & 3 = 2, and any higher bits are
                            // ignored.
                            AppEnum.DigitalSignalType signalType = (AppEnum.DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 3);
                            switch (signalType)
                            {
                                case AppEnum.DigitalSignalType.PulseAndDirection:
                                    // Each input's enum type is swapped only when it differs, and
                                    // the default option is set only at that swap. If the type
                                    // already matches, the current selection is kept and nothing
                                    // in otherConfigDataInfo changes it.
                                    if (this.Lwb94iBQiS.EnumInputOption1 != typeof(AppEnum.InputOption4X2Y_1ForPositionPulseDirectionMode))
                                    {
                                        this.Lwb94iBQiS.EnumInputOption1 = typeof(AppEnum.InputOption4X2Y_1ForPositionPulseDirectionMode);
                                        this.Lwb94iBQiS.InputOption1 = AppEnum.InputOption4X2Y_1ForPositionPulseDirectionMode.Pulse;
                                    }
                                    if (this.Lwb94iBQiS.EnumInputOption2 != typeof(AppEnum.InputOption4X2Y_2ForPositionPulseDirectionMode))
                                    {
                                        this.Lwb94iBQiS.EnumInputOption2 = typeof(AppEnum.InputOption4X2Y_2ForPositionPulseDirectionMode);
                                        this.Lwb94iBQiS.InputOption2 = AppEnum.InputOption4X2Y_2ForPositionPulseDirectionMode.Direction;
                                    }
                                    break;
                                case AppEnum.DigitalSignalType.CWAndCCW:
                                    if (this.Lwb94iBQiS.EnumInputOption1 != typeof(AppEnum.InputOption4X2Y_1ForPositionCWCCWMode))
                                    {
                                        this.Lwb94iBQiS.EnumInputOption1 = typeof(AppEnum.InputOption4X2Y_1ForPositionCWCCWMode);
                                        this.Lwb94iBQiS.InputOption1 = AppEnum.InputOption4X2Y_1ForPositionCWCCWMode.CWPulse;
                                    }
                                    if (this.Lwb94iBQiS.EnumInputOption2 != typeof(AppEnum.InputOption4X2Y_2ForPositionCWCCWMode))
                                    {
                                        this.Lwb94iBQiS.EnumInputOption2 = typeof(AppEnum.InputOption4X2Y_2ForPositionCWCCWMode);
                                        this.Lwb94iBQiS.InputOption2 = AppEnum.InputOption4X2Y_2ForPositionCWCCWMode.CCWPulse;
                                    }
                                    break;
                                // Every low-two-bit value other than PulseAndDirection and
                                // CWAndCCW lands here and shows the A/B quadrature options.
                                default :
                                    if (this.Lwb94iBQiS.EnumInputOption1 != typeof(AppEnum.InputOption4X2Y_1ForPositionABQuadratureMode))
                                    {
                                        this.Lwb94iBQiS.EnumInputOption1 = typeof(AppEnum.InputOption4X2Y_1ForPositionABQuadratureMode);
                                        this.Lwb94iBQiS.InputOption1 = AppEnum.InputOption4X2Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                                    }
                                    if (this.Lwb94iBQiS.EnumInputOption2 != typeof(AppEnum.InputOption4X2Y_2ForPositionABQuadratureMode))
                                    {
                                        this.Lwb94iBQiS.EnumInputOption2 = typeof(AppEnum.InputOption4X2Y_2ForPositionABQuadratureMode);
                                        this.Lwb94iBQiS.InputOption2 = AppEnum.InputOption4X2Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                                    }
                                    break;
                            }
                            break;
                        // Non-digital position control uses the normal mapping for inputs 1 and 2.
                        default:
                            this.DisplayInputOption4X2Y_Normal12(otherConfigDataInfo);
                            break;
                    }

                    // Runs for every position control type, after inputs 1 and 2 are set.
                    this.DisplayInputOption4X2Y_Normal34(otherConfigDataInfo);
                    break;
                case AppEnum.WorkModeForAll.SCL:
                    this.DisplayInputOption4X2Y_Normal12(otherConfigDataInfo);
                    // The SCL-specific handling of inputs 3 and 4 applies only while
                    // qVUWfjF3s4.AutoExecuteQProgram is false; otherwise the normal mapping is
                    // used.
                    if (this.WorkMode == AppEnum.WorkModeForAll.SCL && this.qVUWfjF3s4.AutoExecuteQProgram == false)
                    {
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            this.Lwb94iBQiS.InputOption3 = AppEnum.InputOption4X2Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            this.Lwb94iBQiS.InputOption3 = AppEnum.InputOption4X2Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // When SERVO_ENABLE is neither 1 nor 2, OPERATION_MODE decides: 2 or 8
                            // shows NotUsedServoOn, and 5 or 10 shows NotUsedServoOff. Any other
                            // value leaves input 3 as it was.
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                this.Lwb94iBQiS.InputOption3 = AppEnum.InputOption4X2Y_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                this.Lwb94iBQiS.InputOption3 = AppEnum.InputOption4X2Y_3ForSCLMode.NotUsedServoOff;
                            }
                        }

                        //4
                        this.Lwb94iBQiS.InputOption4 = (AppEnum.InputOption4X2Y_4)otherConfigDataInfo.ALARM_RESET.Value;
                    }
                    else
                    {
                        this.DisplayInputOption4X2Y_Normal34(otherConfigDataInfo);
                    }
                    break;
                case AppEnum.WorkModeForAll.CANopen:
                    // CANopen uses both normal mappings with no mode-specific handling.
                    this.DisplayInputOption4X2Y_Normal12(otherConfigDataInfo);

                    this.DisplayInputOption4X2Y_Normal34(otherConfigDataInfo);
                    break;
            }
        }

        /// <summary>
        /// Fills the CSM panel nnxpp41R6K. Inputs 1 and 2 are fixed to NotUsed and input 4 to
        /// ChangeSpeedTo, so only ChangeSpeed4 and input 3 take values from otherConfigDataInfo.
        /// </summary>
        protected void DisplayInputOption4X2Y_CSM(OtherConfigDataInfo otherConfigDataInfo)
        {
            this.nnxpp41R6K.InputOption1 = AppEnum.InputOption4X2Y_CSM_1_ForVelocityMode.NotUsed;
            this.nnxpp41R6K.InputOption2 = AppEnum.InputOption4X2Y_CSM_2_ForVelocityMode.NotUsed;
            this.nnxpp41R6K.InputOption4 = AppEnum.InputOption4X2Y_CSM_4_ForVelocityMode.ChangeSpeedTo;
            this.nnxpp41R6K.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            //SERVO_ENABLE
            if (otherConfigDataInfo.SERVO_ENABLE.Value < 3)
            {
                // Below 3, SERVO_ENABLE 1 and 2 select the open and closed servo-on options. A
                // value of 0 or below matches neither and leaves input 3 unchanged.
                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                {
                    this.nnxpp41R6K.InputOption3 = AppEnum.InputOption4X2Y_CSM_3.ServoOnWhenOpen;
                }
                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                {
                    this.nnxpp41R6K.InputOption3 = AppEnum.InputOption4X2Y_CSM_3.ServoOnWhenClosed;
                }
            }
            else
            {
                // Any SERVO_ENABLE of 3 or more shows NotUsed.
                this.nnxpp41R6K.InputOption3 = AppEnum.InputOption4X2Y_CSM_3.NotUsed;
            }
        }

        /// <summary>
        /// Sets outputs 1 and 2 of Lwb94iBQiS. Output 1 depends only on ALARM_OUTPUT. Output 2
        /// comes from one of three priority chains, chosen from
        /// AppSettings.CurrentSelectedDriveModelInfo: integrated drives for which
        /// DriveModelHelper.DriveIsTSMX11Series returns true, other integrated drives, and a null
        /// or non-integrated model. In each chain the first matching test wins.
        /// </summary>
        protected void DisplayOutputOption4X2Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            //OUTPUT1
            if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
            {
                // ALARM_OUTPUT 1 gives ClosedOnFault and 2 gives OpenOnFault; 0, 3 or any other
                // value shows NotUsed.
                this.Lwb94iBQiS.OutputOption1 = AppEnum.OutputOption4X2Y_1.ClosedOnFault;
            }
            else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
            {
                this.Lwb94iBQiS.OutputOption1 = AppEnum.OutputOption4X2Y_1.OpenOnFault;
            }
            else
            {
                this.Lwb94iBQiS.OutputOption1 = AppEnum.OutputOption4X2Y_1.NotUsed;
            }

            // A null model is treated like a non-integrated one and goes to the last chain.
            if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN == true)
            {
                //DSS & TSM X11时，OUT2上传的是MOTION参数
                if (DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                {
                    // Brake settings take priority here. BRAKE_OUTPUT 1 gives
                    // ClosedToReleaseBrake, and any other value below 3, including 0, gives
                    // OpenToReleaseBrake.
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value < 3)//其值只能为1、2或3
                    {
                        if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.ClosedToReleaseBrake;
                        }
                        else
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.OpenToReleaseBrake;
                        }

                        // Brake delay and engage are copied only when a brake option is chosen, so
                        // the other branches leave those fields as they were.
                        this.Lwb94iBQiS.BrakeDelay1 = otherConfigDataInfo.BRAKE_DELAY.Value;
                        this.Lwb94iBQiS.BrakeEngage1 = otherConfigDataInfo.BRAKE_ENGAGE.Value;
                    }
                    else
                    {
                        //停动定位误差输出
                        if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                        {
                            // With BRAKE_OUTPUT of 3 or more, this chain reads MOTION_OUTPUT2: 2
                            // and 1 give the closed and open static-error options, and 9 and 10
                            // the dynamic ones. Values 4 to 8 give TachOut and 11 gives TimingOut;
                            // anything else, such as 0 or 3, shows NotUsed.
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.ClosedWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.OpenWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT2.Value <= 8)
                        {
                            // The tach option is the MOTION_OUTPUT2 value cast directly, so 6
                            // selects the TachOutOption member whose value is 6.
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.TachOut;
                            this.Lwb94iBQiS.TachOutOption2 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT2.Value;

                            // The option is read back from the panel, converted to int and written
                            // again. That int goes to DataSyncHelper.SetControlDataSyncColor for
                            // ITachOut2BackColor, together with the MOTION_OUTPUT2 value in
                            // AppSettings.CurrentAxisUIData, the AppSettings DataSyn, DataSynOK
                            // and DataChanged values, and Color.White. Only this chain sets that
                            // colour.
                            AppEnum.TachOutOption temp_TachOutOption2 = (AppEnum.TachOutOption)this.Lwb94iBQiS.TachOutOption2;
                            int temp_value = (int)temp_TachOutOption2;
                            this.Lwb94iBQiS.TachOutOption2 = temp_TachOutOption2;
                            DataSyncHelper.SetControlDataSyncColor(this.Lwb94iBQiS.ITachOut2BackColor, temp_value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value
                                , AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 11)
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.TimingOut;
                        }
                        else
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.NotUsed;
                        }
                    }
                }
                else
                {
                    //OUTPUT2
                    //DSM 或 DSS DSS的模拟电机个系列
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value < 3)//其值只能为1、2或3
                    {
                        // Other integrated drives test BRAKE_OUTPUT first, then TACH_OUTPUT, and
                        // read MOTION_OUTPUT (not MOTION_OUTPUT2) only for the dynamic-error
                        // options. For example, BRAKE_OUTPUT 3 with TACH_OUTPUT 5 shows TachOut
                        // with tach option 5.
                        if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.ClosedToReleaseBrake;
                        }
                        else
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.OpenToReleaseBrake;
                        }

                        this.Lwb94iBQiS.BrakeDelay1 = otherConfigDataInfo.BRAKE_DELAY.Value;
                        this.Lwb94iBQiS.BrakeEngage1 = otherConfigDataInfo.BRAKE_ENGAGE.Value;
                    }
                    else if (otherConfigDataInfo.TACH_OUTPUT.Value == 12 || otherConfigDataInfo.TACH_OUTPUT.Value == 13)
                    {
                        // In this chain, TACH_OUTPUT 12 gives the open static-error option and 13
                        // the closed one.
                        if (otherConfigDataInfo.TACH_OUTPUT.Value == 12)
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.OpenWhenInStaticPositionError;
                        }
                        else
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.ClosedWhenInStaticPositionError;
                        }
                    }
                    else if (otherConfigDataInfo.TACH_OUTPUT.Value > 3 && otherConfigDataInfo.TACH_OUTPUT.Value <= 8)
                    {
                        // TACH_OUTPUT above 3 and at most 8, so 4 to 8, reaches here, and the
                        // value is cast directly to the tach option.
                        this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.TachOut;
                        this.Lwb94iBQiS.TachOutOption2 = (AppEnum.TachOutOption)otherConfigDataInfo.TACH_OUTPUT.Value;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT.Value >= 9 && otherConfigDataInfo.MOTION_OUTPUT.Value <= 10)
                    {
                        // Reached only when BRAKE_OUTPUT and TACH_OUTPUT matched nothing above.
                        // MOTION_OUTPUT 9 gives the closed dynamic-error option and 10 the open
                        // one.
                        if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9)
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError;
                        }
                        else
                        {
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError;
                        }
                    }
                    else if (otherConfigDataInfo.TACH_OUTPUT.Value == 11)
                    {
                        // TimingOut is assigned only while the panel's output-2 enum type is
                        // OutputOption4X2Y_2. With any other type this branch changes nothing, and
                        // the earlier selection stays.
                        if (this.Lwb94iBQiS.EnumOutputOption2 == typeof(AppEnum.OutputOption4X2Y_2))
                        {
                            //TimeOut 无乙方下拉控制项，不能通过乙方的下拉选择控制恢复到定时输出
                            this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.TimingOut;
                        }
                    }
                    else
                    {
                        // Any combination not caught above shows NotUsed.
                        this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.NotUsed;
                    }
                }
            }
            else
            {
                //OUTPUT2
                //SC10
                if (otherConfigDataInfo.MOTION_OUTPUT.Value < 3)
                {
                    // For a null or non-integrated model, MOTION_OUTPUT below 3 wins over the
                    // brake. A value of 2 gives the closed static-error option, and any other
                    // value below 3, including 0 and 1, gives the open one.
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 2)
                    {
                        this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.ClosedWhenInStaticPositionError;
                    }
                    else
                    {
                        this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.OpenWhenInStaticPositionError;
                    }
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value < 3)//其值只能为1、2或3
                {
                    // Brake options are reached only with MOTION_OUTPUT of 3 or more. For example,
                    // MOTION_OUTPUT 3 with BRAKE_OUTPUT 1 gives ClosedToReleaseBrake and copies
                    // the delay and engage values.
                    if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                    {
                        this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.ClosedToReleaseBrake;
                    }
                    else
                    {
                        this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.OpenToReleaseBrake;
                    }

                    this.Lwb94iBQiS.BrakeDelay1 = otherConfigDataInfo.BRAKE_DELAY.Value;
                    this.Lwb94iBQiS.BrakeEngage1 = otherConfigDataInfo.BRAKE_ENGAGE.Value;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value > 3 && otherConfigDataInfo.MOTION_OUTPUT.Value <= 8)
                {
                    // MOTION_OUTPUT 4 to 8, with BRAKE_OUTPUT of 3 or more, gives TachOut and a
                    // tach option equal to that value.
                    this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.TachOut;
                    this.Lwb94iBQiS.TachOutOption2 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT.Value;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value >= 9 && otherConfigDataInfo.MOTION_OUTPUT.Value <= 10)
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9)
                    {
                        this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError;
                    }
                    else
                    {
                        this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError;
                    }
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 11)
                {
                    // As in the integrated chain, TimingOut is set only when the output-2 enum
                    // type is OutputOption4X2Y_2; otherwise output 2 keeps its previous value.
                    if (this.Lwb94iBQiS.EnumOutputOption2 == typeof(AppEnum.OutputOption4X2Y_2))
                    {
                        //TimeOut 无乙方下拉控制项，不能通过乙方的下拉选择控制恢复到定时输出
                        this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.TimingOut;
                    }
                }
                else
                {
                    // For example, MOTION_OUTPUT 3 with BRAKE_OUTPUT 3 matches no branch and shows
                    // NotUsed.
                    this.Lwb94iBQiS.OutputOption2 = AppEnum.OutputOption4X2Y_2.NotUsed;
                }
            }

            //OUTPUT3
            display_4x2y_io_OutputOption3(null, null);

            //OUTPUT4
            display_4x2y_io_OutputOption4(null, null);
        }

        /// <summary>
        /// Sets outputs 1 and 2 of the CSM panel nnxpp41R6K. Output 1 uses the same ALARM_OUTPUT
        /// mapping as the other panel. Output 2 is set only for a non-null, integrated model, from
        /// MOTION_OUTPUT2: 2 and 1 give the closed and open static-error options, 9 and 10 the
        /// dynamic ones, and anything else NotUsed. For any other model, output 2 keeps whatever it
        /// held.
        /// </summary>
        protected void DisplayOutputOption4X2Y_CSM(OtherConfigDataInfo otherConfigDataInfo)
        {
            //OUTPUT1
            if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
            {
                this.nnxpp41R6K.OutputOption1 = AppEnum.OutputOption4X2Y_CSM_1.ClosedOnFault;
            }
            else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
            {
                this.nnxpp41R6K.OutputOption1 = AppEnum.OutputOption4X2Y_CSM_1.OpenOnFault;
            }
            else
            {
                this.nnxpp41R6K.OutputOption1 = AppEnum.OutputOption4X2Y_CSM_1.NotUsed;
            }

            if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN == true)
            {
                
                //OUTPUT2
                //DSM 或 DSS DSS的模拟电机个系列
                if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                {
                    this.nnxpp41R6K.OutputOption2 = AppEnum.OutputOption4X2Y_CSM_2.ClosedWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                {
                    this.nnxpp41R6K.OutputOption2 = AppEnum.OutputOption4X2Y_CSM_2.OpenWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                {
                    this.nnxpp41R6K.OutputOption2 = AppEnum.OutputOption4X2Y_CSM_2.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                {
                    this.nnxpp41R6K.OutputOption2 = AppEnum.OutputOption4X2Y_CSM_2.OpenWhenInDynamicPositionError;
                }
                else
                {
                    this.nnxpp41R6K.OutputOption2 = AppEnum.OutputOption4X2Y_CSM_2.NotUsed;
                }
                
            }

            //OUTPUT3
            display_4x2y_io_CSM_OutputOption3(null, null);

            //OUTPUT4
            display_4x2y_io_CSM_OutputOption4(null, null);
        }
    }
}
