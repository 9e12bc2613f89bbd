/*
 * Refreshes the labels, limit descriptions and sync colors of the first two digital inputs when
 * the 4X3Y input settings are clicked, so they match the active work mode and the selected input
 * options. Digital position mode and velocity mode label inputs 0 and 1 directly from the signal
 * type or the run/stop choice. Every other mode branches on the runtime enum type behind each
 * input option. In those branches the second option is forced to the same numeric value as the
 * first, with isModbusChangeSet raised only during that write. Background colors come from
 * DataSyncHelper, which is given each option's value, a reference value from the current axis UI
 * data, and the sync colors from AppSettings.
 */
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using WorkModeForAll = ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll;
using TorqueControlType = ELLATRO.SSQuickTuner.Common.AppEnum.TorqueControlType;
using PositionControlType = ELLATRO.SSQuickTuner.Common.AppEnum.PositionControlType;
using DigitalSignalType = ELLATRO.SSQuickTuner.Common.AppEnum.DigitalSignalType;
using InputOption4X3Y_1ForVelocityMode = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_1ForVelocityMode;
using InputOption4X3Y_1 = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_1;
using InputOption4X3Y_2 = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2;
using InputOption4X3Y_1_103AForSSMOr102XForSS = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS;
using InputOption4X3Y_2_103AForSSMOr102XForSS = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2_103AForSSMOr102XForSS;
using InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS;
using InputOption4X3Y_1_105A = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_1_105A;
using InputOption4X3Y_2_105A = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2_105A;
using InputOption4X3Y_2ForAnalogTorqueMode_105A = ELLATRO.SSQuickTuner.Common.AppEnum.InputOption4X3Y_2ForAnalogTorqueMode_105A;

namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
        #region CommonUIEvents

        /// <summary>
        /// Reads the work mode and the control panel types anew on each click, so the result
        /// depends only on the current panel state. Nothing is returned. The only field of this
        /// class that it assigns is isModbusChangeSet, and it restores that field before leaving.
        /// </summary>
        void InputOutputControlHelper_IOSettings4X3YClicked(object sender, EventArgs e)
        {
            // Returns without touching any label or color when either option is unset or the 4X3Y
            // settings are hidden. Both option values are cast to enums further down, and those
            // casts would throw on a null option.
            if (IOSettings4X3YDelegate.InputOption1 == null || IOSettings4X3YDelegate.InputOption2 == null ||
                  !ioLayoutHelper.IOSettings4X3YVisible)
            {
                return;
            }

            // The work mode decides the branch. For position mode the position control type also
            // matters, and within digital position mode the digital signal type chooses the
            // labels.
            WorkModeForAll workMode = WorkMode;
            TorqueControlType torqueControlType = (TorqueControlType)PanelControlModeTorque.TorqueControlType;
            PositionControlType positionControlType = (PositionControlType)PanelControlModePosition.PositionControlType;

            // Both limit inputs share one reference, DEFINE_LIMITS. The paired branches below keep
            // the two options numerically equal, so they are checked against the same stored
            // setting.
            int input1Value = 0;  //Limit1 signal index
            int input1DefaultValue = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;  //Limit1 signal index default value

            int input2Value = 0;  //Limit2 signal index
            int input2DefaultValue = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;  //Limit2 signal index default value

            // input2Mode takes the first option's numeric value and is what the first option's
            // background is colored from. input2Value feeds the second option's background. Both
            // stay 0 in branches that never assign them.
            int input2Mode = 0;

            // In digital position mode inputs 0 and 1 carry the command pulses. Their labels
            // therefore come only from the digital signal type, and the option selectors are not
            // compared with any stored setting.
            if (workMode == WorkModeForAll.Position && positionControlType == PositionControlType.Digital)
            {
                // There are three cases: pulse plus direction, CW plus CCW pulses, and any other
                // signal type, which is labelled as the A and B quadrature channels.
                DigitalSignalType digitalPositionType = (DigitalSignalType)PanelControlModePosition.DigitalSignalType;
                //Pulse
                if (digitalPositionType == DigitalSignalType.PulseAndDirection)
                {
                    uc_InputStatus.SetItemText(0, string.Format(ConstResourece.Ins.InputOutput_Input,
                        AppConst.InputOutputDescription.Pulse));
                 
                    uc_InputStatus.SetItemText(1, string.Format(ConstResourece.Ins.InputOutput_Input,
                        AppConst.InputOutputDescription.Dir));
                }
                else if (digitalPositionType == DigitalSignalType.CWAndCCW)
                {
                    uc_InputStatus.SetItemText(0, string.Format(ConstResourece.Ins.InputOutput_Input,
                        AppConst.InputOutputDescription.CWPulse));
                 
                    uc_InputStatus.SetItemText(1, string.Format(ConstResourece.Ins.InputOutput_Input,
                        AppConst.InputOutputDescription.CCWPulse));
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format(ConstResourece.Ins.InputOutput_Input,
                        AppConst.InputOutputDescription.AQuad));
                 
                    uc_InputStatus.SetItemText(1, string.Format(ConstResourece.Ins.InputOutput_Input,
                        AppConst.InputOutputDescription.BQuad));
                }
                //NotUesed
                DataSyncHelper.SetControlDataSyncColor(
                    IOSettings4X3YDelegate.IInputOption1BackColor, 1,
                    1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                // Like the call just above, this passes the constant 1 as both value and
                // reference. The color in this mode therefore does not depend on what the user
                // selected in either option.
                DataSyncHelper.SetControlDataSyncColor(
                    IOSettings4X3YDelegate.IInputOption2BackColor, 1,
                    1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                // In velocity mode the first option is read through the velocity-specific enum.
                // NotUsed labels input 0 as general purpose, and any other value labels it as
                // run/stop.
                InputOption4X3Y_1ForVelocityMode input1Option = (InputOption4X3Y_1ForVelocityMode)IOSettings4X3YDelegate.InputOption1;
                if (input1Option == InputOption4X3Y_1ForVelocityMode.NotUsed)
                {
                    uc_InputStatus.SetItemText(0, string.Format(ConstResourece.Ins.InputOutput_Input,
                        AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format(ConstResourece.Ins.InputOutput_Input,
                        AppConst.InputOutputDescription.RunStop));
                }
           
                // In velocity mode input 1 is always labelled as the direction input, whatever the
                // second option holds, and no limit description is written.
                uc_InputStatus.SetItemText(1, string.Format(ConstResourece.Ins.InputOutput_Input,
                    AppConst.InputOutputDescription.Dir));

                // The value passed here is a bool that is true only for RunStop, and its reference
                // is RunStop_YN. The first color therefore follows whether the run/stop choice
                // agrees with that stored flag. The second option again gets the constant 1
                // against 1.
                DataSyncHelper.SetControlDataSyncColor(
                    IOSettings4X3YDelegate.IInputOption1BackColor, input1Option == InputOption4X3Y_1ForVelocityMode.RunStop,
                    AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                DataSyncHelper.SetControlDataSyncColor(
                    IOSettings4X3YDelegate.IInputOption2BackColor, 1,
                    1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
            else
            {
                //设置Limit名称和对应输入位
                if (IOSettings4X3YDelegate.EnumInputOption1 == typeof(InputOption4X3Y_1))
                {
                    // The standard option pair is handled first. If EnumInputOption1 matches none
                    // of the three checked enum types, the method ends with labels and colors
                    // unchanged.
                    InputOption4X3Y_1 input1Option = (InputOption4X3Y_1)IOSettings4X3YDelegate.InputOption1;
                    input1Value = (int)input1Option;

                    if (IOSettings4X3YDelegate.EnumInputOption2 == typeof(InputOption4X3Y_2))
                    {
                        InputOption4X3Y_2 input2Option = (InputOption4X3Y_2)IOSettings4X3YDelegate.InputOption2;
                        // When the options differ, the second is overwritten with the first
                        // option's number cast to its own enum, so both limits use one setting.
                        // For example, a first option of 2 and a second of 0 ends with the second
                        // at 2.
                        if ((int)input1Option != (int)input2Option)
                        {
                            // The previous flag value is saved and put back rather than cleared.
                            // The flag is raised only around this single write, and a value set by
                            // an outer caller survives it.
                            bool tmp = isModbusChangeSet;
                            isModbusChangeSet = true;
                            // The value is written through the delegate property and then read
                            // back. input2Option thus holds whatever the delegate stores after the
                            // write, not just the cast value.
                            IOSettings4X3YDelegate.InputOption2 = (InputOption4X3Y_2)input1Option;
                            input2Option = (InputOption4X3Y_2)IOSettings4X3YDelegate.InputOption2;
                            isModbusChangeSet = tmp;
                        }
                    }
                    
                    // Unlike the other branches, this one sets both limit descriptions in a single
                    // call, using only the first option's value.
                    LimitDescriptionHelper.SetLimitDescription(this, input1Value, 1, 2);
                    input2Mode = (int)input1Option;
                    if (IOSettings4X3YDelegate.EnumInputOption2 ==
                        typeof(InputOption4X3Y_2))
                    {
                        // The second option is re-read after any forced write, so the color uses
                        // the paired value, and both backgrounds are checked against
                        // DEFINE_LIMITS. If EnumInputOption2 is not the standard type, no color is
                        // set at all.
                        InputOption4X3Y_2 input2Option = (InputOption4X3Y_2)IOSettings4X3YDelegate.InputOption2;
                        input2Value = (int)input2Option;

                        //设置input颜色是否数据同步
                        DataSyncHelper.SetControlDataSyncColor(
                            IOSettings4X3YDelegate.IInputOption1BackColor, input2Mode,
                            input1DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                        DataSyncHelper.SetControlDataSyncColor(
                            IOSettings4X3YDelegate.IInputOption2BackColor, input2Value,
                            input2DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                }
                else if (IOSettings4X3YDelegate.EnumInputOption1 == typeof(InputOption4X3Y_1_103AForSSMOr102XForSS))
                {
                    // The 103A/102X branch writes the first limit description before the pair is
                    // checked. The second description is written only once the second option's
                    // type is known.
                    InputOption4X3Y_1_103AForSSMOr102XForSS input1Option =
                        (InputOption4X3Y_1_103AForSSMOr102XForSS)IOSettings4X3YDelegate.InputOption1;
                    input1Value = (int)input1Option;

                    //Limit1
                    LimitDescriptionHelper.SetLimit1Description(this, input1Value, 1);
                 
                    input2Mode = (int)input1Option;
                    if (IOSettings4X3YDelegate.EnumInputOption2 ==
                        typeof(InputOption4X3Y_2_103AForSSMOr102XForSS))
                    {
                        // This value is replaced after the pairing below, so only the post-write
                        // value reaches the second color call.
                        InputOption4X3Y_2_103AForSSMOr102XForSS input2Option = (InputOption4X3Y_2_103AForSSMOr102XForSS)IOSettings4X3YDelegate.InputOption2;
                        input2Value = (int)input2Option;

                        //Limit2
                        if ((int)input1Option != (int)input2Option)
                        {
                            bool tmp = isModbusChangeSet;
                            isModbusChangeSet = true;
                            IOSettings4X3YDelegate.InputOption2 = (InputOption4X3Y_2_103AForSSMOr102XForSS)input1Option;
                            input2Option = (InputOption4X3Y_2_103AForSSMOr102XForSS)IOSettings4X3YDelegate.InputOption2;
                            isModbusChangeSet = tmp;
                        }
                        input2Value = (int)input2Option;
                        // The second description is built from input1Value, which after pairing
                        // equals the second option's number.
                        LimitDescriptionHelper.SetLimit2Description(this, input1Value, 2);
                        //设置input颜色是否数据同步
                        DataSyncHelper.SetControlDataSyncColor(
                            IOSettings4X3YDelegate.IInputOption1BackColor, input2Mode,
                            input1DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                        DataSyncHelper.SetControlDataSyncColor(
                            IOSettings4X3YDelegate.IInputOption2BackColor, input2Value,
                            input2DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else if (IOSettings4X3YDelegate.EnumInputOption2 ==
                        typeof(InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                    {
                        // The analog torque variant lets input 1 act as a direction input instead
                        // of a limit. This happens only when the first option is NotUsed and the
                        // second is one of the two CW direction choices. In that case pairing and
                        // the second description are skipped, and input 1 is labelled as
                        // direction.
                        InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS input2Option =
                            (InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)IOSettings4X3YDelegate.InputOption2;

                        //Limit2
                        if (input1Option == InputOption4X3Y_1_103AForSSMOr102XForSS.NotUsed && (input2Option == InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed || input2Option ==
                            InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen))
                        {
                            uc_InputStatus.SetItemText(1, string.Format(ConstResourece.Ins.InputOutput_Input,
                                    AppConst.InputOutputDescription.Dir));
                        }
                        else
                        {
                            // Every other combination is paired exactly as in the non-torque case,
                            // and the second description follows the first option.
                            if ((int)input1Option != (int)input2Option)
                            {
                                bool tmp = isModbusChangeSet;
                                isModbusChangeSet = true;
                                IOSettings4X3YDelegate.InputOption2 = (InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)input1Option;
                                input2Option = (InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)IOSettings4X3YDelegate.InputOption2;
                                isModbusChangeSet = tmp;
                            }

                            LimitDescriptionHelper.SetLimit2Description(this, input1Value, 2);
                        }
                        // This is the raw option number, used as-is by the default coloring below.
                        // The control-mode path replaces it with a mapped value.
                        input2Value = (int)input2Option;
                        
                        //设置input颜色是否数据同步
                        if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3 || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
                        {
                            // For CONTROL_MODE 3 or 4 the references change. The first option's
                            // number is checked against the constant 3, and the second option's
                            // mapped value against CONTROL_MODE itself.
                            DataSyncHelper.SetControlDataSyncColor(
                                IOSettings4X3YDelegate.IInputOption1BackColor, (int)input1Option,
                                3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                            int mode = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                            // The direction choice is mapped onto control mode numbers:
                            // CWWhenClosed gives 3, CWWhenOpen gives 4, and anything else gives 2.
                            // With CONTROL_MODE 4, CWWhenOpen passes 4 against 4, while
                            // CWWhenClosed passes 3 against 4, and a paired limit value passes 2
                            // against 4.
                            if (input2Option == InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed)
                            {
                                input2Value = 3;
                            }
                            else if (input2Option == InputOption4X3Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
                            {
                                input2Value = 4;
                            }
                            else
                            {
                                input2Value = 2;
                            }
                            DataSyncHelper.SetControlDataSyncColor(
                                IOSettings4X3YDelegate.IInputOption2BackColor, input2Value,
                                mode, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else
                        {
                            // Outside control modes 3 and 4 the colors use the same DEFINE_LIMITS
                            // reference and values as the non-torque branches.
                            DataSyncHelper.SetControlDataSyncColor(
                                IOSettings4X3YDelegate.IInputOption1BackColor, input2Mode,
                                input1DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                            DataSyncHelper.SetControlDataSyncColor(
                                IOSettings4X3YDelegate.IInputOption2BackColor, input2Value,
                                input2DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                    }
                }
                else if (IOSettings4X3YDelegate.EnumInputOption1 == typeof(InputOption4X3Y_1_105A))
                {
                    // The 105A branch repeats the 103A/102X steps with the 105A enums: first
                    // description, then the type check on the second option, pairing, second
                    // description, and colors.
                    InputOption4X3Y_1_105A input1Option =
                        (InputOption4X3Y_1_105A)IOSettings4X3YDelegate.InputOption1;
                    input1Value = (int)input1Option;
                    //input
                    LimitDescriptionHelper.SetLimit1Description(this, input1Value, 1);
                    
                    input2Mode = (int)input1Option;
                    if (IOSettings4X3YDelegate.EnumInputOption2 ==
                        typeof(InputOption4X3Y_2_105A))
                    {
                        // Unlike the 103A/102X branch, input2Value is not taken before pairing. It
                        // is read only once the second option has been forced to match.
                        InputOption4X3Y_2_105A input2Option = (InputOption4X3Y_2_105A)IOSettings4X3YDelegate.InputOption2;

                        //Limit2
                        if ((int)input1Option != (int)input2Option)
                        {
                            // The flag is saved, raised, and restored around the write, the same
                            // as in the other paired branches.
                            bool tmp = isModbusChangeSet;
                            isModbusChangeSet = true;
                            IOSettings4X3YDelegate.InputOption2 = (InputOption4X3Y_2)input1Option;
                            input2Option = (InputOption4X3Y_2_105A)IOSettings4X3YDelegate.InputOption2;
                            isModbusChangeSet = tmp;
                        }

                       // Both the second description and input2Value are taken after pairing, so
                       // they agree with the first option unless the delegate stores a different
                       // value.
                       LimitDescriptionHelper.SetLimit2Description(this, input1Value, 2);
                        input2Value = (int)input2Option;

                        //设置input颜色是否数据同步
                        DataSyncHelper.SetControlDataSyncColor(
                            IOSettings4X3YDelegate.IInputOption1BackColor, input2Mode,
                            input1DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                        DataSyncHelper.SetControlDataSyncColor(
                            IOSettings4X3YDelegate.IInputOption2BackColor, input2Value,
                            input2DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else if (IOSettings4X3YDelegate.EnumInputOption2 ==
                        typeof(InputOption4X3Y_2ForAnalogTorqueMode_105A))
                    {
                        // The same direction exception applies here with the 105A torque enum. A
                        // NotUsed first option with either CW direction choice labels input 1 as
                        // direction and leaves the pair unequal.
                        InputOption4X3Y_2ForAnalogTorqueMode_105A input2Option =
                            (InputOption4X3Y_2ForAnalogTorqueMode_105A)IOSettings4X3YDelegate.InputOption2;

                        //Limit2
                        if (input1Option == InputOption4X3Y_1_105A.NotUsed && (input2Option == InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed || input2Option ==
                            InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen))
                        {
                            // On this path the second option keeps its direction choice, and the
                            // limit description for input 1 is not rewritten.
                            uc_InputStatus.SetItemText(1, string.Format(ConstResourece.Ins.InputOutput_Input,
                                    AppConst.InputOutputDescription.Dir));
                        }
                        else
                        {
                            // Any combination outside the direction exception is forced equal and
                            // then given the second limit description from input1Value.
                            if ((int)input1Option != (int)input2Option)
                            {
                                bool tmp = isModbusChangeSet;
                                isModbusChangeSet = true;
                                IOSettings4X3YDelegate.InputOption2 = (InputOption4X3Y_2ForAnalogTorqueMode_105A)input1Option;
                                input2Option = (InputOption4X3Y_2ForAnalogTorqueMode_105A)IOSettings4X3YDelegate.InputOption2;
                                isModbusChangeSet = tmp;
                            }

                            LimitDescriptionHelper.SetLimit2Description(this, input1Value, 2);
                        }
                        input2Value = (int)input2Option;

                        //设置input颜色是否数据同步
                        if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3 || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
                        {
                            // Here the first option passes input1Value. This is the same number
                            // the 103A/102X branch passes by casting input1Option, so both
                            // branches check the first option against 3.
                            DataSyncHelper.SetControlDataSyncColor(
                                IOSettings4X3YDelegate.IInputOption1BackColor, input1Value,
                                3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            // The mapping below is the same as in the 103A/102X branch: 3 for
                            // CWWhenClosed, 4 for CWWhenOpen and 2 otherwise, compared with the
                            // current control mode.
                            int mode = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                            if (input2Option == InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed)
                            {
                                input2Value = 3;
                            }
                            else if (input2Option == InputOption4X3Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
                            {
                                input2Value = 4;
                            }
                            else
                            {
                                input2Value = 2;
                            }

                            DataSyncHelper.SetControlDataSyncColor(
                                IOSettings4X3YDelegate.IInputOption2BackColor, input2Value,
                                mode, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else
                        {
                            // Outside control modes 3 and 4 the first option's number and the
                            // second option's raw number are both checked against DEFINE_LIMITS.
                            DataSyncHelper.SetControlDataSyncColor(
                                IOSettings4X3YDelegate.IInputOption1BackColor, input2Mode,
                                input1DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                            DataSyncHelper.SetControlDataSyncColor(
                                IOSettings4X3YDelegate.IInputOption2BackColor, input2Value,
                                input2DefaultValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Set while the code writes an input option to keep the pair of limit inputs equal.
        /// </summary>
        private bool isModbusChangeSet;
    }
}
