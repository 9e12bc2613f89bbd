/*
 * Keeps the 3X1Y I/O settings panel consistent whenever either of its two input-option selections
 * changes. The current work mode picks the path. Digital position mode and velocity mode relabel
 * the two input status rows and recolor the option boxes. Every other mode branches on the enum
 * type the control currently uses for input 1: it makes input 2 match input 1, refreshes the limit
 * texts and colors both boxes against the axis data. Writes to input 2 are made with
 * _isIOSettingOutLimit raised and its earlier value restored, and limit texts go through the
 * SetLimit*Description wrappers to LimitDescriptionHelper with the form itself.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using log4net;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.AppMain.Properties;
using ELLATRO.WinControl;
using System.Drawing;

namespace ELLATRO.SSQuickTuner.AppMain
{
    #region +++  Class Definition  +++
    public partial class MainForm : BaseForm
    {
        #region +++ EVENT METHODS +++
        /// <summary>
        /// Input Option 1、Input Option 2 SelectedIndexChanged事件的通用处理方法
        /// 这部分的数值刷新逻辑如果放在自定义控件里会比较1影响范围太大，2回传数据无法转换
        /// 所以放在最通用化的窗体统一处理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void IOSettings3X1YOnInputOptionSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Either option can be null while the control is being filled or switched between enum
            // types, and the enum casts below would fail on null. The handler also does nothing
            // while ioControlHelper reports the 3X1Y panel as hidden, so a panel that is not shown
            // is never rewritten.
            if ((uc_IOSettings3X1Y.InputOption1 == null ||
                uc_IOSettings3X1Y.InputOption2 == null) ||
                !ioControlHelper.IOSettings3X1YVisible)
            {
                return;
            }
            // Work mode and the position control type are read once here and pick which of the
            // three main branches runs.
            WorkModeForAll workModeForAll = this.WorkMode;
            TorqueControlType torqueControlType = (TorqueControlType)this.uc_ControlModeTorque.TorqueControlType;
            PositionControlType positionControlType = (PositionControlType)this.uc_ControlModePosition.PositionControlType;

            // Input 1's reference value is the current axis's DEFINE_LIMITS value. Each coloring
            // call compares the selected index against it.
            int last_inputOption1_index = 0;
            int inputOption1__last_dataSyn = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;

            int last_inputOption2_index = 0;
            // Input 2 starts with the same DEFINE_LIMITS reference. The analog or PWM torque paths
            // replace it with the CONTROL_MODE value.
            int inputOption2_last_dataSyn = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;
            int inputOption2_value = 0;
            // In digital position mode both inputs carry the command signal, so only their status
            // labels change and no limit handling is done.
            if (workModeForAll == WorkModeForAll.Position && positionControlType == PositionControlType.Digital)
            {
                DigitalSignalType digitalSignalType = (DigitalSignalType)this.uc_ControlModePosition.DigitalSignalType;
                // Row 0 and row 1 of uc_InputStatus are relabelled as a pair to match the digital
                // signal type: pulse/direction, CW/CCW pulses, or, for any other type, A/B
                // quadrature.
                if (digitalSignalType== DigitalSignalType.PulseAndDirection)
                {
                    this.uc_InputStatus.SetItemText(0, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.Pulse));
                    this.uc_InputStatus.SetItemText(1, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.Dir));

                }
                //StepMotor support CW CCW in Position Mode--20160524
                else if(digitalSignalType==DigitalSignalType.CWAndCCW)
                {
                    this.uc_InputStatus.SetItemText(0, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.CWPulse));
                    this.uc_InputStatus.SetItemText(1, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.CCWPulse));
                }
                else
                {
                    // This is the fall-through for every digital signal type that is neither
                    // pulse-and-direction nor CW/CCW.
                    this.uc_InputStatus.SetItemText(0, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.AQuad));
                    this.uc_InputStatus.SetItemText(1, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.BQuad));
                }
                // Both calls pass 1 as the selected value and 1 as the reference, so the helper
                // always gets equal values for the two option boxes in this mode.
                DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
            else if (workModeForAll == WorkModeForAll.Velocity)
            {
                // In velocity mode input 1 is read through the velocity-mode enum. NotUsed labels
                // row 0 as general purpose, and any other choice labels it run/stop.
                var inputOption1 = (InputOption3X1Y_1ForVelocityMode)uc_IOSettings3X1Y.InputOption1;
                if (inputOption1 == InputOption3X1Y_1ForVelocityMode.NotUsed)
                {
                   this.uc_InputStatus.SetItemText(0, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    this.uc_InputStatus.SetItemText(0, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.RunStop));
                }
                // Row 1 is always the direction input in velocity mode, whatever input 2 holds.
                this.uc_InputStatus.SetItemText(1, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.Dir));
                // This overload gets a bool (run/stop selected) and the axis's RunStop_YN value
                // instead of two indices. Input 1's color therefore follows the run/stop flag and
                // not DEFINE_LIMITS.
                DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption1BackColor, inputOption1  == InputOption3X1Y_1ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                // Input 2 gets 1 against 1 again, the same equal pair used in digital position
                // mode.
                DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                // Each hardware variant of the control loads its own enum for input 1, so the
                // branch is picked by comparing EnumInputOption1 with each known type. If none
                // matches, nothing after the labels is updated.
                if (uc_IOSettings3X1Y.EnumInputOption1 == typeof(InputOption3X1Y_1))
                {
                    var inputOption1 = (InputOption3X1Y_1)uc_IOSettings3X1Y.InputOption1;
                    // The enum's integer value is used as the index into the limit settings. Both
                    // inputs are described from this one value.
                    last_inputOption1_index = (int)inputOption1;
                    if(uc_IOSettings3X1Y.EnumInputOption2 == typeof(InputOption3X1Y_2))
                    {
                        var inputOption2 = (InputOption3X1Y_2)uc_IOSettings3X1Y.InputOption2;
                        // The two inputs must hold the same limit choice. The check is done on the
                        // integer value, so input 1 = 2 and input 2 = 0 leads to input 2 being set
                        // to 2.
                        if (inputOption1 != (InputOption3X1Y_1)inputOption2)
                        {
                            // The flag's old value is saved and not just cleared later, so a call
                            // made while it was already true keeps it true afterwards.
                            bool temp_flag1 = _isIOSettingOutLimit;
                            _isIOSettingOutLimit = true;
                            // Assigning InputOption2 from code can raise the change handlers
                            // again. With the flag raised, they treat this as a write by the code
                            // and not as a user edit.
                            uc_IOSettings3X1Y.InputOption2 = (InputOption3X1Y_2)inputOption1;
                            inputOption2 = (InputOption3X1Y_2)uc_IOSettings3X1Y.InputOption2;
                            // The flag must be restored before this method goes on, or the next
                            // user change of the options would also be taken as a write by the
                            // code.
                            _isIOSettingOutLimit = temp_flag1;
                        }
                    }
                    // For this enum type a single call sets the texts for limit inputs 1 and 2,
                    // both from input 1's index.
                    this.SetLimitDescription( last_inputOption1_index, 1, 2);

                    last_inputOption2_index = (int)inputOption1;
                    if (uc_IOSettings3X1Y.EnumInputOption2 == typeof(InputOption3X1Y_2))
                    {
                        var inputOption2 = (InputOption3X1Y_2)uc_IOSettings3X1Y.InputOption2;
                        // The value is read back from the control after the possible write, so the
                        // color reflects what input 2 holds now.
                        inputOption2_value = (int)inputOption2;

                        // Both boxes are compared with DEFINE_LIMITS. If input 2 does not use
                        // InputOption3X1Y_2, neither box is recolored for this enum type.
                        DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption1BackColor, last_inputOption1_index, inputOption1__last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption2BackColor, inputOption2_value, inputOption2_last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                    }
                }
                else if (uc_IOSettings3X1Y.EnumInputOption1 == typeof(InputOption3X1Y_1_103AForSSMOr102XForSS))
                {
                    // In this variant limit input 1's text is set at once. Limit input 2's text
                    // depends on which enum input 2 currently uses.
                    var inputOption1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)uc_IOSettings3X1Y.InputOption1;
                    last_inputOption1_index = (int)inputOption1;
                    this.SetLimit1Description( last_inputOption1_index, 1);
                    last_inputOption2_index = (int)inputOption1;
                    if (uc_IOSettings3X1Y.EnumInputOption2 == typeof(InputOption3X1Y_2_103AForSSMOr102XForSS))
                    {
                        var inputOption2 = (InputOption3X1Y_2_103AForSSMOr102XForSS)uc_IOSettings3X1Y.InputOption2;
                        inputOption2_value = (int)inputOption2;
                        // This is the same integer-value match as in the plain variant: a
                        // differing input 2 is overwritten with input 1's value under the raised
                        // flag.
                        if ((int)inputOption1 != (int)inputOption2)
                        {
                            bool temp_isIOSettingOutLimit = _isIOSettingOutLimit;
                            _isIOSettingOutLimit = true;
                            uc_IOSettings3X1Y.InputOption2 = (InputOption3X1Y_2_103AForSSMOr102XForSS)inputOption1;
                            inputOption2 = (InputOption3X1Y_2_103AForSSMOr102XForSS)uc_IOSettings3X1Y.InputOption2;
                            _isIOSettingOutLimit = temp_isIOSettingOutLimit;
                        }
                        // The value is taken again after the write so the later color check uses
                        // the value the control now reports.
                        inputOption2_value = (int)inputOption2;
                        // Limit input 2's text is built from input 1's index because the two are
                        // now matched.
                        this.SetLimit2Description( last_inputOption1_index, 2);

                        DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption1BackColor, last_inputOption1_index, inputOption1__last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption2BackColor, inputOption2_value, inputOption2_last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                    }
                    else if(uc_IOSettings3X1Y.EnumInputOption2 == typeof(InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                    {
                        // Input 2 uses the torque-mode enum here, which adds direction choices.
                        // When input 1 is NotUsed and input 2 is one of the two direction choices,
                        // input 2 stays a direction input.
                        var inputOption2 = (InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)uc_IOSettings3X1Y.InputOption2;
                        //add for analog torque mode  --20150904
                        if (inputOption1 == InputOption3X1Y_1_103AForSSMOr102XForSS.NotUsed &&
                            (inputOption2 == InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed ||
                                inputOption2 == InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen))
                        {
                            // Only the status label of row 1 changes in that case. The two inputs
                            // are not matched and no limit-2 text is set.
                            this.uc_InputStatus.SetItemText(1, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.Dir));
                        }
                        else
                        {
                            // For any other pair, input 2 is made to match input 1 as in the other
                            // branches. That includes input 1 in use, or input 2 on a choice that
                            // is not a direction.
                            if ((int)inputOption1 != (int)inputOption2)
                            {
                                bool temp_isIOSettingOutLimit = _isIOSettingOutLimit;
                                _isIOSettingOutLimit = true;
                                uc_IOSettings3X1Y.InputOption2 = (InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)inputOption1;
                                inputOption2 = (InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)uc_IOSettings3X1Y.InputOption2;
                                _isIOSettingOutLimit = temp_isIOSettingOutLimit;

                            }

                            this.SetLimit2Description(last_inputOption1_index, 2);
                        }

                        // The value is taken after the possible write. If the torque-mode check
                        // below fails, it is colored against DEFINE_LIMITS as is.
                        inputOption2_value = (int)inputOption2;
                        // The torque-specific coloring is used only when the axis's CONTROL_MODE
                        // is TorqueAnalog or TorquePWM.
                        if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == (int)EnumControlMode.TorqueAnalog ||
                            AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == (int)EnumControlMode.TorquePWM)
                            {
                                // In torque mode input 1 is compared with the DirectionCW value of
                                // its own enum and not with DEFINE_LIMITS.
                                DataSyncHelper.SetControlDataSyncColor
                                    (
                                    this.uc_IOSettings3X1Y.IInputOption1BackColor,
                                    (int)inputOption1,
                                    (int)InputOption3X1Y_1_103AForSSMOr102XForSS.DirectionCW,
                                    AppSettings.DataSyn,
                                    AppSettings.DataSynOK,
                                    AppSettings.DataChanged, Color.White
                                    );

                            // From here input 2's reference is the CONTROL_MODE value. The
                            // selected choice is first mapped to an input-1 enum value.
                            inputOption2_last_dataSyn = (int)AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                            // Mapping: DirectionCWWhenClosed becomes input 1's DirectionCW value,
                            // DirectionCWWhenOpen becomes DirectionCCW, and any other choice
                            // becomes NotUsed. That mapped integer is what gets compared.
                            if (inputOption2 == InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed)
                            {
                                inputOption2_value = (int)InputOption3X1Y_1_103AForSSMOr102XForSS.DirectionCW;
                            }
                            else if(inputOption2== InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
                            {
                                inputOption2_value = (int)InputOption3X1Y_1_103AForSSMOr102XForSS.DirectionCCW;

                            }
                            else
                            {
                            // Every input-2 choice other than the two direction choices is mapped
                            // to input 1's NotUsed value.
                            inputOption2_value = (int)InputOption3X1Y_1_103AForSSMOr102XForSS.NotUsed;
                            }
                            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption2BackColor, inputOption2_value, inputOption2_last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else
                        {
                            // Outside the two torque control modes both boxes use the
                            // DEFINE_LIMITS reference, the same as for the other enum pairs.
                            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption1BackColor, last_inputOption1_index, inputOption1__last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption2BackColor, inputOption2_value, inputOption2_last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                        }
                    }

                }
                else if (uc_IOSettings3X1Y.EnumInputOption1 == typeof(InputOption3X1Y_1_105A))
                {
                    // This variant follows the same steps as the one above, but with its own enum
                    // types for input 1, input 2 and the torque-mode input 2.
                    var inputOption1 = (InputOption3X1Y_1_105A)uc_IOSettings3X1Y.InputOption1;
                    last_inputOption1_index = (int)inputOption1;
                    // Limit input 1's text is set before input 2's enum type is checked, so it is
                    // refreshed even when neither input-2 type below matches.
                    this.SetLimit1Description( last_inputOption1_index,1);
                    last_inputOption2_index = (int)inputOption1;
                    if (uc_IOSettings3X1Y.EnumInputOption2 == typeof(InputOption3X1Y_2_105A))
                    {
                        var inputOption2 = (InputOption3X1Y_2_105A)uc_IOSettings3X1Y.InputOption2;
                        if ((int)inputOption1 != (int)inputOption2)
                        {
                            bool temp_isIOSettingOutLimit = _isIOSettingOutLimit;
                            _isIOSettingOutLimit = true;
                            // The integer value of input 1 is cast to input 2's enum. This depends
                            // on both enums using the same numbers for the same limit choice.
                            uc_IOSettings3X1Y.InputOption2 = (InputOption3X1Y_2_105A)inputOption1;
                            inputOption2 = (InputOption3X1Y_2_105A)uc_IOSettings3X1Y.InputOption2;
                            _isIOSettingOutLimit = temp_isIOSettingOutLimit;
                        }
                        // Input 1's index is used because input 2 has just been made equal to it.
                        this.SetLimit2Description( last_inputOption1_index, 2);

                        inputOption2_value = (int)inputOption2;
                        // Both boxes are compared with DEFINE_LIMITS here. The torque-mode paths
                        // below are the only ones that use other references.
                        DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption1BackColor, last_inputOption1_index, inputOption1__last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption2BackColor, inputOption2_value, inputOption2_last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                    }
                    //add for analog torque mode
                    else if (uc_IOSettings3X1Y.EnumInputOption2 == typeof(InputOption3X1Y_2ForAnalogTorqueMode_105A))
                    {
                        // In torque mode a NotUsed input 1 paired with a direction choice on input
                        // 2 leaves input 2 as a direction input. Every other pair is matched.
                        var inputOption2 = (InputOption3X1Y_2ForAnalogTorqueMode_105A)uc_IOSettings3X1Y.InputOption2;
                        //add for analog torque mode  --20150904
                        if (inputOption1 == InputOption3X1Y_1_105A.NotUsed &&
                            (inputOption2 == InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed ||
                                inputOption2 == InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen))
                        {
                            // Only row 1's status label changes here, and limit input 2's text is
                            // left as it was.
                            this.uc_InputStatus.SetItemText(1, string.Format(Resources.msgInitializingInformation, AppConst.InputOutputDescription.Dir));

                        }
                        else
                        {
                            // The matching write uses the same save, raise and restore of the flag
                            // as the other branches, so the handlers that may run again see it
                            // raised.
                            if ((int)inputOption1 != (int)inputOption2)
                            {
                                bool temp_isIOSettingOutLimit = _isIOSettingOutLimit;
                                _isIOSettingOutLimit = true;
                                uc_IOSettings3X1Y.InputOption2 = (InputOption3X1Y_2ForAnalogTorqueMode_105A)inputOption1;
                                inputOption2 = (InputOption3X1Y_2ForAnalogTorqueMode_105A)uc_IOSettings3X1Y.InputOption2;
                                _isIOSettingOutLimit = temp_isIOSettingOutLimit;
                            }

                            this.SetLimit2Description(last_inputOption1_index, 2);

                        }


                        inputOption2_value = (int)inputOption2;
                        // The torque-specific colors apply only while CONTROL_MODE is TorqueAnalog
                        // or TorquePWM. Otherwise both boxes fall back to DEFINE_LIMITS below.
                        if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == (int)EnumControlMode.TorqueAnalog ||
                        AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == (int)EnumControlMode.TorquePWM)
                        {
                            // Input 1 is compared with its own DirectionCW value, as in the
                            // 103A/102X torque path.
                            DataSyncHelper.SetControlDataSyncColor
                                (
                                this.uc_IOSettings3X1Y.IInputOption1BackColor, 
                                (int)inputOption1 , 
                                (int)InputOption3X1Y_1_105A.DirectionCW, 
                                AppSettings.DataSyn, 
                                AppSettings.DataSynOK,
                                AppSettings.DataChanged, Color.White
                                );
                            
                            // In this path input 2's reference becomes the CONTROL_MODE value
                            // instead of DEFINE_LIMITS.
                            inputOption2_last_dataSyn = (int)AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                            // DirectionCWWhenClosed maps to input 1's DirectionCW and
                            // DirectionCWWhenOpen to DirectionCCW. Every other choice maps to
                            // NotUsed, and that mapped value is what is colored.
                            if (inputOption2 == InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed)
                            {
                                inputOption2_value = (int)InputOption3X1Y_1_105A.DirectionCW;
                            }
                            else if (inputOption2 == InputOption3X1Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
                            {
                                inputOption2_value = (int)InputOption3X1Y_1_105A.DirectionCCW;

                            }
                            else
                            {
                                inputOption2_value = (int)InputOption3X1Y_1_105A.NotUsed;
                            }
                                // The mapped value is compared with CONTROL_MODE to choose input
                                // 2's color.
                                DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption2BackColor, inputOption2_value, inputOption2_last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else
                        {
                            // Outside the torque control modes both boxes use DEFINE_LIMITS with
                            // the values read after any matching write.
                            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption1BackColor, last_inputOption1_index, inputOption1__last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings3X1Y.IInputOption2BackColor, inputOption2_value, inputOption2_last_dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Set while the code itself writes an input option, so the change handlers skip the
        /// out-of-limit handling meant for user edits.
        /// </summary>
        private bool _isIOSettingOutLimit;

        /// <summary>
        /// Shows the limit text of input <paramref name="limitInput1"/> for limit setting <paramref name="intDL"/>.
        /// </summary>
        private void SetLimit1Description(int intDL, int limitInput1) => LimitDescriptionHelper.SetLimit1Description(this, intDL, limitInput1);

        /// <summary>
        /// Shows the limit text of input <paramref name="limitInput2"/> for limit setting <paramref name="intDL"/>.
        /// </summary>
        private void SetLimit2Description(int intDL, int limitInput2) => LimitDescriptionHelper.SetLimit2Description(this, intDL, limitInput2);

        /// <summary>
        /// Shows the limit texts of both limit inputs for limit setting <paramref name="intDL"/>.
        /// </summary>
        private void SetLimitDescription(int intDL, int limitInput1, int limitInput2) => LimitDescriptionHelper.SetLimitDescription(this, intDL, limitInput1, limitInput2);
    }
    #endregion
}
