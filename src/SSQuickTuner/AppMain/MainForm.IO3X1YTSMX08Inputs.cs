/*
 * Refreshes the labels and background colours for inputs I1 to I3 of the 3X1Y_TSMX08 input layout
 * whenever an input option changes. The text for each input depends on the work mode (position
 * with digital command, velocity, SCL, or any other mode) and on the option selected in
 * x2npPp1tHQ. The I1 and I2 handlers also keep the two limit options equal when both use the 105A
 * enums. Each handler compares the selected value with the value implied by
 * AppSettings.CurrentAxisUIData, then passes both to DataSyncHelper to colour the option's
 * control. The fillingControlsFromCode flag is raised around writes made from code and is read by
 * the I3 handler, so changes made from code skip its colouring step.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using ELLATRO.WinControl;
    using System;
    using System.Drawing;

    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Event handler for input option 1. It shares its first two branches with
        /// SetInput2Description, so both handlers give the same I1/I2 text in position-digital and
        /// velocity modes. In any other mode it treats input 1 as the leading limit option and
        /// copies its value into input 2.
        /// </summary>
        private void SetInput1Description(object e, EventArgs i)
        {
            // Both options are read in some branches, so a null in either leaves the current
            // labels and colours as they are.
            if ((this.x2npPp1tHQ.InputOption1 == null) || (this.x2npPp1tHQ.InputOption2 == null))
            {
                return;
            }
            // When this I/O layout is hidden, there is nothing on screen to label or colour.
            if (!this.ioLayoutHelper.IOSettings3X1Y_TSMX08_Visible)
            {
                return;
            }
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType) this.lrtWspfZAC.TorqueControlType;
            AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType) this.DGKWE7ik8r.PositionControlType;
            int num = 0;
            // value and num4 hold the stored limit setting, compared with options 1 and 2 below.
            // num3 and num5 start at 0 and get the selected values only in the limit branch.
            int value = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
            int num3 = 0;
            int num4 = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
            int num5 = 0;
            // In digital position mode, I1 and I2 carry the command signal, so their text comes
            // from the signal type and not from the option values.
            if ((workMode == AppEnum.WorkModeForAll.Position) && (positionControlType == AppEnum.PositionControlType.Digital))
            {
                switch (((AppEnum.DigitalSignalType) this.DGKWE7ik8r.DigitalSignalType))
                {
                    case AppEnum.DigitalSignalType.PulseAndDirection:
                        // The doubled braces survive string.Format as the literal text {*}. For
                        // example, this gives "I1 <Pulse text> : {*}". Item indexes 0 and 1 are I1
                        // and I2.
                        this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object)AppConst.InputOutputDescription.Pulse));
                        this.uc_InputStatus.SetItemText(1, string.Format("I2 {0} : {{*}}", (object)AppConst.InputOutputDescription.Dir));
                        break;

                    case AppEnum.DigitalSignalType.CWAndCCW:
                        this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object)AppConst.InputOutputDescription.CWPulse));
                        this.uc_InputStatus.SetItemText(1, string.Format("I2 {0} : {{*}}", (object)AppConst.InputOutputDescription.CCWPulse));
                        break;

                    // Every signal type other than pulse/direction and CW/CCW is labelled as A/B
                    // quadrature.
                    default:
                        this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object)AppConst.InputOutputDescription.AQuad));
                        this.uc_InputStatus.SetItemText(1, string.Format("I2 {0} : {{*}}", (object)AppConst.InputOutputDescription.BQuad));
                        break;
                }
                // Passing 1 and 1 gives equal current and stored values for both options in this
                // mode, so neither is shown as differing from stored data.
                DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // In velocity mode, option 1 is read through the velocity enum. Any value other
                // than NotUsed labels I1 as run/stop.
                AppEnum.InputOption3X1Y_1ForVelocityMode num9 = (AppEnum.InputOption3X1Y_1ForVelocityMode) this.x2npPp1tHQ.InputOption1;
                if (num9 == AppEnum.InputOption3X1Y_1ForVelocityMode.NotUsed)
                {
                    this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object) AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object) AppConst.InputOutputDescription.RunStop));
                }
                // I2 is always labelled as direction in velocity mode, whatever option 2 holds.
                this.uc_InputStatus.SetItemText(1, string.Format("I2 {0} : {{*}}", (object) AppConst.InputOutputDescription.Dir));
                // This uses the bool overload: whether RunStop is selected, compared with the
                // stored RunStop_YN flag.
                DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption1BackColor, num9 == AppEnum.InputOption3X1Y_1ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // Only the 105A variant of option 1 is handled. With any other enum type in this
                // mode, labels and colours are left unchanged.
                if (this.x2npPp1tHQ.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A))
                {
                    AppEnum.InputOption3X1Y_1_105A a = (AppEnum.InputOption3X1Y_1_105A) this.x2npPp1tHQ.InputOption1;
                    num = (int) a;
                    // The limit text for input 1 is built from the integer value of the selection.
                    CommonUI.LimitDescriptionHelper.SetLimit1Description(this, num, 1);
                    num3 = (int) a;
                    if (this.x2npPp1tHQ.EnumInputOption2 == typeof(AppEnum.InputOption3X1Y_2_105A))
                    {
                        AppEnum.InputOption3X1Y_2_105A num7 = (AppEnum.InputOption3X1Y_2_105A) this.x2npPp1tHQ.InputOption2;
                        // A mismatch means the user changed input 1. Input 2 must follow, because
                        // both inputs describe one shared limit setting.
                        if (num != ((int) num7))
                        {
                            // The flag is saved and restored rather than set to false, so a fill
                            // already in progress from code stays marked as one after this write.
                            bool wuGq2UbMPE = this.fillingControlsFromCode;
                            this.fillingControlsFromCode = true;
                            // Input 2 is forced to the same limit choice as input 1. The value is
                            // cast through the InputOption3X1Y_2_105A type, so the two enums must share
                            // numeric values for the copy to mean the same limit.
                            this.x2npPp1tHQ.InputOption2 = (Enum) ((AppEnum.InputOption3X1Y_2_105A) a);
                            // The value is read back from the control, so num7 and num5 hold what
                            // the control accepted.
                            num7 = (AppEnum.InputOption3X1Y_2_105A) this.x2npPp1tHQ.InputOption2;
                            this.fillingControlsFromCode = wuGq2UbMPE;
                        }
                        // The input 2 text is built from num (input 1's value), which matches
                        // input 2 after the copy above.
                        CommonUI.LimitDescriptionHelper.SetLimit2Description(this, num, 2);
                        num5 = (int) num7;
                        // Both options are compared against the same DEFINE_LIMITS value, because
                        // one limit setting governs both inputs.
                        DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption1BackColor, num3, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption2BackColor, num5, num4, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else
                    {
                        // Option 2 is not on the 105A enum here, so num5 keeps its starting value
                        // of 0 for the colour call.
                        DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption1BackColor, num3, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption2BackColor, num5, num4, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                }
            }
        }

        /// <summary>
        /// Event handler for input option 2. It mirrors SetInput1Description, except that in the
        /// limit branch input 2 leads and input 1 is made to follow.
        /// </summary>
        private void SetInput2Description(object e, EventArgs i)
        {
            if ((this.x2npPp1tHQ.InputOption1 == null) || (this.x2npPp1tHQ.InputOption2 == null))
            {
                return;
            }
            if (!this.ioLayoutHelper.IOSettings3X1Y_TSMX08_Visible)
            {
                return;
            }
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            // The control-type values are read here but not used by the branches below.
            AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType) this.lrtWspfZAC.TorqueControlType;
            AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType) this.DGKWE7ik8r.PositionControlType;
            int num = 0;
            int value = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
            int num3 = 0;
            int num4 = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
            int num5 = 0;
            // This matches SetInput1Description: in digital position mode, the signal type alone
            // decides the I1/I2 text.
            if ((workMode == AppEnum.WorkModeForAll.Position) && (positionControlType == AppEnum.PositionControlType.Digital))
            {
                switch (((AppEnum.DigitalSignalType) this.DGKWE7ik8r.DigitalSignalType))
                {
                    case AppEnum.DigitalSignalType.PulseAndDirection:
                        this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object)AppConst.InputOutputDescription.Pulse));
                        this.uc_InputStatus.SetItemText(1, string.Format("I2 {0} : {{*}}", (object)AppConst.InputOutputDescription.Dir));
                        break;

                    case AppEnum.DigitalSignalType.CWAndCCW:
                        this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object)AppConst.InputOutputDescription.CWPulse));
                        this.uc_InputStatus.SetItemText(1, string.Format("I2 {0} : {{*}}", (object)AppConst.InputOutputDescription.CCWPulse));
                        break;

                    default:
                        this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object)AppConst.InputOutputDescription.AQuad));
                        this.uc_InputStatus.SetItemText(1, string.Format("I2 {0} : {{*}}", (object)AppConst.InputOutputDescription.BQuad));
                        break;
                }
                DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // The velocity-mode text depends on option 1 even when this handler fires for
                // option 2, so both handlers give the same result.
                AppEnum.InputOption3X1Y_1ForVelocityMode num9 = (AppEnum.InputOption3X1Y_1ForVelocityMode) this.x2npPp1tHQ.InputOption1;
                if (num9 == AppEnum.InputOption3X1Y_1ForVelocityMode.NotUsed)
                {
                    this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object) AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    this.uc_InputStatus.SetItemText(0, string.Format("I1 {0} : {{*}}", (object) AppConst.InputOutputDescription.RunStop));
                }
                this.uc_InputStatus.SetItemText(1, string.Format("I2 {0} : {{*}}", (object) AppConst.InputOutputDescription.Dir));
                DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption1BackColor, num9 == AppEnum.InputOption3X1Y_1ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // Here the type check is on option 2. Option 1 is then read as its 105A enum
                // without a matching check.
                if (this.x2npPp1tHQ.EnumInputOption2 == typeof(AppEnum.InputOption3X1Y_2_105A))
                {
                    AppEnum.InputOption3X1Y_2_105A a = (AppEnum.InputOption3X1Y_2_105A) this.x2npPp1tHQ.InputOption2;
                    num5 = (int) a;
                    // num and num5 both take input 2's value. num drives the description and num5
                    // drives option 2's colour.
                    num = (int) a;
                    AppEnum.InputOption3X1Y_1_105A num7 = (AppEnum.InputOption3X1Y_1_105A) this.x2npPp1tHQ.InputOption1;
                    // The comparison uses integer values because the two options use different
                    // enum types.
                    if (((int) num7) != ((int) a))
                    {
                        bool wuGq2UbMPE = this.fillingControlsFromCode;
                        this.fillingControlsFromCode = true;
                        // The explicit enum conversion keeps the numeric value, so input 1 gets
                        // the same limit number as input 2.
                        this.x2npPp1tHQ.InputOption1 = (Enum) ((AppEnum.InputOption3X1Y_1_105A) a);
                        num7 = (AppEnum.InputOption3X1Y_1_105A) this.x2npPp1tHQ.InputOption1;
                        this.fillingControlsFromCode = wuGq2UbMPE;
                    }
                    // One call writes the limit text for both items 1 and 2, in contrast to the
                    // two calls in SetInput1Description.
                    CommonUI.LimitDescriptionHelper.SetLimitDescription(this, num, 1, 2);
                    // num3 is taken after the copy, so it reflects input 1's value as stored in
                    // the control.
                    num3 = (int) num7;
                    DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption1BackColor, num3, value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption2BackColor, num5, num4, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
            }
        }

        /// <summary>
        /// Event handler for input option 3. It sets the I3 text from the mode-specific meaning of
        /// the option, then colours the option against the setting implied by the stored axis data.
        /// </summary>
        private void SetInput3Description(object e, EventArgs i)
        {
            // Only option 3 is read here, so a null in options 1 or 2 does not block this handler.
            if (this.x2npPp1tHQ.InputOption3 == null)
            {
                return;
            }
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            // The visibility check limits only the text update. The colouring step below runs even
            // when this layout is hidden.
            if (this.ioLayoutHelper.IOSettings3X1Y_TSMX08_Visible)
            {
                if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // In velocity mode the option is read through the velocity enum, which is the
                    // only one here with a change-speed choice.
                    switch (((AppEnum.InputOption3X1Y_3ForVelocityMode) this.x2npPp1tHQ.InputOption3))
                    {
                        case AppEnum.InputOption3X1Y_3ForVelocityMode.NotUsed:
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.GeneralPurpose));
                            break;

                        case AppEnum.InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo:
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.ChangeSpeed));
                            break;

                        // The closed and open variants share one label, because the text names the
                        // function and not its polarity.
                        case AppEnum.InputOption3X1Y_3ForVelocityMode.ServoOnWhenClosed:
                        case AppEnum.InputOption3X1Y_3ForVelocityMode.ServoOnWhenOpen:
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.ServoOn));
                            break;

                        case AppEnum.InputOption3X1Y_3ForVelocityMode.ResetAlarmClosing:
                        case AppEnum.InputOption3X1Y_3ForVelocityMode.ResetAlarmOpening:
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.ResetAlarm));
                            break;
                    }
                }
                else if ((workMode == AppEnum.WorkModeForAll.SCL) && !this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    switch (((AppEnum.InputOption3X1Y_3ForSCLMode) this.x2npPp1tHQ.InputOption3))
                    {
                        case AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOff:
                        case AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOn:
                            // Both not-used SCL values show general purpose. The
                            // servo-on/servo-off distinction between them is not shown in the
                            // text.
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.GeneralPurpose));
                            break;

                        case AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed:
                        case AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen:
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.ServoOn));
                            break;

                        case AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmClosing:
                        case AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmOpening:
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.ResetAlarm));
                            break;
                    }
                }
                else
                {
                    // Every other mode, including SCL with automatic Q program execution, reads
                    // the option through the general enum.
                    switch (((AppEnum.InputOption3X1Y_3) this.x2npPp1tHQ.InputOption3))
                    {
                        case AppEnum.InputOption3X1Y_3.NotUsed:
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.GeneralPurpose));
                            break;

                        case AppEnum.InputOption3X1Y_3.ServoOnWhenClosed:
                        case AppEnum.InputOption3X1Y_3.ServoOnWhenOpen:
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.ServoOn));
                            break;

                        case AppEnum.InputOption3X1Y_3.ResetAlarmClosing:
                        case AppEnum.InputOption3X1Y_3.ResetAlarmOpening:
                            this.uc_InputStatus.SetItemText(2, string.Format("I3 {0} : {{*}}", (object) AppConst.InputOutputDescription.ResetAlarm));
                            break;
                    }
                }
            }
            // The colouring is skipped while controls are being filled from code. During that time
            // the selection may not yet match the stored data.
            if (!this.fillingControlsFromCode)
            {
                int num;
                int num2;
                // num gets the option number implied by the stored axis data, and num2 gets the
                // selected option's integer value. The two are compared at the end.
                if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    AppEnum.InputOption3X1Y_3ForVelocityMode num3 = (AppEnum.InputOption3X1Y_3ForVelocityMode) this.x2npPp1tHQ.InputOption3;
                    // The change-speed field is shown only while ChangeSpeedTo is selected, and
                    // only in velocity mode. The other branches hide it.
                    this.x2npPp1tHQ.ChangeSpeed3Visible = num3 == AppEnum.InputOption3X1Y_3ForVelocityMode.ChangeSpeedTo;
                    // TwoSpeeds_YN takes priority over the servo-enable and alarm-reset settings,
                    // giving 6 in velocity mode.
                    if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                    {
                        num = 6;
                    }
                    else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            num = 1;
                        }
                        else
                        {
                            num = 2;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            num = 4;
                        }
                        else
                        {
                            num = 5;
                        }
                    }
                    else
                    {
                        // When neither servo-enable nor alarm-reset is below 3, velocity mode
                        // expects 3.
                        num = 3;
                    }
                    num2 = (int) ((AppEnum.InputOption3X1Y_3ForVelocityMode) this.x2npPp1tHQ.InputOption3);
                }
                else if ((workMode == AppEnum.WorkModeForAll.SCL) && !this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    // SCL mode has no change-speed choice on I3, so the field is hidden.
                    this.x2npPp1tHQ.ChangeSpeed3Visible = false;
                    AppEnum.InputOption3X1Y_3ForSCLMode num4 = (AppEnum.InputOption3X1Y_3ForSCLMode) this.x2npPp1tHQ.InputOption3;
                    // OPERATION_MODE 5 or 10 takes priority in SCL mode and gives 8, before
                    // servo-enable and alarm-reset are checked.
                    if ((AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5) || (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10))
                    {
                        num = 8;
                    }
                    else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            num = 1;
                        }
                        else
                        {
                            num = 2;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            num = 4;
                        }
                        else
                        {
                            num = 5;
                        }
                    }
                    else
                    {
                        // SCL mode's fallback is 7, while the velocity and general branches use 3.
                        num = 7;
                    }
                    num2 = (int) ((AppEnum.InputOption3X1Y_3ForSCLMode) this.x2npPp1tHQ.InputOption3);
                }
                else
                {
                    AppEnum.InputOption3X1Y_3 num5 = (AppEnum.InputOption3X1Y_3) this.x2npPp1tHQ.InputOption3;
                    // The general branch also hides the change-speed field, because its enum
                    // offers no change-speed choice.
                    this.x2npPp1tHQ.ChangeSpeed3Visible = false;
                    // Apart from lacking the two-speed and operation-mode checks, the general
                    // branch uses the same servo-enable and alarm-reset mapping as velocity mode.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            num = 1;
                        }
                        else
                        {
                            num = 2;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            num = 4;
                        }
                        else
                        {
                            num = 5;
                        }
                    }
                    else
                    {
                        num = 3;
                    }
                    num2 = (int) ((AppEnum.InputOption3X1Y_3) this.x2npPp1tHQ.InputOption3);
                }
                // The selected option number is passed with the number implied by stored data. For
                // example, with SERVO_ENABLE 1 and a selection whose integer value is 2, the call
                // receives 2 and 1.
                DataSyncHelper.SetControlDataSyncColor(this.x2npPp1tHQ.IInputOption3BackColor, num2, num, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
    }
}
