/*
 * Keeps the I/O settings page for this drive layout in step with what the user picks for input 3
 * and outputs 1 and 2. Each handler starts from a selection change on an option control in
 * IOSettingsLabel. It rewrites the matching line in the input or output status list and shows or
 * hides the group boxes tied to the chosen function. It then works out a propertyFlag from the
 * stored axis data in AppSettings.CurrentAxisUIData and a colorFlag from the option's enum value.
 * Both flags go to DataSyncHelper.SetControlDataSyncColor, with the sync colours and white, to set
 * the option's background. The input handler stops before the colour step while
 * AutoChangeOptionWhenSetData is set, so options changed by code while data is set keep their
 * colour.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;
using log4net;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;
using ELLATRO.QProgramPlatform;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Events
        /// <summary>
        /// for inputoption change
        /// </summary>
        private void Input_InputSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            //if not load inputOption then return. 
            if (this.IOSettingsLabel.InputOption3 == null)
            {
                // Leaves before anything else, because every branch below casts InputOption3 to an
                // enum and none of those casts may see a null.
                return;
            }

            //get current mode; 
            WorkModeForAll currWorkMode = this.WorkMode;

            //for Status List
            if (this.inputControlHelper.IOSettings8X4Y_ForNewTXM34_Visible)
            {
                //velocity mode, input3 function
                if (currWorkMode == WorkModeForAll.Velocity)
                {
                    // The same InputOption3 value is read as one of three enum types, chosen by
                    // work mode. Status item index 2 is the one this handler writes for input 3.
                    InputOption5X3Y_ForNewTXM34_3_ForVelocityMode currOption =
                        ((InputOption5X3Y_ForNewTXM34_3_ForVelocityMode)this.IOSettingsLabel.InputOption3);
                    // Only ChangeSpeedTo maps to the change-speed text. Both servo-on polarities
                    // share one text, and so do both alarm-reset polarities.
                    if (currOption == InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ChangeSpeedTo)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.ChangeSpeed));
                    }
                    else if (currOption == InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ServoOnWhenClosed
                        || (currOption == InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ServoOnWhenOpen))
                    {
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.ServoOn));
                    }
                    else if (currOption == InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ResetAlarmClosing
                        || (currOption == InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ResetAlarmOpening))
                    {
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.ResetAlarm));
                    }
                    else
                    {
                        // Any velocity option not matched above is shown as general purpose.
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.GeneralPurpose));
                    }
                }
                //scl mode, input3 function
                else if (currWorkMode == WorkModeForAll.SCL && (!this.chkDisableIn3.Checked))
                {
                    // This branch runs only while chkDisableIn3 is unchecked. With the box
                    // checked, SCL mode falls through to the last branch and uses the base input 3
                    // enum.
                    InputOption5X3Y_ForNewTXM34_3_ForSCLMode currOption =
                        ((InputOption5X3Y_ForNewTXM34_3_ForSCLMode)this.IOSettingsLabel.InputOption3);
                    // Both NotUsed options are shown as general purpose, whether the servo is off
                    // or on.
                    if (currOption == InputOption5X3Y_ForNewTXM34_3_ForSCLMode.NotUsedServoOff
                        || (currOption == InputOption5X3Y_ForNewTXM34_3_ForSCLMode.NotUsedServoOn))
                    {
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.GeneralPurpose));
                    }
                    else if (currOption == InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ResetAlarmClosing
                        || (currOption == InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ResetAlarmOpening))
                    {
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.ResetAlarm));
                    }
                    else
                    {
                        // Every other SCL option, which is neither NotUsed nor an alarm reset, is
                        // shown as servo on.
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.ServoOn));
                    }
                }
                else
                {
                    //input3 function
                    InputOption5X3Y_ForNewTXM34_3 currOption = ((InputOption5X3Y_ForNewTXM34_3)this.IOSettingsLabel.InputOption3);
                    // Base layout: NotUsed shows general purpose and the two alarm-reset options
                    // show reset alarm.
                    if (currOption == InputOption5X3Y_ForNewTXM34_3.NotUsed)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.GeneralPurpose));
                    }
                    else if (currOption == InputOption5X3Y_ForNewTXM34_3.ResetAlarmClosing
                        || (currOption == InputOption5X3Y_ForNewTXM34_3.ResetAlarmOpening))
                    {
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.ResetAlarm));
                    }
                    else
                    {
                        // Any remaining base option is shown as servo on.
                        uc_InputStatus.SetItemText(2, string.Format(ClientStrings.PinInfo00093, InputOutputDescription.ServoOn));
                    }
                }
            }

            //if the option is changed automatically while setting data, not need to set data syn.
            if (this.AutoChangeOptionWhenSetData)
            {
                // The status text above is still updated during an automatic change; only the sync
                // colour below is skipped.
                return;
            }

            #region if invoked by user or load uifucntion
            // propertyFlag is built from the values stored for the axis, and colorFlag from the
            // option now selected. Both go to DataSyncHelper. The numbering of propertyFlag
            // differs from branch to branch, so keep each branch in line with its own enum.
            int propertyFlag = 0;
            int colorFlag = 0;
            if (currWorkMode == WorkModeForAll.Velocity)
            {
                InputOption5X3Y_ForNewTXM34_3_ForVelocityMode currOption = (InputOption5X3Y_ForNewTXM34_3_ForVelocityMode)this.IOSettingsLabel.InputOption3;
                // The change-speed field for input 3 is shown only for ChangeSpeedTo in velocity
                // mode. The other two branches always hide it.
                this.IOSettingsLabel.ChangeSpeed3Visible = currOption == InputOption5X3Y_ForNewTXM34_3_ForVelocityMode.ChangeSpeedTo;
                // Two-speed wins over servo enable and alarm reset: with TwoSpeeds_YN set, the
                // flag is 5 whatever those hold.
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)//if two speed
                {
                    propertyFlag = 5;
                }
                else
                {
                    // A SERVO_ENABLE value below 3 means servo enable is assigned. A value of 1
                    // gives 2, and any other value below 3, such as 2 or 0, gives 1.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)//if servo on
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)////if servo enable is control by active low
                        {
                            propertyFlag = 2;
                        }
                        else// if servo enable is control by active high
                        {
                            propertyFlag = 1;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                    {
                        // ALARM_RESET is read only when SERVO_ENABLE is 3 or more. A value of 1
                        // gives 3, and any other value below 3 gives 4.
                        if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            propertyFlag = 3;
                        }
                        else
                        {
                            propertyFlag = 4;
                        }
                    }
                    else// not select function
                    {
                        // Neither servo enable nor alarm reset is below 3, so the flag stays 0.
                        propertyFlag = 0;
                    }
                }
                // colorFlag is the integer value of the selected velocity-mode option.
                colorFlag = (int)currOption;
            }
            else if (currWorkMode == WorkModeForAll.SCL && (!this.chkDisableIn3.Checked))
            {
                InputOption5X3Y_ForNewTXM34_3_ForSCLMode currOption = (InputOption5X3Y_ForNewTXM34_3_ForSCLMode)this.IOSettingsLabel.InputOption3;
                this.IOSettingsLabel.ChangeSpeed3Visible = false;
                // OPERATION_MODE 5 or 10 is tested before SERVO_ENABLE, so either value forces the
                // flag to 1 whatever servo enable and alarm reset hold.
                if ((AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5) || (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10))//velocity mode
                    propertyFlag = 1;
                else
                {
                    // In SCL mode the flags are one higher than in velocity mode. SERVO_ENABLE 1
                    // gives 3, and other values below 3 give 2. ALARM_RESET 1 gives 4, and other
                    // values below 3 give 5. Example: OPERATION_MODE 0, SERVO_ENABLE 3 and
                    // ALARM_RESET 2 give 5.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)//if servo on
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)////if servo enable is control by active low
                        {
                            propertyFlag = 3;
                        }
                        else// if servo enable is control by active high
                        {
                            propertyFlag = 2;
                        }
                    }
                    else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            propertyFlag = 4;
                        }
                        else
                        {
                            propertyFlag = 5;
                        }
                    }
                    else// not select function
                    {
                        propertyFlag = 0;
                    }
                }
                // This is the same value as currOption, read again from the property and cast to
                // int.
                colorFlag = (int)(InputOption5X3Y_ForNewTXM34_3_ForSCLMode)this.IOSettingsLabel.InputOption3;


            }
            else
            {
                //input3 function
                InputOption5X3Y_ForNewTXM34_3 currOption = (InputOption5X3Y_ForNewTXM34_3)this.IOSettingsLabel.InputOption3;
                this.IOSettingsLabel.ChangeSpeed3Visible = false;
                // In the base layout, SERVO_ENABLE 2 gives 1, and any other value below 3, such as
                // 1 or 0, gives 2. Example: SERVO_ENABLE 1 gives 2.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)//if servo on
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)// if servo on is selected by active high;
                    {
                        propertyFlag = 1;
                    }
                    else// if servo on is selected by active low;
                    {
                        propertyFlag = 2;
                    }
                }
                else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
                {
                    // Reached only when SERVO_ENABLE is 3 or more. ALARM_RESET 1 gives 3, and
                    // other values below 3 give 4.
                    if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                    {
                        propertyFlag = 3;
                    }
                    else
                    {
                        propertyFlag = 4;
                    }
                }
                else// not select function
                {
                    propertyFlag = 0;
                }
                // colorFlag is the integer value of the base input 3 option.
                colorFlag = (int)(InputOption5X3Y_ForNewTXM34_3)this.IOSettingsLabel.InputOption3;
            }

            // set input option data syn color
            DataSyncHelper.SetControlDataSyncColor(this.IOSettingsLabel.IInputOption3BackColor, colorFlag, propertyFlag, AppSettings.DataSyn,
                AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            #endregion
        }

        /// <summary>
        /// for output option change.
        /// </summary>
        private void Output_OutputSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            //if haven't initializated, return.
            if (!((this.IOSettingsLabel.OutputOption1 != null) && (this.IOSettingsLabel.OutputOption2 != null)) || this.IOSettingsLabel.OutputOption3 == null)
            {
                // The guard comes down to this: leave if any of the three output options is null.
                // Output 1's handling reads all three.
                return;
            }
            #region if invoked by user or load uifucntion
            // No change is made unless output 1 uses the NewTXM34 enum. For any other type this
            // handler changes nothing after the guard.
            int propertyFlag = 0;
            int colorFlag = 0;

            if (this.IOSettingsLabel.EnumOutputOption1 == typeof(OutputOption5X3Y_NewTXM34_1))
            {
                // All three outputs are read because the in-position group depends on each of
                // them, not only on output 1.
                OutputOption5X3Y_NewTXM34_1 currOption1 = (OutputOption5X3Y_NewTXM34_1)this.IOSettingsLabel.OutputOption1;
                OutputOption5X3Y_NewTXM34_2 currOption2 = (OutputOption5X3Y_NewTXM34_2)this.IOSettingsLabel.OutputOption2;
                OutputOption5X3Y_NewTXM34_3 currOption3 = (OutputOption5X3Y_NewTXM34_3)this.IOSettingsLabel.OutputOption3;
                //output1 change
                this.IOSettingsLabel.MotionOut1Visible = ((currOption1 == OutputOption5X3Y_NewTXM34_1.ClosedWhenInDynamicPositionError)
                    || (currOption1 == OutputOption5X3Y_NewTXM34_1.OpenWhenInDynamicPositionError));
                // gBInPosType shows if any output is set to a static position-error option. The
                // output 2 handler works out the same expression, so whichever handler runs last
                // sets it.
                this.gBInPosType.Visible = ((currOption1 == OutputOption5X3Y_NewTXM34_1.ClosedWhenInStaticPositionError)
                    || (currOption1 == OutputOption5X3Y_NewTXM34_1.OpenWhenInStaticPositionError)
                    || (currOption2 == OutputOption5X3Y_NewTXM34_2.ClosedWhenInStaticPositionError)
                    || (currOption2 == OutputOption5X3Y_NewTXM34_2.OpenWhenInStaticPositionError)
                    || (currOption3 == OutputOption5X3Y_NewTXM34_3.ClosedWhenInStaticPositionError)
                    || (currOption3 == OutputOption5X3Y_NewTXM34_3.OpenWhenInStaticPositionError));
                // Status item index 0 holds output 1. There is no final else, so an option not
                // matched here leaves the old text in place.
                if (currOption1 == OutputOption5X3Y_NewTXM34_1.NotUsed)
                {
                    uc_OutputStatus.SetItemText(0, string.Format(ClientStrings.PinInfo00094, InputOutputDescription.GeneralPurpose));
                }
                else if (currOption1 == OutputOption5X3Y_NewTXM34_1.OpenOnFault || (currOption1 == OutputOption5X3Y_NewTXM34_1.ClosedOnFault))
                {
                    uc_OutputStatus.SetItemText(0, string.Format(ClientStrings.PinInfo00094, InputOutputDescription.Fault));
                }
                else if (currOption1 == OutputOption5X3Y_NewTXM34_1.ClosedWhenInStaticPositionError || (currOption1 == OutputOption5X3Y_NewTXM34_1.OpenWhenInStaticPositionError))
                {
                    uc_OutputStatus.SetItemText(0, string.Format(ClientStrings.PinInfo00094, InputOutputDescription.InPos));
                }
                else if (currOption1 == OutputOption5X3Y_NewTXM34_1.ClosedWhenInDynamicPositionError || (currOption1 == OutputOption5X3Y_NewTXM34_1.OpenWhenInDynamicPositionError))
                {
                    uc_OutputStatus.SetItemText(0, string.Format(ClientStrings.PinInfo00094, InputOutputDescription.DynPE));
                }
                // ALARM_OUTPUT is tested first, and its values 1 and 2 become the flag unchanged.
                // Otherwise MOTION_OUTPUT1 decides: 1 gives 5, 2 gives 4, 10 gives 10, 9 gives 9,
                // and anything else gives 3. Example: ALARM_OUTPUT 0 and MOTION_OUTPUT1 2 give 4.
                if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 1)//if alarm output is control by active low
                {
                    propertyFlag = 1;

                }
                else if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value == 2)
                {
                    propertyFlag = 2;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1)
                {
                    propertyFlag = 5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                {
                    propertyFlag = 4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                {
                    propertyFlag = 10;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                {
                    propertyFlag = 9;
                }
                else
                {
                    propertyFlag = 3;
                }

                // colorFlag is the integer value of the output 1 option, sent together with the
                // flag taken from the stored data.
                colorFlag = (int)currOption1;
                // set output1 option data syn color
                DataSyncHelper.SetControlDataSyncColor(this.IOSettingsLabel.IOutputOption1BackColor, colorFlag, propertyFlag, AppSettings.DataSyn,
                    AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }

            #endregion
        }

        /// <summary>
        /// Handles a selection change on output 2. It updates the dynamic position-error and brake
        /// fields, the shared in-position group, status item index 1 and output 2's sync colour.
        /// </summary>
        private void Output2_OutputSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            //if haven't initializated, return.
            if (this.IOSettingsLabel.OutputOption2 == null)
            {
                return;
            }
            // Same guard as for output 1: leave if any of the three output options is null, since
            // all three are cast below.
            if (!((this.IOSettingsLabel.OutputOption1 != null) && (this.IOSettingsLabel.OutputOption2 != null)) || this.IOSettingsLabel.OutputOption3 == null)
            {
                return;
            }
            #region if invoked by user or load uifucntion
            int propertyFlag = 0;
            int colorFlag = 0;

            // Nothing changes unless output 2 uses the NewTXM34 enum.
            if (this.IOSettingsLabel.EnumOutputOption2 == typeof(OutputOption5X3Y_NewTXM34_2))
            {
                OutputOption5X3Y_NewTXM34_2 currOption2 = (OutputOption5X3Y_NewTXM34_2)this.IOSettingsLabel.OutputOption2;
                OutputOption5X3Y_NewTXM34_1 currOption1 = (OutputOption5X3Y_NewTXM34_1)this.IOSettingsLabel.OutputOption1;
                OutputOption5X3Y_NewTXM34_3 currOption3 = (OutputOption5X3Y_NewTXM34_3)this.IOSettingsLabel.OutputOption3;
                //output2 change
                this.IOSettingsLabel.MotionOut2Visible = ((currOption2 == OutputOption5X3Y_NewTXM34_2.ClosedWhenInDynamicPositionError)
                    || (currOption2 == OutputOption5X3Y_NewTXM34_2.OpenWhenInDynamicPositionError));
                // The release-brake group follows only output 2, because only this output has
                // brake options here.
                this.grbReleaseBrake.Visible = ((currOption2 == OutputOption5X3Y_NewTXM34_2.ClosedToReleaseBrake)
                    || (currOption2 == OutputOption5X3Y_NewTXM34_2.OpenToReleaseBrake));
                // Same expression as in the output 1 handler, so the in-position group matches
                // whichever output last changed.
                this.gBInPosType.Visible = ((currOption2 == OutputOption5X3Y_NewTXM34_2.ClosedWhenInStaticPositionError)
                    || (currOption2 == OutputOption5X3Y_NewTXM34_2.OpenWhenInStaticPositionError)
                    || (currOption1 == OutputOption5X3Y_NewTXM34_1.ClosedWhenInStaticPositionError)
                    || (currOption1 == OutputOption5X3Y_NewTXM34_1.OpenWhenInStaticPositionError)
                    || (currOption3 == OutputOption5X3Y_NewTXM34_3.ClosedWhenInStaticPositionError)
                    || (currOption3 == OutputOption5X3Y_NewTXM34_3.OpenWhenInStaticPositionError));
                // Status item index 1 holds output 2. Options not listed here leave the old text
                // unchanged.
                if (currOption2 == OutputOption5X3Y_NewTXM34_2.NotUsed)
                {
                    uc_OutputStatus.SetItemText(1, string.Format(ClientStrings.PinInfo00095, InputOutputDescription.GeneralPurpose));
                }
                else if (currOption2 == OutputOption5X3Y_NewTXM34_2.ClosedWhenInStaticPositionError
                    || (currOption2 == OutputOption5X3Y_NewTXM34_2.OpenWhenInStaticPositionError))
                {
                    uc_OutputStatus.SetItemText(1, string.Format(ClientStrings.PinInfo00095, InputOutputDescription.InPos));
                }
                else if (currOption2 == OutputOption5X3Y_NewTXM34_2.ClosedWhenInDynamicPositionError
                    || (currOption2 == OutputOption5X3Y_NewTXM34_2.OpenWhenInDynamicPositionError))
                {
                    uc_OutputStatus.SetItemText(1, string.Format(ClientStrings.PinInfo00095, InputOutputDescription.DynPE));
                }
                else if (currOption2 == OutputOption5X3Y_NewTXM34_2.ClosedToReleaseBrake
                    || currOption2 == OutputOption5X3Y_NewTXM34_2.OpenToReleaseBrake)
                {
                    uc_OutputStatus.SetItemText(1, string.Format(ClientStrings.PinInfo00095, InputOutputDescription.Brake));
                }

                // MOTION_OUTPUT2 uses the same mapping as MOTION_OUTPUT1 for output 1: 1 gives 5,
                // 2 gives 4, 10 gives 10 and 9 gives 9.
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                {
                    propertyFlag = 5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                {
                    propertyFlag = 4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                {
                    propertyFlag = 10;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                {
                    propertyFlag = 9;
                }
                else
                {
                    // When no motion value matched, BRAKE_OUTPUT decides. A value of 2 or less is
                    // used as the flag unchanged, and anything above 2 gives 3. Example:
                    // BRAKE_OUTPUT 1 gives 1, and BRAKE_OUTPUT 5 gives 3.
                    if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value <= 2)
                    {
                        propertyFlag = AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value;
                    }
                    else
                    {
                        propertyFlag = 3;
                    }
                }
                // colorFlag is the integer value of the output 2 option, sent to DataSyncHelper
                // with the flag built above.
                colorFlag = (int)currOption2;
                // set output2 option data syn color
                DataSyncHelper.SetControlDataSyncColor(this.IOSettingsLabel.IOutputOption2BackColor, colorFlag, propertyFlag, AppSettings.DataSyn,
                    AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Set while an option is changed by the code as data is set; the sync colour is then not changed.
        /// </summary>
        private bool AutoChangeOptionWhenSetData;

        /// <summary>
        /// Tells which I/O layout the selected drive uses.
        /// </summary>
        private InputOutputControlHelper inputControlHelper => ioLayoutHelper;
    }
}
