/*
 * These are main-form event handlers for input options 1, 2, 7 and 8 of the 8-input, 4-output I/O
 * settings panel. Each handler works in two stages. First, while the TSMX layout is visible, it
 * relabels the matching row of uc_InputStatus from the work mode, the position control type and
 * signal type held by DGKWE7ik8r, or the EtherCAT flag of the drive model. Then, unless
 * fillingControlsFromCode is set, it passes the selected value and a stored axis value to
 * DataSyncHelper.SetControlDataSyncColor to colour the option. Inputs 7 and 8 share one limit
 * setting, so a change to either one writes its value into the other.
 */
using System;
using System.Drawing;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region =============== 方法 ===============

        #region =============== DI控制状态 ===============

        /// <summary>
        /// Handles input 1, which is row 0 of uc_InputStatus. In velocity mode the row reads
        /// GeneralPurpose for NotUsed and RunStop for any other value. In digital position mode it
        /// reads Pulse, CWPulse or AQuad depending on the signal type. Every other case reads
        /// GeneralPurpose.
        /// </summary>
        private void IOSettings8X4Y_InputOption1Changed(object sender, EventArgs e)
        {
            // While input 1 has no selection, nothing is relabelled or recoloured.
            if (UqBp4w8jOr.InputOption1 == null)
            {
                return;
            }
            // The mode is read once, so the labelling stage and the colouring stage both act on
            // the same mode.
            AppEnum.WorkModeForAll workMode = WorkMode;

            #region =============== 通用型运行模式的状态 ===============
            // Only the labels depend on the TSMX layout being visible. The colouring below runs
            // whether or not the layout is visible.
            if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
            {
                if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // The cast assumes that in velocity mode UqBp4w8jOr.InputOption1 holds a value
                    // of the velocity-mode enum.
                    AppEnum.InputOption8X4Y_TSMX_1_ForVelocityMode input1 = (AppEnum.InputOption8X4Y_TSMX_1_ForVelocityMode)UqBp4w8jOr.InputOption1;

                    if (input1 == AppEnum.InputOption8X4Y_TSMX_1_ForVelocityMode.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(0, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(0, string.Format("{0}", AppConst.InputOutputDescription.RunStop));
                    }
                }
                else if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    // Only a Digital position control type gets pulse labels. Any other position
                    // control type falls through to GeneralPurpose.
                    if ((AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType;

                        switch (digitalSignalType)
                        {
                            case AppEnum.DigitalSignalType.PulseAndDirection:
                                this.uc_InputStatus.SetItemText(0, string.Format("{0}", AppConst.InputOutputDescription.Pulse));
                                break;

                            case AppEnum.DigitalSignalType.CWAndCCW:
                                this.uc_InputStatus.SetItemText(0, string.Format("{0}", AppConst.InputOutputDescription.CWPulse));
                                break;

                            // The default branch shares the AQuad label, so any signal type value
                            // not listed here shows A quadrature.
                            case AppEnum.DigitalSignalType.AAndBQuadrature:
                            default:
                                this.uc_InputStatus.SetItemText(0, string.Format("{0}", AppConst.InputOutputDescription.AQuad));
                                break;
                        }
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(0, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    this.uc_InputStatus.SetItemText(0, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
            }
            #endregion

            #region =============== 界面颜色 ===============

            // When the controls are being filled from code, only the labels are updated and the
            // existing colour is left as it is.
            if (fillingControlsFromCode)
            {
                return;
            }
            if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                AppEnum.InputOption8X4Y_TSMX_1_ForVelocityMode input1 = (AppEnum.InputOption8X4Y_TSMX_1_ForVelocityMode)UqBp4w8jOr.InputOption1;

                // In velocity mode the helper receives whether RunStop is selected together with
                // the axis's stored RunStop_YN, along with the three sync colours and White.
                DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption1BackColor, input1 == AppEnum.InputOption8X4Y_TSMX_1_ForVelocityMode.RunStop,
                                                       AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (workMode == AppEnum.WorkModeForAll.Position)
            {
                // In position mode the helper receives the fixed pair 1, 1, which does not depend
                // on the selected value.
                DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption1BackColor,
                                                       1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // Any other mode passes the same fixed pair 1, 1 as position mode.
                DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption1BackColor,
                                                       1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            #endregion
        }

        /// <summary>
        /// Handles input 2, which is row 1 of uc_InputStatus. Its labels pair with input 1's
        /// labels: Dir goes with Pulse, CCWPulse with CWPulse, and BQuad with AQuad.
        /// </summary>
        private void IOSettings8X4Y_InputOption2Changed(object sender, EventArgs e)
        {
            if (UqBp4w8jOr.InputOption2 == null )
            {
                return;
            }
            AppEnum.WorkModeForAll workMode = WorkMode;

            // As with input 1, the labels are set only while the TSMX layout is visible, and the
            // colouring stage below runs regardless.
            if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
            {
                // The enum type bound to input 2 is checked before the work mode. When the analog
                // torque enum is bound, its label therefore wins over whatever the mode would
                // give.
                if (UqBp4w8jOr.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode))
                {
                    // NotUsed reads GeneralPurpose, and any other torque option reads Dir.
                    AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode input2 = (AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode)UqBp4w8jOr.InputOption2;
                    if (input2 == AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.Dir));
                    }
                }
                else if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // In velocity mode row 1 always reads Dir, whatever value is selected.
                    this.uc_InputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.Dir));
                }
                else if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    if ((AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType;

                        // Pulse and direction gives Dir, CW and CCW gives CCWPulse, and every
                        // other value gives BQuad.
                        switch (digitalSignalType)
                        {
                            case AppEnum.DigitalSignalType.PulseAndDirection:
                                this.uc_InputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.Dir));
                                break;

                            case AppEnum.DigitalSignalType.CWAndCCW:
                                this.uc_InputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.CCWPulse));
                                break;

                            case AppEnum.DigitalSignalType.AAndBQuadrature:
                            default:
                                this.uc_InputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.BQuad));
                                break;
                        }
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    this.uc_InputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            if (fillingControlsFromCode)
            {
                return;
            }

            // Both values start at 0. A torque option outside the three mapped below therefore
            // reaches the helper as 0.
            int dataBoolValue = 0, dataEnumValue = 0;

            if (UqBp4w8jOr.EnumInputOption2 == typeof(AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode))
            {
                AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode input2 = (AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode)UqBp4w8jOr.InputOption2;

                DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption1BackColor,
                                                       1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                // The stored value that the selection is checked against is the axis's
                // CONTROL_MODE.
                dataBoolValue = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                // NotUsed maps to 2, DirectionCWWhenClosed to 3 and DirectionCWWhenOpen to 4. For
                // example, picking DirectionCWWhenClosed while CONTROL_MODE.Value is 3 passes the
                // pair 3, 3 to the helper.
                if (input2 == AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode.NotUsed)
                {
                    dataEnumValue = 2;
                }
                else if (input2 == AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode.DirectionCWWhenClosed)
                {
                    dataEnumValue = 3;
                }
                else if (input2 == AppEnum.InputOption8X4Y_TSMX_2_ForAnalogTorqueMode.DirectionCWWhenOpen)
                {
                    dataEnumValue = 4;
                }
                DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption2BackColor,
                                                       dataEnumValue, dataBoolValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // When input 2 is bound to any other enum, the helper receives the fixed pair 1,
                // 1.
                DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption2BackColor,
                                                       1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Handles input 7, which is row 6 of uc_InputStatus. It also reads input 8, because on
        /// non-EtherCAT drives the two inputs are treated as one limit pair.
        /// </summary>
        private void IOSettings8X4Y_InputOption7Changed(object sender, EventArgs e)
        {
            // Both inputs must hold a value, because the limit handling reads and writes both of
            // them.
            if ( UqBp4w8jOr.InputOption7 == null || UqBp4w8jOr.InputOption8 == null)
            {
                return;
            }

            #region =============== 界面状态显示 ===============
            if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
            {
                // On EtherCAT drives row 6 is set to TouchProb only when the EtherCAT enum is
                // bound. Otherwise the row keeps its current text.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    if (UqBp4w8jOr.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_TSMX_7_EC))
                    {
                        this.uc_InputStatus.SetItemText(6, string.Format("{0}", AppConst.InputOutputDescription.TouchProb));
                    }
                }
                else
                {
                    int inputLimitJudge = 0;

                    // Limit handling applies only when input 7 is bound to the non-EtherCAT TSMX
                    // enum.
                    if (UqBp4w8jOr.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_TSMX_7))
                    {
                        AppEnum.InputOption8X4Y_TSMX_7 input01 = (AppEnum.InputOption8X4Y_TSMX_7)UqBp4w8jOr.InputOption7;
                        AppEnum.InputOption8X4Y_TSMX_8 input08 = (AppEnum.InputOption8X4Y_TSMX_8)UqBp4w8jOr.InputOption8;

                        //LIMITS必须相同，不相同时强制同步为相同值，并重新显示
                        if (input01 != (AppEnum.InputOption8X4Y_TSMX_7)input08)
                        {
                            //当前是否在设置控件状态
                            bool isInner = this.fillingControlsFromCode;
                            // The flag is held true while input 8 is written, so that any handler
                            // that checks it returns before colouring. Restoring the saved value,
                            // rather than setting it to false, keeps the flag true when this
                            // handler itself runs during a fill from code.
                            this.fillingControlsFromCode = true;

                            // The casts work on the underlying numbers. Input 8 receives the
                            // member whose value equals input 7's value; for example, if input 7
                            // holds 2, input 8 is set to its member with value 2.
                            UqBp4w8jOr.InputOption8 = (AppEnum.InputOption8X4Y_TSMX_8)input01;
                            // input08 is read back from the control, so later code uses the value
                            // the control actually holds.
                            input08 = (AppEnum.InputOption8X4Y_TSMX_8)UqBp4w8jOr.InputOption8;

                            this.fillingControlsFromCode = isInner;
                        }

                        //限位判断的概念，必须相同时才有意义，显示限位判断的概念
                        inputLimitJudge = (int)input01;
                        // The helper receives the shared limit value together with the input
                        // numbers 7 and 8, and sets the limit description.
                        LimitDescriptionHelper.SetLimitDescription(this, inputLimitJudge, 7, 8);
                    }
                }
            }
            #endregion

            #region =============== 界面颜色 ===============

            // As in the other handlers, filling from code skips the colouring stage.
            if (fillingControlsFromCode)
            {
                return;
            }
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                // On EtherCAT drives input 7 receives the fixed pair 1, 1.
                DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption7BackColor, 1,
                                                       1,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                if (UqBp4w8jOr.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_TSMX_7))
                {
                    AppEnum.InputOption8X4Y_TSMX_7 input01 = (AppEnum.InputOption8X4Y_TSMX_7)UqBp4w8jOr.InputOption7;
                    AppEnum.InputOption8X4Y_TSMX_8 input08 = (AppEnum.InputOption8X4Y_TSMX_8)UqBp4w8jOr.InputOption8;

                    // Both limit inputs are compared with the same stored DEFINE_LIMITS value. For
                    // example, if both inputs hold 1 and DEFINE_LIMITS.Value is 1, each call
                    // passes the pair 1, 1.
                    DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption7BackColor, (int)input01,
                                                       AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption8BackColor, (int)input08,
                                                       AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
            #endregion
        }

        /// <summary>
        /// Handles input 8, which is row 7 of uc_InputStatus. On EtherCAT drives the row reads
        /// TouchProb or EmgStop, and the home switch selection is moved off X8 when input 8 no
        /// longer holds TouchProb. On other drives this handler mirrors the input 7 handler, with
        /// the direction of the limit sync reversed.
        /// </summary>
        private void IOSettings8X4Y_InputOption8Changed(object sender, EventArgs e)
        {
            if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible)
            {
                // Both limit inputs must hold a value, and both driveInputNumbers[6] and driveInputNumbers[7]
                // must be non-zero, or nothing is relabelled or recoloured. Unlike the input 7
                // handler, all of this handler's work, colouring included, runs only while the
                // TSMX panel is visible.
                if ( UqBp4w8jOr.InputOption7 == null ||
                         UqBp4w8jOr.InputOption8 == null ||
                    0 == driveInputNumbers[6] || 0 == driveInputNumbers[7])
                {
                    return;
                }

                #region =============== 界面状态显示 ===============
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    if (UqBp4w8jOr.EnumInputOption8 == typeof(AppEnum.InputOption8X4Y_TSMX_8_EC))
                    {
                        if (UqBp4w8jOr.EnumInputOption8 == typeof(AppEnum.InputOption8X4Y_TSMX_8_EC) &&
                            (AppEnum.InputOption8X4Y_TSMX_8_EC)UqBp4w8jOr.InputOption8 == AppEnum.InputOption8X4Y_TSMX_8_EC.TouchProb)
                        {
                            this.uc_InputStatus.SetItemText(7, string.Format("{0}", AppConst.InputOutputDescription.TouchProb));
                        }
                        else
                        {
                            this.uc_InputStatus.SetItemText(7, string.Format("{0}", AppConst.InputOutputDescription.EmgStop));
                        }
                    }

                    // SelectedItem is null when no home switch is selected. In that case the home
                    // switch correction is skipped.
                    ComboBoxItem boxItem08 = (ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                    if(boxItem08 != null)
                    {
                        AppEnum.InputOption8X4Y_TSMX_8_EC EC_IN08 = (AppEnum.InputOption8X4Y_TSMX_8_EC)UqBp4w8jOr.InputOption8;
                        // The item text is compared exactly with "X8". The replacement X7 text
                        // comes from one of two enums, chosen by HasSTO_YN, so that it matches the
                        // list shown for that drive.
                        if(boxItem08.Text == "X8" &&
                            !(EC_IN08 == AppEnum.InputOption8X4Y_TSMX_8_EC.TouchProb))
                        {
                            if (AppSettings.CurrentSelectedDriveModelInfo.HasSTO_YN)
                            {
                                ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, AppEnum.HomeSwitchFor_TSMX_EtherCAT_ECS.X7.ToString());
                            }
                            else
                            {
                                ComboBoxHelper.ShowDefaultText(this.cmb_HomeSwitchSensors, AppEnum.HomeSwitchFor_TSMX_EtherCAT_EC.X7.ToString());
                            }
                        }
                    }
                }
                else
                {
                    int inputLimitJudge = 0;
                    // In this branch it is input 7 that is forced to match input 8. The change
                    // handler for input 7 performs the reverse sync.
                    if (UqBp4w8jOr.EnumInputOption8 == typeof(AppEnum.InputOption8X4Y_TSMX_8))
                    {
                        AppEnum.InputOption8X4Y_TSMX_7 input01 = (AppEnum.InputOption8X4Y_TSMX_7)UqBp4w8jOr.InputOption7;
                        AppEnum.InputOption8X4Y_TSMX_8 input08 = (AppEnum.InputOption8X4Y_TSMX_8)UqBp4w8jOr.InputOption8;

                        //LIMITS必须相同，不相同时强制同步为相同值，并重新显示
                        if (input01 != (AppEnum.InputOption8X4Y_TSMX_7)input08)
                        {
                            //当前是否在设置控件状态
                            bool isInner = this.fillingControlsFromCode;
                            // The flag is set for the same reason as in the input 7 handler, so
                            // any colouring triggered by writing input 7 is skipped, and the
                            // previous value is restored afterwards.
                            this.fillingControlsFromCode = true;

                            // The cast keeps the numeric value, so input 7 takes the member whose
                            // value equals input 8's value.
                            UqBp4w8jOr.InputOption7 = (AppEnum.InputOption8X4Y_TSMX_7)input08;
                            input01 = (AppEnum.InputOption8X4Y_TSMX_7)UqBp4w8jOr.InputOption7;

                            this.fillingControlsFromCode = isInner;
                        }

                        //限位判断的概念，必须相同时才有意义，显示限位判断的概念
                        inputLimitJudge = (int)input01;
                        // The limit description is refreshed with the now-matching value, so both
                        // sync directions end in the same call.
                        LimitDescriptionHelper.SetLimitDescription(this, inputLimitJudge, 7, 8);
                    }
                }
                #endregion

                #region =============== 界面颜色 ===============

                if (fillingControlsFromCode)
                {
                    return;
                }
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    int dataBoolValue = 0, dataEnumValue = 0;

                    // On EtherCAT drives the numeric value of the selected option is paired with
                    // the axis's EMERGENCY_STOP value.
                    dataBoolValue = AppSettings.CurrentAxisUIData.EMERGENCY_STOP.Value;
                    dataEnumValue = (int)(AppEnum.InputOption8X4Y_TSMX_8_EC)UqBp4w8jOr.InputOption8;

                    DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption8BackColor, dataEnumValue,
                                                  dataBoolValue,
                                                  AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else
                {
                    // On other drives both limit inputs are recoloured against DEFINE_LIMITS,
                    // exactly as in the input 7 handler. The result is the same whichever of the
                    // two inputs changed.
                    if (UqBp4w8jOr.EnumInputOption8 == typeof(AppEnum.InputOption8X4Y_TSMX_8))
                    {
                        AppEnum.InputOption8X4Y_TSMX_7 input01 = (AppEnum.InputOption8X4Y_TSMX_7)UqBp4w8jOr.InputOption7;
                        AppEnum.InputOption8X4Y_TSMX_8 input08 = (AppEnum.InputOption8X4Y_TSMX_8)UqBp4w8jOr.InputOption8;

                        DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption7BackColor, (int)input01,
                                                       AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(UqBp4w8jOr.IInputOption8BackColor, (int)input08,
                                                           AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                           AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                }
                #endregion
            }
        }

        #endregion

        #endregion

    }
}
