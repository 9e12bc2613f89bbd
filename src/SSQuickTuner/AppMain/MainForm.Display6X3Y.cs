/*
 * Loads drive settings from an OtherConfigDataInfo into the I/O option panels bf1ho2bMgy,
 * PuiplWf7qj and BvlPnLMNaF by turning stored numeric codes into the enum members those panels
 * show. Each method reads fields such as SERVO_ENABLE, DEFINE_LIMITS, ALARM_OUTPUT, BRAKE_OUTPUT,
 * MOTION_OUTPUTn and EMERGENCY_STOP, and picks a member by priority, so some fields override
 * others. Most assignments first check which enum type a panel slot holds, and a slot holding a
 * different type is left as it is. The output method writes all three outputs first and then runs
 * the three output handlers, so the forwarded IOSettings_OutputOption1/2/3Changed handlers see the
 * new values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 程序主界面。
    /// </summary>
    public partial class MainForm : BaseForm
    {
        // The output handlers of the 6X3Y panel under the names its display method calls.
        private void bf1ho2bMgy_OperationSettingsChangedEvent(object sender, EventArgs e) => IOSettings_OutputOption1Changed(sender, e);
        /// <summary>
        /// Connection indicator 1 is the panel's second output, so its change is forwarded to the
        /// OutputOption2 handler.
        /// </summary>
        private void bf1ho2bMgy_ConnectionIndicator1SettingsChangedEvent(object sender, EventArgs e) => IOSettings_OutputOption2Changed(sender, e);
        /// <summary>
        /// Connection indicator 2 is the third output and goes to the OutputOption3 handler.
        /// </summary>
        private void bf1ho2bMgy_ConnectionIndicator2SettingsChangedEvent(object sender, EventArgs e) => IOSettings_OutputOption3Changed(sender, e);

        /// <summary>
        /// Fills input 4 (alarm reset), input 3 (servo on) and inputs 7/8 (limits) of bf1ho2bMgy.
        /// The enum used for input 3 depends on the work mode and, in SCL mode, on whether a Q
        /// program runs automatically. For example, SCL mode, no auto-run, OPERATION_MODE 3 and
        /// SERVO_ENABLE 2 give ServoOnWhenClosed.
        /// </summary>
        protected void DisplayInputOption6X3Y_3478(OtherConfigDataInfo otherConfigDataInfo)
        {

            // WorkMode is read once, so every branch below tests the same mode.
            WorkModeForAll _workMode = WorkMode;

            // The stored code is cast straight to InputOption6X3Y_4, so a stored value n selects
            // the member whose numeric value is n.
            bf1ho2bMgy.InputOption4 = (Enum)(InputOption6X3Y_4)otherConfigDataInfo.ALARM_RESET.Value;//Alarm reset

            if (_workMode == WorkModeForAll.SCL)
            {

                // Without auto-run, the SCL-specific enum is used, which also encodes whether the
                // servo is on. With auto-run, the general InputOption6X3Y_3 enum is used.
                if (!qVUWfjF3s4.AutoExecuteQProgram)
                {
                    // OPERATION_MODE 5 or 10 decides input 3 alone, and SERVO_ENABLE is not
                    // consulted. For example, mode 10 with SERVO_ENABLE 1 still gives
                    // NotUsedServoOff.
                    if (otherConfigDataInfo.OPERATION_MODE.Value == 5 ||
                        otherConfigDataInfo.OPERATION_MODE.Value == 10)
                    {
                    	bf1ho2bMgy.InputOption3 = (Enum)InputOption6X3Y_3ForSCLMode.NotUsedServoOff;
                    }
                    else
                    {
                        // SERVO_ENABLE 1 is tested before OPERATION_MODE 8, so mode 8 with
                        // SERVO_ENABLE 1 gives ServoOnWhenOpen, not ServoOnWhenClosed.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            bf1ho2bMgy.InputOption3 = (Enum)InputOption6X3Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2 ||
                            otherConfigDataInfo.OPERATION_MODE.Value == 8)
                        {
                            // Reached by SERVO_ENABLE 2, or by OPERATION_MODE 8 with any
                            // SERVO_ENABLE other than 1.
                            bf1ho2bMgy.InputOption3 = (Enum)InputOption6X3Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                        	// Any other case (for example SERVO_ENABLE 0 and mode 3) shows the
                        	// input as unused with the servo on.
                        	bf1ho2bMgy.InputOption3 = (Enum)InputOption6X3Y_3ForSCLMode.NotUsedServoOn;
                        }
                    }
                }
                else
                {
                    // With auto-run, only SERVO_ENABLE 1 or 2 select a servo behaviour, and every
                    // other value shows NotUsed.
                    if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                    {
                        bf1ho2bMgy.InputOption3 =
                            (Enum)InputOption6X3Y_3.ServoOnWhenOpen;
                    }
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    {
                        bf1ho2bMgy.InputOption3 =
                            (Enum)InputOption6X3Y_3.ServoOnWhenClosed;
                    }
                    else
                    {
                        bf1ho2bMgy.InputOption3 =
                            (Enum)InputOption6X3Y_3.NotUsed;
                    }
                }

            }
            else if (_workMode == WorkModeForAll.Velocity)
            {
            	// In velocity mode a set SERVO_ENABLE (2 closed, 1 open) wins. Only when it is
            	// neither does the two-speed flag decide whether input 3 shows ChangeSpeedTo or
            	// NotUsed.
            	if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
            	{
            		bf1ho2bMgy.InputOption3 = (Enum)InputOption6X3Y_3ForVelocityMode.ServoOnWhenClosed;
            	}
            	else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
            	{
            		bf1ho2bMgy.InputOption3 = (Enum)InputOption6X3Y_3ForVelocityMode.ServoOnWhenOpen;
            	}
            	else
            	{
            		if (otherConfigDataInfo.TwoSpeeds_YN) 
            		{
            			bf1ho2bMgy.InputOption3 = (Enum)InputOption6X3Y_3ForVelocityMode.ChangeSpeedTo;
            		}
            		else 
            		{
            			bf1ho2bMgy.InputOption3 = (Enum)InputOption6X3Y_3ForVelocityMode.NotUsed;
            		}
            	}
            }
            else
            {
            	// In all other work modes the SERVO_ENABLE code is cast directly to
            	// InputOption6X3Y_3, so its numeric values must match the stored codes.
            	bf1ho2bMgy.InputOption3 =
            	    (Enum)(InputOption6X3Y_3)otherConfigDataInfo.SERVO_ENABLE.Value;
            }//Servo On

            // Inputs 7 and 8 are written only while input 7 holds InputOption6X3Y_7. Otherwise
            // both keep their current values.
            if (bf1ho2bMgy.EnumInputOption7 == typeof(InputOption6X3Y_7))
            {
                // Only InputOption6X3Y_7 is checked. The same code is then cast to
                // InputOption6X3Y_8 too, so inputs 7 and 8 always show a matching pair, and an
                // undefined code sets both to NotUsed.
                if (Enum.IsDefined(typeof(InputOption6X3Y_7), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    bf1ho2bMgy.InputOption7 =
                        (Enum)(InputOption6X3Y_7)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    bf1ho2bMgy.InputOption8 =
                        (Enum)(InputOption6X3Y_8)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    bf1ho2bMgy.InputOption7 =
                        (Enum)InputOption6X3Y_7.NotUsed;
                    bf1ho2bMgy.InputOption8 =
                        (Enum)InputOption6X3Y_8.NotUsed;
                }
            }
        }

        /// <summary>
        /// Fills outputs 1–3 of bf1ho2bMgy, then runs the three output handlers. Outputs 1 and 2
        /// each have a dedicated setting (alarm, brake) that takes priority over the generic
        /// motion-output code. Output 3 adds the tach-out and timing-out codes.
        /// </summary>
        protected void DisplayOutputOption6X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll _workMode = WorkMode;

            // Output 1 is only updated while its slot holds OutputOption6X3Y_1.
            if (bf1ho2bMgy.EnumOutputOption1 == typeof(OutputOption6X3Y_1))
            {
                // ALARM_OUTPUT 1 or 2 wins over MOTION_OUTPUT1. For example, ALARM_OUTPUT 2 with
                // MOTION_OUTPUT1 9 shows OpenOnFault.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    bf1ho2bMgy.OutputOption1 =
                        (Enum)OutputOption6X3Y_1.ClosedOnFault;//Closed on fault
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    bf1ho2bMgy.OutputOption1 =
                        (Enum)OutputOption6X3Y_1.OpenOnFault;//Open on fault
                }
                else
                {
                    // Motion-output codes shared by all three outputs: 2 maps to closed and 1 to
                    // open on static position error, 9 to closed and 10 to open on dynamic
                    // position error. Any other code shows NotUsed.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        bf1ho2bMgy.OutputOption1 =
                            (Enum)OutputOption6X3Y_1.ClosedWhenInStaticPositionError;//Static Closed
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        bf1ho2bMgy.OutputOption1 =
                            (Enum)OutputOption6X3Y_1.OpenWhenInStaticPositionError;//Static Opened
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        bf1ho2bMgy.OutputOption1 =
                            (Enum)OutputOption6X3Y_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        bf1ho2bMgy.OutputOption1 =
                            (Enum)OutputOption6X3Y_1.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        bf1ho2bMgy.OutputOption1 =
                            (Enum)OutputOption6X3Y_1.NotUsed;
                    }
                }
            }

            // Output 2 follows the same pattern as output 1, with BRAKE_OUTPUT 1 or 2 taking
            // priority over MOTION_OUTPUT2.
            if (bf1ho2bMgy.EnumOutputOption2 == typeof(OutputOption6X3Y_2))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    bf1ho2bMgy.OutputOption2 =
                        (Enum)OutputOption6X3Y_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    bf1ho2bMgy.OutputOption2 =
                        (Enum)OutputOption6X3Y_2.OpenToReleaseBrake;
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                    {
                        bf1ho2bMgy.OutputOption2 =
                            (Enum)OutputOption6X3Y_2.ClosedWhenInStaticPositionError;//Static Closed
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                    {
                        bf1ho2bMgy.OutputOption2 =
                            (Enum)OutputOption6X3Y_2.OpenWhenInStaticPositionError;//Static Opened
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                    {
                        bf1ho2bMgy.OutputOption2 =
                            (Enum)OutputOption6X3Y_2.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        bf1ho2bMgy.OutputOption2 =
                            (Enum)OutputOption6X3Y_2.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        bf1ho2bMgy.OutputOption2 =
                            (Enum)OutputOption6X3Y_2.NotUsed;
                    }
                }
            }

            // Output 3 has no overriding setting, so MOTION_OUTPUT3 alone decides.
            if (bf1ho2bMgy.EnumOutputOption3 == typeof(OutputOption6X3Y_3))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                {
                    bf1ho2bMgy.OutputOption3 =
                        (Enum)OutputOption6X3Y_3.ClosedWhenInStaticPositionError;//Static Closed
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                {
                    bf1ho2bMgy.OutputOption3 =
                        (Enum)OutputOption6X3Y_3.OpenWhenInStaticPositionError;//Static Opened
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                {
                    bf1ho2bMgy.OutputOption3 =
                        (Enum)OutputOption6X3Y_3.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                {
                    bf1ho2bMgy.OutputOption3 =
                        (Enum)OutputOption6X3Y_3.OpenWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 &&
                    otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                {
                    // For example, MOTION_OUTPUT3 = 6 shows TachOut here and sets the tach
                    // selector to (TachOutOption)6.
                    bf1ho2bMgy.OutputOption3 =
                        (Enum)OutputOption6X3Y_3.TachOut;
                    bf1ho2bMgy.TachOutOption3 =
                        (Enum)(TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;

                    // The tach choice is read back from selector 3 and copied to selectors 1, 2
                    // and 3, so all three tach selectors show the same variant.
                    TachOutOption _tachOutOption = (TachOutOption)bf1ho2bMgy.TachOutOption3;
                    int _tachOutOptionIntV2 = (int)_tachOutOption;
                    bf1ho2bMgy.TachOutOption1 = (Enum)_tachOutOption;
                    bf1ho2bMgy.TachOutOption2 = (Enum)_tachOutOption;
                    bf1ho2bMgy.TachOutOption3 = (Enum)_tachOutOption;

                    // Each tach selector's background colour is passed, together with the shown
                    // tach code and that output's current value from
                    // AppSettings.CurrentAxisUIData, to the sync helper. The helper also gets the
                    // DataSyn, DataSynOK and DataChanged colours and white. With code 6 each call
                    // compares 6 against MOTION_OUTPUT1, 2 and 3 respectively.
                    DataSyncHelper.SetControlDataSyncColor(bf1ho2bMgy.ITachOut1BackColor, _tachOutOptionIntV2, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(bf1ho2bMgy.ITachOut2BackColor, _tachOutOptionIntV2, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(bf1ho2bMgy.ITachOut3BackColor, _tachOutOptionIntV2, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                {
                    bf1ho2bMgy.OutputOption3 =
                        (Enum)OutputOption6X3Y_3.TimingOut;//Timing out
                }
                else
                {
                    bf1ho2bMgy.OutputOption3 =
                        (Enum)OutputOption6X3Y_3.NotUsed;
                }
            }

            // These calls come after all three outputs are set, so the forwarded IOSettings
            // handlers act on the new values. They run even when a slot held a different enum type
            // and was skipped. Sender and event args are null.
            bf1ho2bMgy_OperationSettingsChangedEvent(null, null);
            bf1ho2bMgy_ConnectionIndicator1SettingsChangedEvent(null, null);
            bf1ho2bMgy_ConnectionIndicator2SettingsChangedEvent(null, null);
        }

        /// <summary>
        /// Fills inputs 3, 4, 5, 7 and 8 of PuiplWf7qj using the 8X4Y SSDC enums. Limits go to
        /// inputs 3/4, input 5 is always cleared, input 7 is given its EtherCAT type, and input 8
        /// shows the emergency-stop mode.
        /// </summary>
        protected void DisplayInputOption5X2Y_SSDCH_J_34578(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll _workMode = WorkMode;

            // As in the 6X3Y panel, DEFINE_LIMITS is checked only against the input 3 enum and
            // then cast into both inputs 3 and 4. A code that enum does not define sets both to
            // NotUsed.
            if (PuiplWf7qj.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_SSDC_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    PuiplWf7qj.InputOption3 =
                        (Enum)(InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    PuiplWf7qj.InputOption4 =
                        (Enum)(InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    PuiplWf7qj.InputOption3 =
                        (Enum)InputOption8X4Y_SSDC_3_WithDL40.NotUsed;
                    PuiplWf7qj.InputOption4 =
                        (Enum)InputOption8X4Y_SSDC_4_WithDL40.NotUsed;
                }
            }

            // Input 5 is set to NotUsed whatever the configuration holds.
            PuiplWf7qj.InputOption5 =
                (Enum)InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed;

            // The type switch and the TouchProb default apply only when input 7 holds another
            // type. If it already holds the EtherCAT type, its current selection is kept.
            if (PuiplWf7qj.EnumInputOption7 !=
                typeof(InputOption8X4Y_SSDC_7_ForEtherCAT))
            {
                PuiplWf7qj.EnumInputOption7 =
                    typeof(InputOption8X4Y_SSDC_7_ForEtherCAT);
                PuiplWf7qj.InputOption7 =
                    (Enum)InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
            }

            // Input 8 is only filled while its slot already holds the emergency-stop enum. A slot
            // with another type stays unchanged.
            if (PuiplWf7qj.EnumInputOption8 ==
                typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
            {
                PuiplWf7qj.EnumInputOption8 =
                    typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop);

                // EMERGENCY_STOP codes map as follows: 1 closed, 2 open, 5 closed with warning, 6
                // open with warning, 7 closed without alarm, 8 open without alarm.
                if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                {
                    PuiplWf7qj.InputOption8 =
                        (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                {
                    PuiplWf7qj.InputOption8 =
                        (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                {
                    PuiplWf7qj.InputOption8 =
                        (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                {
                    PuiplWf7qj.InputOption8 =
                        (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                {
                    PuiplWf7qj.InputOption8 =
                        (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                }
                else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                {
                    PuiplWf7qj.InputOption8 =
                        (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                }
                else
                {
                    // Any other code, including 0, 3 and 4, shows the input as a touch probe
                    // instead of an emergency stop.
                    PuiplWf7qj.InputOption8 =
                        (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb;
                }
            }
        }

        /// <summary>
        /// Same limit and input 7 handling as the method above, but on BvlPnLMNaF. Inputs 5 and 8
        /// are only touched when the selected drive model reports exactly five digital inputs.
        /// </summary>
        protected void DisplayInputOption5X3Y_SSDC4Axis_34578(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll _workMode = WorkMode;

            // DEFINE_LIMITS fills inputs 3 and 4 as a pair, with NotUsed for both when the input 3
            // enum does not define the code.
            if (BvlPnLMNaF.EnumInputOption3 ==
    typeof(InputOption8X4Y_SSDC_3_WithDL40))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_SSDC_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    BvlPnLMNaF.InputOption3 =
                        (Enum)(InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    BvlPnLMNaF.InputOption4 =
                        (Enum)(InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    BvlPnLMNaF.InputOption3 =
                        (Enum)InputOption8X4Y_SSDC_3_WithDL40.NotUsed;
                    BvlPnLMNaF.InputOption4 =
                        (Enum)InputOption8X4Y_SSDC_4_WithDL40.NotUsed;
                }
            }

            // Input 7 gets the EtherCAT type with TouchProb only when it holds another type, so an
            // existing EtherCAT selection survives.
            if (BvlPnLMNaF.EnumInputOption7 !=
                     typeof(InputOption8X4Y_SSDC_7_ForEtherCAT))
            {
                BvlPnLMNaF.EnumInputOption7 =
                    typeof(InputOption8X4Y_SSDC_7_ForEtherCAT);
                BvlPnLMNaF.InputOption7 =
                    (Enum)InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
            }            

            // For any other digital input count, inputs 5 and 8 keep whatever they showed before
            // this call.
            if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 5)
            {
                BvlPnLMNaF.InputOption5 =
                (Enum)InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed;

                // Input 8 is only filled while it already holds the emergency-stop enum, using the
                // same code mapping as above.
                if (BvlPnLMNaF.EnumInputOption8 ==
                    typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
                {
                    BvlPnLMNaF.EnumInputOption8 =
                        typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop);

                    if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                    {
                        BvlPnLMNaF.InputOption8 =
                            (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                    {
                        BvlPnLMNaF.InputOption8 =
                            (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                    {
                        BvlPnLMNaF.InputOption8 =
                            (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                    {
                        BvlPnLMNaF.InputOption8 =
                            (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                    {
                        BvlPnLMNaF.InputOption8 =
                            (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                    {
                        BvlPnLMNaF.InputOption8 =
                            (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                    }
                    else
                    {
                        // Unmapped EMERGENCY_STOP codes, for example 0 or 3, show input 8 as a
                        // touch probe.
                        BvlPnLMNaF.InputOption8 =
                            (Enum)InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb;
                    }
                }
            }
        }
    }
}
