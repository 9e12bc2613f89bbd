/*
 * This code reacts to selection changes in the I/O option combo boxes of the five-input,
 * three-output layout. It refreshes the input-status captions, keeps the second input option equal
 * to the first, and passes each combo's value to DataSyncHelper.SetControlDataSyncColor so its
 * background reflects comparison with the stored axis data. InputOption1_SelectedIndexChanged does
 * nothing but recolor one tach/motion output combo on jx99ePMqMR, picking the enum type and stored
 * field by drive series. InputOption2_SelectedIndexChanged branches on drive series, work mode,
 * position control type and digital signal type (read from DGKWE7ik8r). It writes captions into
 * uc_InputStatus, mirrors Ax29IZ1hk6.InputOption2 to InputOption1 while fillingControlsFromCode is
 * temporarily set, and then recolors both input combos.
 */
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using System;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// InputOption1_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputOption1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a selected drive model there is no series to branch on and no stored data to
            // compare with, so the handler leaves every color as it is.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            // With an empty axis list the handler returns before any CurrentAxisUIData value is
            // read.
            if (AppSettings.AxisInfoList.Count == 0)
            {
                return;
            }

            //IVGDebugStep:25.2.16.3.3.0 TACH_OUTPUT Combox(OutputSetting5[True]) visible by view not by work mode
            if (!DriveModelHelper.DriveIs34PSeries(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                //MotionOutput[Analog Output]
                if (jx99ePMqMR.EnumOutputOption2 == typeof(OutputOption4X3Y_2))
                {
                    // Non-34P drives whose output option 2 is bound to OutputOption4X3Y_2 compare
                    // the tach selection with MOTION_OUTPUT; a null selection is skipped because
                    // the cast to the TachOutOption enum would fail on null.
                    if (jx99ePMqMR.TachOutOption2 != null)
                    {
                        // The enum is passed as its underlying int so it lines up with the integer
                        // argument slot that the other calls in this file fill with plain numbers.
                        TachOutOption tachOutOption2 = (TachOutOption)jx99ePMqMR.TachOutOption2;

                        // The selection, the stored value and the three AppSettings colors
                        // (DataSyn, DataSynOK, DataChanged) go to the helper, which sets the
                        // background through the ITachOut2BackColor interface.
                        DataSyncHelper.SetControlDataSyncColor(
                                        jx99ePMqMR.ITachOut2BackColor,
                                        (int)tachOutOption2,
                                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value,
                                        AppSettings.DataSyn,
                                        AppSettings.DataSynOK,
                                        AppSettings.DataChanged);
                    }
                }
                else if (jx99ePMqMR.EnumOutputOption2 == typeof(OutputOption4X3Y_2_ForRS))
                {
                    // The RS variant of the option-2 enum uses the same combo and color interface,
                    // but it compares with MOTION_OUTPUT2 instead of MOTION_OUTPUT.
                    if (jx99ePMqMR.TachOutOption2 != null)
                    {
                        TachOutOption tachOutOption2 = (TachOutOption)jx99ePMqMR.TachOutOption2;

                        // Apart from the stored field, this call is the same as the
                        // OutputOption4X3Y_2 case, so the two branches differ only in which axis
                        // value counts as the drive's current setting.
                        DataSyncHelper.SetControlDataSyncColor(
                                        jx99ePMqMR.ITachOut2BackColor,
                                        (int)tachOutOption2,
                                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value,
                                        AppSettings.DataSyn,
                                        AppSettings.DataSynOK,
                                        AppSettings.DataChanged);
                    }
                }
                else//IOSettings5X3Y_4 TACH_OUTPUT(103A OR XM)
                if (jx99ePMqMR.EnumOutputOption3 == typeof(OutputOption4X3Y_3_103AForSSMOr102XForSS))
                {
                    // This is reached only when neither option-2 enum type is bound; output option
                    // 3 with the 103A/102X enum is then compared with TACH_OUTPUT.
                    if (jx99ePMqMR.TachOutOption3 != null)
                    {
                        TachOutOption tachOutOption3 = (TachOutOption)jx99ePMqMR.TachOutOption3;
                        // Option 3 has its own color interface, ITachOut3BackColor, so this
                        // coloring never touches the option-2 combo.
                        DataSyncHelper.SetControlDataSyncColor(
                                        jx99ePMqMR.ITachOut3BackColor,
                                        (int)tachOutOption3,
                                        AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value,
                                        AppSettings.DataSyn,
                                        AppSettings.DataSynOK,
                                        AppSettings.DataChanged);
                    }
                }
            }
            else
            {
                // For 34P series drives only output option 3 bound to
                // OutputOption5X3Y_TXM34TSM34P_3 is checked, and its stored counterpart is
                // MOTION_OUTPUT3.
                if (jx99ePMqMR.EnumOutputOption3 == typeof(OutputOption5X3Y_TXM34TSM34P_3))
                {
                    if (jx99ePMqMR.TachOutOption3 != null)
                    {
                        TachOutOption tachOutOption3 = (TachOutOption)jx99ePMqMR.TachOutOption3;
                        // As in the other branches, nothing is colored when TachOutOption3 is
                        // null.
                        DataSyncHelper.SetControlDataSyncColor(
                                        jx99ePMqMR.ITachOut3BackColor,
                                        (int)tachOutOption3,
                                        AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value,
                                        AppSettings.DataSyn,
                                        AppSettings.DataSynOK,
                                        AppSettings.DataChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Input Option 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputOption2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // if either value is null, just pass
            if (Ax29IZ1hk6.InputOption1 == null || Ax29IZ1hk6.InputOption2 == null
                || !ioLayoutHelper.IOSettings5X3YVisible)
            {
                // Returns when either input combo has no selection or the 5X3Y layout is hidden,
                // so the enum casts further down never unbox a null.
                return;
            }

            // The work mode and the position control type are read once here and reused by every
            // branch below.
            WorkModeForAll workMode = this.WorkMode;
            TorqueControlType torqueControlType = (TorqueControlType)lrtWspfZAC.TorqueControlType;
            PositionControlType posMode = (PositionControlType)DGKWE7ik8r.PositionControlType;

            //IVGDebugStep:25.2.16.3.2.0 INPUT1-INPUT2 Combox(InputSetting10[True]) invisible
            if (!DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // On non-TXM34 drives in Position mode, inputs 1 and 2 get pulse-train captions
                // chosen by the digital signal type, and their colors are set from constants
                // rather than from stored data.
                if (workMode == WorkModeForAll.Position)
                {
                    //Input1                    
                    if (posMode == PositionControlType.Digital)
                    {
                        DigitalSignalType digitalSignalType = (DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
                        // Pulse-and-direction labels item 0 as the pulse input and item 1 as the
                        // direction input.
                        if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.Pulse));
                            uc_InputStatus.SetItemText(1, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.Dir));
                        }
                        else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                        {
                            // In CW/CCW mode both items carry pulses, one for each direction of
                            // rotation.
                            uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.CWPulse));
                            uc_InputStatus.SetItemText(1, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.CCWPulse));
                        }
                        else
                        {
                            // Any other digital signal type falls through to the quadrature
                            // captions, A on item 0 and B on item 1.
                            uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.AQuad));
                            uc_InputStatus.SetItemText(1, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.BQuad));
                        }
                    }
                    else
                    {
                        // Non-digital position control relabels only item 0, so item 1 keeps
                        // whatever caption it had before.
                        uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.GeneralPurpose));
                    }
                    // Selection and stored value are both the constant 1, so the resulting color
                    // depends on neither the combo's selection nor the axis data; the same holds
                    // for input 2 below.
                    DataSyncHelper.SetControlDataSyncColor(
                                    Ax29IZ1hk6.IInputOption1BackColor,
                                    1,
                                    1,
                                    AppSettings.DataSyn,
                                    AppSettings.DataSynOK,
                                    AppSettings.DataChanged);
                    //Input2
                    DataSyncHelper.SetControlDataSyncColor(
                                    Ax29IZ1hk6.IInputOption2BackColor,
                                    1,
                                    1,
                                    AppSettings.DataSyn,
                                    AppSettings.DataSynOK,
                                    AppSettings.DataChanged);
                }
                else
                {
                    // In the other work modes the inputs act as limit inputs; the ForDefaultValue
                    // variables carry input 1's selection as an int to the description and color
                    // calls.
                    int option1ForDefaultValue = 0;
                    int option1SelectedValue = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
                    int option2ForDefaultValue = 0;
                    // Both selections are compared with the single DEFINE_LIMITS value, because
                    // the two limit inputs share one stored setting; this is also why input 2 is
                    // forced to match input 1 below.
                    int option2SelectedValue = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
                    // This stays 0 when the input-2 enum type does not match, and in that case it
                    // is never passed on.
                    int inputOption2 = 0;
                    if (Ax29IZ1hk6.EnumInputOption1 == (typeof(InputOption5X3Y_1)))
                    {
                        InputOption5X3Y_1 inputOption1 = (InputOption5X3Y_1)Ax29IZ1hk6.InputOption1;
                        option1ForDefaultValue = (int)inputOption1;
                        if (Ax29IZ1hk6.EnumInputOption2 == typeof(InputOption5X3Y_2))
                        {
                            InputOption5X3Y_2 inputOption2Value = (InputOption5X3Y_2)Ax29IZ1hk6.InputOption2;
                            // Input 2 is mirrored by casting input 1's integer value across enum
                            // types; for example, input 1 at 2 and input 2 at 0 sets input 2 to
                            // its member with value 2.
                            if ((int)inputOption1 != (int)inputOption2Value)
                            {
                                // Keep the current value of fillingControlsFromCode so it can be put back after
                                // the forced write below; a nested or outer sync state is not
                                // lost.
                                bool IsSyncValueChanged = fillingControlsFromCode;
                                // Raising the flag marks the write to InputOption2 as coming from
                                // code, so handlers that test it, such as the TXM34 branch of this
                                // one, skip their coloring; the saved value is restored right
                                // after.
                                fillingControlsFromCode = true;
                                Ax29IZ1hk6.InputOption2 = (InputOption5X3Y_2)inputOption1;
                                // The value is read back from the control so that later code uses
                                // what the combo actually holds after the assignment.
                                inputOption2Value = (InputOption5X3Y_2)Ax29IZ1hk6.InputOption2;
                                fillingControlsFromCode = IsSyncValueChanged;
                            }
                        }
                        // The limit descriptions for inputs 1 and 2 are both set from input 1's
                        // value, which by now equals input 2.
                        LimitDescriptionHelper.SetLimitDescription(this, option1ForDefaultValue, 1, 2);

                        // This also holds input 1's value, and it is what the input-1 color call
                        // uses as its selection.
                        option2ForDefaultValue = (int)inputOption1;
                        if (Ax29IZ1hk6.EnumInputOption2 == typeof(InputOption5X3Y_2))
                        {
                            InputOption5X3Y_2 inputOption2Value = (InputOption5X3Y_2)Ax29IZ1hk6.InputOption2;
                            inputOption2 = (int)inputOption2Value;
                            // Input 1 is compared with DEFINE_LIMITS by its own value, and input 2
                            // by its value after mirroring, so once mirrored both combos get the
                            // same comparison.
                            DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption1BackColor, option2ForDefaultValue, option1SelectedValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                            DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption2BackColor, inputOption2, option2SelectedValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                        }
                    }
                    else if (Ax29IZ1hk6.EnumInputOption1 == (typeof(InputOption5X3Y_1_103AForSSMOr102XForSS)))
                    {
                        InputOption5X3Y_1_103AForSSMOr102XForSS inputOption1ForSS = (InputOption5X3Y_1_103AForSSMOr102XForSS)Ax29IZ1hk6.InputOption1;
                        option1ForDefaultValue = (int)inputOption1ForSS;
                        // In the SS/SSM variant, input 1's description is set before input 2's
                        // enum type is checked, so it is updated even when input 2 has no
                        // coloring.
                        LimitDescriptionHelper.SetLimit1Description(this, option1ForDefaultValue, 1);

                        option2ForDefaultValue = (int)inputOption1ForSS;
                        if (Ax29IZ1hk6.EnumInputOption2 == typeof(InputOption5X3Y_2_103AForSSMOr102XForSS))
                        {
                            InputOption5X3Y_2_103AForSSMOr102XForSS inputOption2ForSS = (InputOption5X3Y_2_103AForSSMOr102XForSS)Ax29IZ1hk6.InputOption2;
                            // This first read is replaced at 224 after any mirroring, so only the
                            // post-mirror value reaches the color call.
                            inputOption2 = (int)inputOption2ForSS;
                            if ((int)inputOption1ForSS != (int)inputOption2ForSS)
                            {
                                bool IsSyncValueChanged = fillingControlsFromCode;
                                fillingControlsFromCode = true;
                                // Same save, raise and restore pattern for fillingControlsFromCode
                                // as in the InputOption5X3Y_1 branch.
                                Ax29IZ1hk6.InputOption2 = (InputOption5X3Y_2_103AForSSMOr102XForSS)inputOption1ForSS;
                                inputOption2ForSS = (InputOption5X3Y_2_103AForSSMOr102XForSS)Ax29IZ1hk6.InputOption2;
                                fillingControlsFromCode = IsSyncValueChanged;
                            }
                            inputOption2 = (int)inputOption2ForSS;

                            // Input 2's description uses input 1's value, since at this point the
                            // two are equal.
                            LimitDescriptionHelper.SetLimit2Description(this, option1ForDefaultValue, 2);

                            // Both combos are colored only inside this block, so an input-2 enum
                            // of another type leaves both colors unchanged.
                            DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption1BackColor, option2ForDefaultValue, option1SelectedValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                            DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption2BackColor, inputOption2, option2SelectedValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                        }
                    }
                    else if (Ax29IZ1hk6.EnumInputOption1 == (typeof(InputOption5X3Y_1_105A)))
                    {
                        //IP-2299.
                        InputOption5X3Y_1_105A inputOption1 = (InputOption5X3Y_1_105A)Ax29IZ1hk6.InputOption1;
                        option1ForDefaultValue = (int)inputOption1;
                        // The 105A variant follows the SS order: input 1's description first, then
                        // mirroring, then input 2's description and the two colors.
                        LimitDescriptionHelper.SetLimit1Description(this, option1ForDefaultValue, 1);

                        option2ForDefaultValue = (int)inputOption1;
                        if (Ax29IZ1hk6.EnumInputOption2 == typeof(InputOption5X3Y_2_105A))
                        {
                            InputOption5X3Y_2_105A inputOption2For105A = (InputOption5X3Y_2_105A)Ax29IZ1hk6.InputOption2;
                            if ((int)inputOption1 != (int)inputOption2For105A)
                            {
                                // The flag is saved and raised around the forced write, and the
                                // value is read back as the 105A enum.
                                bool IsSyncValueChanged = fillingControlsFromCode;
                                fillingControlsFromCode = true;
                                Ax29IZ1hk6.InputOption2 = (InputOption5X3Y_2)inputOption1;
                                inputOption2For105A = (InputOption5X3Y_2_105A)Ax29IZ1hk6.InputOption2;
                                fillingControlsFromCode = IsSyncValueChanged;
                            }
                            // As in the other variants, input 2's description comes from input 1's
                            // value after mirroring.
                            LimitDescriptionHelper.SetLimit2Description(this, option1ForDefaultValue, 2);
                            inputOption2 = (int)inputOption2For105A;
                            DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption1BackColor, option2ForDefaultValue, option1SelectedValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                            DataSyncHelper.SetControlDataSyncColor(Ax29IZ1hk6.IInputOption2BackColor, inputOption2, option2SelectedValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged);
                        }
                    }
                }
            }
            else
            {
                //Velocity workmode
                if (workMode == WorkModeForAll.Velocity)
                {
                    //VELOCITY MODE
                    InputOption5X3YTXM34Series_1ForVelocityMode inputOption1 = (InputOption5X3YTXM34Series_1ForVelocityMode)Ax29IZ1hk6.InputOption1;
                    //RunStop_YN
                    if (inputOption1 == InputOption5X3YTXM34Series_1ForVelocityMode.RunStop)
                    {
                        // On TXM34 drives in Velocity mode, item 0 shows RunStop only when input 1
                        // selects RunStop; any other selection shows general purpose.
                        uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.RunStop));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.GeneralPurpose));
                    }
                }
                else if (workMode == WorkModeForAll.Position)
                {
                    // In TXM34 Position mode only item 0 is labelled; a digital signal type that
                    // matches none of the three checks leaves its caption unchanged.
                    if ((PositionControlType)DGKWE7ik8r.PositionControlType == PositionControlType.Digital)
                    {
                        if ((DigitalSignalType)DGKWE7ik8r.DigitalSignalType == DigitalSignalType.PulseAndDirection)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.Pulse));
                        }
                        else if ((DigitalSignalType)DGKWE7ik8r.DigitalSignalType == DigitalSignalType.CWAndCCW)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.CWPulse));
                        }
                        else if ((DigitalSignalType)DGKWE7ik8r.DigitalSignalType == DigitalSignalType.AorBQuadrature)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.AQuad));
                        }
                    }
                    else
                    {
                        // Non-digital position control on TXM34 treats input 1 as general purpose.
                        uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    // Every work mode other than Velocity and Position labels item 0 as general
                    // purpose.
                    uc_InputStatus.SetItemText(0, string.Format(AppConst.TEXT_FORMATInt, InputOutputDescription.GeneralPurpose));
                }
                // Captions are refreshed even during programmatic filling, but coloring is skipped
                // while fillingControlsFromCode is set.
                if (fillingControlsFromCode)
                {
                    return;
                }

                if (workMode == WorkModeForAll.Velocity)
                {
                    // The selection is read again here because the earlier variable was scoped to
                    // the caption block.
                    InputOption5X3YTXM34Series_1ForVelocityMode inputOption1 = (InputOption5X3YTXM34Series_1ForVelocityMode)Ax29IZ1hk6.InputOption1;

                    // Velocity mode compares a bool, whether RunStop is selected, with the stored
                    // RunStop_YN flag instead of comparing integer values.
                    DataSyncHelper.SetControlDataSyncColor(
                    Ax29IZ1hk6.IInputOption1BackColor,
                    inputOption1 == InputOption5X3YTXM34Series_1ForVelocityMode.RunStop,
                    AppSettings.CurrentAxisUIData.RunStop_YN,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged);
                }
                else
                {
                    //input1
                    //All 1,because visible view 
                    DataSyncHelper.SetControlDataSyncColor(
                                   Ax29IZ1hk6.IInputOption1BackColor,
                                   1,
                                   1, AppSettings.DataSyn,
                                   AppSettings.DataSynOK,
                                   AppSettings.DataChanged);
                }
            }
        }
    }
}
