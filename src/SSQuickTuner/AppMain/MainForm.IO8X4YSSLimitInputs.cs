/*
 * Handles changes to the input option selections on the settings screen. Each handler first
 * refreshes the display when the 8X4Y SS input layout is visible: input option 2 sets the IN1
 * label, and input options 3 and 4 are kept equal and their limit description updated. On EtherCAT
 * drives, the handlers then move the home switch sensor choice to X7 in the cases listed below.
 * Last, unless fillingControlsFromCode is set, each handler colours the option back colours by
 * comparing the selected values with CONTROL_MODE or DEFINE_LIMITS of the current axis.
 * fillingControlsFromCode is the shared flag that stops this colouring while controls are being
 * filled from code.
 */
using System;
using System.Windows.Forms;
using c1 = C1.Win.C1FlexGrid;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.Model;
using System.Drawing;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
namespace ELLATRO.SSQuickTuner.AppMain
{
    public  partial class MainForm : BaseForm
    {
        /// <summary>
        /// Reacts to a change of input option 2 by relabelling IN1 and colouring the input 1 and
        /// input 2 back colours; the label choice and the colouring are separate steps with
        /// separate conditions.
        /// </summary>
        private void Events_settingBase_cmb_InputOptionChanged(object sender, EventArgs e)
        {

            // With no option 2 value there is nothing to cast to an enumeration, so the handler
            // changes neither the label nor any colour.
            if (eY796WgfJk.InputOption2 == null)
            {
                return;
            }
            AppEnum.WorkModeForAll workMode = this.WorkMode;  //운전 모드 
            // Stays 0 when the analog torque option matches none of the three values tested below,
            // and that 0 is then what gets compared with CONTROL_MODE.
            int inputOption = 0;  //입력 설정  
            int CONTROL_MODE_value = 0; //제어모드
            // Only the IN1 label and the EtherCAT home switch check depend on this layout being
            // visible; the data-sync colouring further down runs whether or not it is.
            if (this.ioLayoutHelper.IOSettings8X4Y_SSVisible)
            {
                //우선 입력 Mode를 결정 
                if (eY796WgfJk.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode))
                {
                    //2.3A
                    AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode inputOption8X4YSS2ForAnalogTorqueMode = (AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode)eY796WgfJk.InputOption2;

                    // The analog torque option type is checked before the work mode, so when
                    // EnumInputOption2 is that type the work mode does not affect the label.
                    if (inputOption8X4YSS2ForAnalogTorqueMode == AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode.NotUsed)
                    {
                        // NotUsed leaves IN1 as a general purpose input; any other analog torque
                        // option makes IN1 a direction input.
                        uc_InputStatus.SetItemText(1, String.Format("IN1 :  {0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(1, String.Format("IN1 :  {0}", AppConst.InputOutputDescription.Dir));
                    }
                }
                else if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // In velocity mode, IN1 is always labelled as the direction input.
                    uc_InputStatus.SetItemText(1, String.Format("IN1 :  {0}", AppConst.InputOutputDescription.Dir));
                }
                else if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    // Position mode labels IN1 by pulse format only for digital control; any other
                    // control type falls through to general purpose.
                    if ((AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        switch ((AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType)
                        {
                            // Pulse-and-direction puts the direction signal on IN1.
                            case AppEnum.DigitalSignalType.PulseAndDirection:
                                uc_InputStatus.SetItemText(1, String.Format("IN1 :  {0}", AppConst.InputOutputDescription.Dir));
                                break;
                            // CW/CCW pulse input puts the CCW pulse on IN1.
                            case AppEnum.DigitalSignalType.CWAndCCW:
                                uc_InputStatus.SetItemText(1, String.Format("IN1 :  {0}", AppConst.InputOutputDescription.CCWPulse));
                                break;
                            // Every other digital signal type labels IN1 as the B-phase quadrature
                            // input.
                            default:
                                uc_InputStatus.SetItemText(1, String.Format("IN1 :  {0}", AppConst.InputOutputDescription.BQuad));
                                break;
                        }
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(1, String.Format("IN1 :  {0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    // Work modes other than velocity and position leave IN1 as general purpose.
                    uc_InputStatus.SetItemText(1, String.Format("IN1 :  {0}", AppConst.InputOutputDescription.GeneralPurpose));
                }

                // The option 2 value is read as an InputOption8X4Y_SS_2 by its underlying number,
                // whichever enumeration EnumInputOption2 reports.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    AppEnum.InputOption8X4Y_SS_2 inputOption8X4YSS2ForStepAngle = (AppEnum.InputOption8X4Y_SS_2)eY796WgfJk.InputOption2;
                    // The selected item is checked for null before it is cast and its Text is
                    // read, because the combo may have no selection.
                    if ((ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem != null
                        && ((ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem).Text == "X1"
                        && inputOption8X4YSS2ForStepAngle != AppEnum.InputOption8X4Y_SS_2.NotUsed)
                    {
                        // While input option 2 is in use, the home switch selection is moved from
                        // X1 to X7.
                        ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                    }
                }
            }

            //************************************************数据同步相关
            if (this.fillingControlsFromCode)
                return;

            // For the analog torque option type, input 1 and input 2 are both coloured; for any
            // other type, only input 2 is, with the fixed pair 1 and 1.
            if (eY796WgfJk.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode))
            {
                //2.3A
                AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode inputOption8X4YSS2ForAnalogTorqueMode = (AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode)eY796WgfJk.InputOption2;
                // Input 1 is coloured from the constant pair 1 and 1 rather than from a drive
                // parameter.
                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption1BackColor,
                   1, 1,
                   AppSettings.DataSyn,
                   AppSettings.DataSynOK,
                   AppSettings.DataChanged
                   , Color.White);


                // The selection is translated to the number the drive's CONTROL_MODE uses. For
                // example, DirectionCWWhenClosed becomes 3, which is then compared with
                // CONTROL_MODE.Value.
                CONTROL_MODE_value = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;//控制模式
                if (inputOption8X4YSS2ForAnalogTorqueMode == AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode.NotUsed)
                {
                    inputOption = 2;
                }
                else if (inputOption8X4YSS2ForAnalogTorqueMode == AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                {
                    inputOption = 3;
                }
                else if (inputOption8X4YSS2ForAnalogTorqueMode == AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                {
                    inputOption = 4;
                }

                // The translated option number and the current CONTROL_MODE value are passed as
                // the pair that decides input 2's back colour.
                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption2BackColor,
                    inputOption, CONTROL_MODE_value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged
                    , Color.White);

            }
            else
            {
                // Option types other than analog torque pass the fixed pair 1 and 1, so input 2's
                // colour here does not depend on CONTROL_MODE.
                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption2BackColor,
                  1, 1,
                  AppSettings.DataSyn,
                  AppSettings.DataSynOK,
                  AppSettings.DataChanged
                  , Color.White);
            }
        }

        /// <summary>
        /// Reacts to a change of input option 3 or 4 by keeping the two in step, refreshing the
        /// limit description, and colouring both back colours against DEFINE_LIMITS.
        /// </summary>
        private void Events_settingBase_cmb_InputOptionChanged_3and4(object sender, EventArgs e)
        {
            // Both values are cast to enumerations below, so the handler needs both to be present
            // before it does anything.
            if (eY796WgfJk.InputOption3 == null || eY796WgfJk.InputOption4 == null)
            {
                return;
            }
            //*********************更新极限时进位显示
            if (this.ioLayoutHelper.IOSettings8X4Y_SSVisible)
            {
                int intlimitvalue = 0;
                // Three enumeration families are handled in the same way; an EnumInputOption3 of
                // any other type skips the sync and description steps.
                if (eY796WgfJk.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SS_3))
                {
                    AppEnum.InputOption8X4Y_SS_3 inputOption8X4YSS3 = (AppEnum.InputOption8X4Y_SS_3)eY796WgfJk.InputOption3;
                    AppEnum.InputOption8X4Y_SS_4 inputOption8X4YSS4 = (AppEnum.InputOption8X4Y_SS_4)eY796WgfJk.InputOption4;
                    // Option 4 follows option 3 by underlying number. For example, if option 3
                    // holds 2 and option 4 holds 0, option 4 is set to 2.
                    if ((int)inputOption8X4YSS3 != (int)inputOption8X4YSS4)
                    {
                        // The flag is saved and forced on so that any handler run by assigning
                        // InputOption4 sees it set and skips data-sync colouring. The saved value
                        // is then restored, not cleared, so that an enclosing fill from code stays
                        // flagged.
                        bool flag = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;
                        eY796WgfJk.InputOption4 = (AppEnum.InputOption8X4Y_SS_4)inputOption8X4YSS3;
                        // The local is read back from the control after the assignment, so it
                        // holds what the control now holds.
                        inputOption8X4YSS4 = (AppEnum.InputOption8X4Y_SS_4)eY796WgfJk.InputOption4;
                        this.fillingControlsFromCode = flag;
                    }
                    intlimitvalue = (int)inputOption8X4YSS3;
                    // The option 3 value is passed with input numbers 3 and 4 so the helper can
                    // update the limit description for that pair.
                    ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimitDescription(this, intlimitvalue, 3, 4);
                }
                else if (eY796WgfJk.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SS_3_103AForSSMOr102XForSS))
                {
                    // This is the same sync as the block above, using the 103A/102X enumeration
                    // pair.
                    AppEnum.InputOption8X4Y_SS_3_103AForSSMOr102XForSS inputOption8X4YSS3 = (AppEnum.InputOption8X4Y_SS_3_103AForSSMOr102XForSS)eY796WgfJk.InputOption3;
                    AppEnum.InputOption8X4Y_SS_4_103AForSSMOr102XForSS inputOption8X4YSS4 = (AppEnum.InputOption8X4Y_SS_4_103AForSSMOr102XForSS)eY796WgfJk.InputOption4;
                    if ((int)inputOption8X4YSS3 != (int)inputOption8X4YSS4)
                    {
                        bool num = fillingControlsFromCode;
                        fillingControlsFromCode = true;
                        eY796WgfJk.InputOption4 = (AppEnum.InputOption8X4Y_SS_4_103AForSSMOr102XForSS)inputOption8X4YSS3;
                        inputOption8X4YSS4 = (AppEnum.InputOption8X4Y_SS_4_103AForSSMOr102XForSS)eY796WgfJk.InputOption4;
                        fillingControlsFromCode = num;
                    }

                    intlimitvalue = (int)inputOption8X4YSS3;
                    ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimitDescription(this, intlimitvalue, 3, 4);
                }
                else if (eY796WgfJk.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SS_3_105A))
                {
                    // This is the same sync again, using the 105A enumeration pair.
                    AppEnum.InputOption8X4Y_SS_3_105A inputOption8X4YSS3 = (AppEnum.InputOption8X4Y_SS_3_105A)eY796WgfJk.InputOption3;
                    AppEnum.InputOption8X4Y_SS_4_105A inputOption8X4YSS4 = (AppEnum.InputOption8X4Y_SS_4_105A)eY796WgfJk.InputOption4;
                    if ((int)inputOption8X4YSS3 != (int)inputOption8X4YSS4)
                    {
                        bool flag = fillingControlsFromCode;
                        fillingControlsFromCode = true;
                        eY796WgfJk.InputOption4 = (AppEnum.InputOption8X4Y_SS_4_105A)inputOption8X4YSS3;
                        inputOption8X4YSS4 = (AppEnum.InputOption8X4Y_SS_4_105A)eY796WgfJk.InputOption4;
                        fillingControlsFromCode = flag;
                    }
                    intlimitvalue = (int)inputOption8X4YSS3;
                    ELLATRO.SSQuickTuner.AppMain.CommonUI.LimitDescriptionHelper.SetLimitDescription(this, intlimitvalue, 3, 4);
                }

                //EtherCat需要增加对原点开关的处理
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    // The option 3 value is read as the 105A enumeration by its underlying number,
                    // whichever family EnumInputOption3 reports, so the cases below match on that
                    // number.
                    AppEnum.InputOption8X4Y_SS_3_105A inputOption8X4YSS3_105A = (AppEnum.InputOption8X4Y_SS_3_105A)eY796WgfJk.InputOption3;
                    switch (inputOption8X4YSS3_105A)
                    {
                        // The listed cases are the X3-based limit settings; for any of them the
                        // home switch is moved from X8 to X7. Any other value leaves the home
                        // switch as it is.
                        case AppEnum.InputOption8X4Y_SS_3_105A.X3CWX4CCWLimitWhenClosed:
                        case AppEnum.InputOption8X4Y_SS_3_105A.X3CWX4CCWLimitWhenOpen:
                        case AppEnum.InputOption8X4Y_SS_3_105A.X3CWLimitWhenClosed:
                        case AppEnum.InputOption8X4Y_SS_3_105A.X3CWLimitWhenOpen:
                        case AppEnum.InputOption8X4Y_SS_3_105A.X3CCWX4CWLimitWhenClosed:
                        case AppEnum.InputOption8X4Y_SS_3_105A.X3CCWX4CWLimitWhenOpen:
                        case AppEnum.InputOption8X4Y_SS_3_105A.X3CCWLimitWhenClosed:
                        case AppEnum.InputOption8X4Y_SS_3_105A.X3CCWLimitWhenOpen:
                            if ((ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem != null
                                && ((ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem).Text == "X8")
                            {
                                ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                            }
                            break;
                    }
                }
            }
            //***********************************数据同步处理

            if (fillingControlsFromCode)
                return;

            // Both option 3 and option 4 are compared with the same DEFINE_LIMITS value. They have
            // just been made equal, so both boxes normally get the same colour.
            if (eY796WgfJk.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SS_3))
            {//3.4.123A
                AppEnum.InputOption8X4Y_SS_3 inputOption8X4YSS3 = (AppEnum.InputOption8X4Y_SS_3)eY796WgfJk.InputOption3;
                AppEnum.InputOption8X4Y_SS_4 inputOption8X4YSS4 = (AppEnum.InputOption8X4Y_SS_4)eY796WgfJk.InputOption4;

                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption3BackColor,
                    (int)inputOption8X4YSS3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);

                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption4BackColor,
                (int)inputOption8X4YSS4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
            }
            else if (eY796WgfJk.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SS_3_103AForSSMOr102XForSS))
            {//3.4.123A
                // This is the same colouring, using the 103A/102X enumeration pair.
                AppEnum.InputOption8X4Y_SS_3_103AForSSMOr102XForSS inputOption8X4YSS3_103A = (AppEnum.InputOption8X4Y_SS_3_103AForSSMOr102XForSS)eY796WgfJk.InputOption3;
                AppEnum.InputOption8X4Y_SS_4_103AForSSMOr102XForSS inputOption8X4YSS4_103A = (AppEnum.InputOption8X4Y_SS_4_103AForSSMOr102XForSS)eY796WgfJk.InputOption4;

                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption3BackColor,
                    (int)inputOption8X4YSS3_103A, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);

                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption4BackColor,
                (int)inputOption8X4YSS4_103A, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
            }
            else if (eY796WgfJk.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SS_3_105A))
            {//3.45A 
                // This is the same colouring, using the 105A enumeration pair. An EnumInputOption3
                // of any other type leaves both colours unchanged.
                AppEnum.InputOption8X4Y_SS_3_105A inputOption8X4YSS3_105A = (AppEnum.InputOption8X4Y_SS_3_105A)eY796WgfJk.InputOption3;
                AppEnum.InputOption8X4Y_SS_4_105A inputOption8X4YSS4_105A = (AppEnum.InputOption8X4Y_SS_4_105A)eY796WgfJk.InputOption4;

                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption3BackColor,
                    (int)inputOption8X4YSS3_105A, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);

                DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IInputOption4BackColor,
                (int)inputOption8X4YSS4_105A, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
            }
        }

    }
}
