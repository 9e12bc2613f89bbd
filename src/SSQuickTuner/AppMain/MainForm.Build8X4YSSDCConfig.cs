/*
 * Copies the settings chosen on this form for the eight-input, four-output SSDC layout into an
 * OtherConfigDataInfo record. It returns false without writing anything when the record or any
 * input or output option is null. The form's WorkMode picks one branch, which fills the
 * control-mode, servo-enable and mode-specific fields from vnT9nHMEOt and the objects lrtWspfZAC,
 * UkNWmIEbAa, DGKWE7ik8r, qVUWfjF3s4 and vLoWaB7jPO. After that branch, the four output options
 * are folded into the alarm, brake and motion-output fields. Fields that no branch reaches keep
 * whatever value the caller's record already held.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using static ELLATRO.SSQuickTuner.Common.AppEnum.AppUpdateClientEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Configuration
        #region Build
        /// <summary>
        /// Builds the_ ss d c_ I o_ configuration to other configuration data information.
        /// </summary>
        /// <param name="otherConfigDataInfo">The other configuration data information.</param>
        /// <returns></returns>
        public bool Build8X4Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // The record is filled in place. The ref parameter is never reassigned, so callers see
            // the changes through their own instance. A null record is rejected before anything
            // else is read.
            if (null == otherConfigDataInfo) return false;
            // All eight input option pairs and all four output option pairs must be present. Each
            // Enum* member holds the enum Type that is later compared with typeof to decide how
            // the matching boxed value is cast. One null anywhere returns false before any field
            // is written, so a failed call leaves the record untouched.
            if (null == vnT9nHMEOt.EnumInputOption1 ||
                null == vnT9nHMEOt.InputOption1 ||
                null == vnT9nHMEOt.EnumInputOption2 ||
                null == vnT9nHMEOt.InputOption2 ||
                null == vnT9nHMEOt.EnumInputOption3 ||
                null == vnT9nHMEOt.InputOption3 ||
                null == vnT9nHMEOt.EnumInputOption4 ||
                null == vnT9nHMEOt.InputOption4 ||
                null == vnT9nHMEOt.EnumInputOption5 ||
                null == vnT9nHMEOt.InputOption5 ||
                null == vnT9nHMEOt.EnumInputOption6 ||
                null == vnT9nHMEOt.InputOption6 ||
                null == vnT9nHMEOt.EnumInputOption7 ||
                null == vnT9nHMEOt.InputOption7 ||
                null == vnT9nHMEOt.EnumInputOption8 ||
                null == vnT9nHMEOt.InputOption8 ||
                null == vnT9nHMEOt.EnumOutputOption1 ||
                null == vnT9nHMEOt.OutputOption1 ||
                null == vnT9nHMEOt.EnumOutputOption2 ||
                null == vnT9nHMEOt.OutputOption2 ||
                null == vnT9nHMEOt.EnumOutputOption3 ||
                null == vnT9nHMEOt.OutputOption3 ||
                null == vnT9nHMEOt.EnumOutputOption4 ||
                null == vnT9nHMEOt.OutputOption4)
            {
                return false;
            }
            // WorkMode is read once into a local, and every mode test below compares against it. A
            // mode matching none of the named ones takes the final else.
            WorkModeForAll workmode = this.WorkMode;
            // These three values and the limit step are applied in every work mode, ahead of the
            // mode-specific branch.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = vnT9nHMEOt.ChangeSpeed5;
            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = vnT9nHMEOt.InPositionCounts1;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = vnT9nHMEOt.MotionCounts1;
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

            // ALARM_RESET is taken from input 6 in every mode. The boxed option is unboxed as
            // InputOption8X4Y_SSDC_6, and its numeric enum value is stored directly.
            otherConfigDataInfo.ALARM_RESET.Value = (Int32)(InputOption8X4Y_SSDC_6)vnT9nHMEOt.InputOption6;

            //TorqueControl related
            if (workmode == WorkModeForAll.Torque)
            {
                // In torque mode, the torque control type is stored both as its own field and,
                // below, as the CONTROL_MODE it implies.
                TorqueControlType torquecontroltype = (TorqueControlType)lrtWspfZAC.TorqueControlType;
                otherConfigDataInfo.TorqueControlType = (Int32)torquecontroltype;
                if (torquecontroltype == TorqueControlType.SCL_Commanded)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.Profile_pos_SCL;
                }
                // Any type other than Analog, including SCL_Commanded, falls to the else and ends
                // with Profile_pos_SCL. For SCL_Commanded the assignment just above is written
                // again with the same value.
                if (torquecontroltype == TorqueControlType.Analog)
                {
                    // The enum type that input 2 currently holds decides the mode. The plain
                    // InputOption8X4Y_SSDC_2 type always gives Analog_tor, while the
                    // ForAnalogTorqueMode variant lets the chosen direction select among three
                    // modes. If input 2 holds any other enum type, CONTROL_MODE is not written in
                    // this branch.
                    if (vnT9nHMEOt.EnumInputOption2 == typeof(InputOption8X4Y_SSDC_2))
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.Analog_tor;
                    }
                    else if (vnT9nHMEOt.EnumInputOption2 == typeof(InputOption8X4Y_SSDC_2_ForAnalogTorqueMode))
                    {
                        // DirectionCWWhenClosed maps to Analog_torfoward and DirectionCWWhenOpen
                        // maps to Analog_tor_bkforward. Every other value of this enum falls back
                        // to Analog_tor.
                        InputOption8X4Y_SSDC_2_ForAnalogTorqueMode inputoption2 = (InputOption8X4Y_SSDC_2_ForAnalogTorqueMode)vnT9nHMEOt.InputOption2;
                        if (inputoption2 == InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenClosed)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.Analog_torfoward;
                        }
                        else if (inputoption2 == InputOption8X4Y_SSDC_2_ForAnalogTorqueMode.DirectionCWWhenOpen)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.Analog_tor_bkforward;
                        }
                        else
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.Analog_tor;
                        }
                    }
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.Profile_pos_SCL;
                }
                
                // Input 5 is converted to Int32 and compared with the Int32 values of the two
                // servo-on options. ServoOnWhenClosed gives Enable, ServoOnWhenOpen gives Disable,
                // and any other setting records Unused.
                var inputoption5value = (Int32)(InputOption8X4Y_SSDC_5)vnT9nHMEOt.InputOption5;
                if (inputoption5value == (Int32)InputOption8X4Y_SSDC_5.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Enable;
                }
                else if (inputoption5value == (Int32)InputOption8X4Y_SSDC_5.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Disable;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Unused;
                }
            }
            else if (workmode == WorkModeForAll.Velocity)
            {
                // Velocity mode always sets Profile_vel. The velocity control type comes from
                // SelectedValue, where Convert.ToInt32 turns a null selection into 0 and throws if
                // the value cannot be converted.
                otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.Profile_vel;
                otherConfigDataInfo.VelocityControlType = Convert.ToInt32(ctBWLs2TFq.SelectedValue);
                // UseAnalog_YN mirrors the SpeedProportional flag of UkNWmIEbAa.
                otherConfigDataInfo.UseAnalog_YN = UkNWmIEbAa.SpeedProportional;

                // The analog signal type and range may be held as either the general enum or the
                // SS-specific one, and the stored Type picks the cast. If neither type matches,
                // AnalogSignalType or AnalogSignalRange keeps its previous value in the record.
                if (UkNWmIEbAa.EnumAnalogSignalType == typeof(AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType = (Int32)(AnalogSignalType)UkNWmIEbAa.AnalogSignalType;
                }
                else if (UkNWmIEbAa.EnumAnalogSignalType == typeof(AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (Int32)(AnalogSignalTypeForSS)UkNWmIEbAa.AnalogSignalType;
                }
                
                if (UkNWmIEbAa.EnumRange == typeof(AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (Int32)(AnalogRange)UkNWmIEbAa.Range;
                }
                else if (UkNWmIEbAa.EnumRange == typeof(AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (Int32)(AnalogRangeForSS)UkNWmIEbAa.Range;
                }

                // Offset and deadband are copied unconverted from UkNWmIEbAa.
                otherConfigDataInfo.ANALOG_OFFSET.Value = UkNWmIEbAa.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = UkNWmIEbAa.Deadband;

                // RunStop_YN is true only when input 1, read through the velocity-mode enum, is
                // set to RunStop.
                InputOption8X4Y_SSDC_1_ForVelocityMode inputoption1 = (InputOption8X4Y_SSDC_1_ForVelocityMode)vnT9nHMEOt.InputOption1;
                otherConfigDataInfo.RunStop_YN = inputoption1 == InputOption8X4Y_SSDC_1_ForVelocityMode.RunStop;

                // Velocity mode reads input 5 through its own enum, which offers a ChangeSpeedTo
                // choice alongside the two servo-on options.
                var inputoption5value = (InputOption8X4Y_SSDC_5_ForVelocityMode)vnT9nHMEOt.InputOption5;
                if (inputoption5value == InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Enable;//第5-In配置为Closed-enable
                }
                else if (inputoption5value == InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Disable;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Unused;
                }
                // TwoSpeeds_YN is true only when input 5 is set to ChangeSpeedTo. Every other
                // choice, including the servo-on ones, leaves it false.
                otherConfigDataInfo.TwoSpeeds_YN = inputoption5value == InputOption8X4Y_SSDC_5_ForVelocityMode.ChangeSpeedTo;
            }
            else if (workmode == WorkModeForAll.Position)
            {
                //ControlType and related work mode setting.
                PositionControlType positioncontroltype = (PositionControlType)DGKWE7ik8r.PositionControlType;
                // Digital position control selects Profile_pos, and every other position control
                // type selects Profile_pos_ana.
                otherConfigDataInfo.PositionControlType = (Int32)positioncontroltype;
                if (positioncontroltype == PositionControlType.Digital)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.Profile_pos;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.Profile_pos_ana;
                }
                
                //Pulse and analog signal type seeting.
                otherConfigDataInfo.PulseStepMode = (Int32)(DigitalSignalType)DGKWE7ik8r.DigitalSignalType;

                // PulseStepMode combines the digital signal type with the direction value
                // multiplied by 4. For example, a signal type value of 1 and a direction value of
                // 2 give 1 + 2 * 4 = 9. The direction is cast through whichever of DirectionInPD,
                // DirectionInCC or DirectionInAB matches EnumDirection; if none matches, only the
                // signal type is stored.
                if (DGKWE7ik8r.EnumDirection == typeof(DirectionInPD))
                {
                    otherConfigDataInfo.PulseStepMode += (Int32)(DirectionInPD)DGKWE7ik8r.Direction * 4;
                }
                else if (this.DGKWE7ik8r.EnumDirection == typeof(DirectionInCC))
                {
                    otherConfigDataInfo.PulseStepMode += (Int32)(DirectionInCC)DGKWE7ik8r.Direction * 4;
                }
                else if (this.DGKWE7ik8r.EnumDirection == typeof(DirectionInAB))
                {
                    otherConfigDataInfo.PulseStepMode += (Int32)(DirectionInAB)DGKWE7ik8r.Direction * 4;
                }

                // These are the same type-dispatched casts as in velocity mode, here reading
                // DGKWE7ik8r. An unmatched enum type leaves the record's existing analog type or
                // range in place.
                if (DGKWE7ik8r.EnumAnalogSignalType == typeof(AnalogSignalType))
                {
                    otherConfigDataInfo.AnalogSignalType = (Int32)(AnalogSignalType)DGKWE7ik8r.AnalogSignalType;
                }
                else if (DGKWE7ik8r.EnumAnalogSignalType == typeof(AnalogSignalTypeForSS))
                {
                    otherConfigDataInfo.AnalogSignalType = (Int32)(AnalogSignalTypeForSS)DGKWE7ik8r.AnalogSignalType;
                }

                if (DGKWE7ik8r.EnumRange == typeof(AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (Int32)(AnalogRange)DGKWE7ik8r.Range;
                }
                else if (DGKWE7ik8r.EnumRange == typeof(AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (Int32)(AnalogRangeForSS)DGKWE7ik8r.Range;
                }

                // In position mode, offset and deadband come from DGKWE7ik8r, not from UkNWmIEbAa.
                otherConfigDataInfo.ANALOG_OFFSET.Value = DGKWE7ik8r.CommandOffset;
                otherConfigDataInfo.ANALOG_DEADBAND.Value = DGKWE7ik8r.Deadband;

                // Position mode reads input 5 through the general enum. Only the two servo-on
                // choices enable or disable, and anything else records Unused.
                var inputoption5value = (InputOption8X4Y_SSDC_5)vnT9nHMEOt.InputOption5;
                if (inputoption5value == InputOption8X4Y_SSDC_5.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Enable;
                }
                else if (inputoption5value == InputOption8X4Y_SSDC_5.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Disable;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Unused;
                }
            }
            else if (workmode == WorkModeForAll.EtherCat)
            {
                // EtherCAT mode derives CLOSEDLOOP_MODE solely from the chk_RuningInClosedLoop
                // check box.
                if (chk_RuningInClosedLoop.Checked)
                {
                    otherConfigDataInfo.CLOSEDLOOP_MODE.Value = (int)EnableDisableOption.Enable;
                }
                else
                {
                    otherConfigDataInfo.CLOSEDLOOP_MODE.Value = (int)EnableDisableOption.Disable;
                }
                
                // EtherCAT mode fixes SCL_Control and records the servo-enable input as Unused,
                // whatever input 5 is set to.
                otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.SCL_Control;
                otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Unused;
            }
            else if (workmode == WorkModeForAll.SCL)
            {
                // Both SCL cases use SCL_Control, and only OPERATION_MODE differs. The
                // AutoExecuteQProgram flag of qVUWfjF3s4 chooses which value is used.
                if (workmode == WorkModeForAll.SCL && qVUWfjF3s4.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.SCL_Control;

                    otherConfigDataInfo.OPERATION_MODE.Value = 7; //(Bit0=1=>立即执行方式, Bit2=1=>第5输入口控制自动执行)
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.SCL_Control;

                    // Without auto-execute, OPERATION_MODE starts at 2 and may be replaced below
                    // by the input-5 choice.
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }
                
                // The same auto-execute flag decides how input 5 is read. Without it, input 5 goes
                // through the SCL-mode enum, which can also change OPERATION_MODE. With it, the
                // general enum is used and OPERATION_MODE stays 7.
                if (workmode == WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram)
                {
                    InputOption8X4Y_SSDC_5_ForSCLMode inputoption5 = (InputOption8X4Y_SSDC_5_ForSCLMode)vnT9nHMEOt.InputOption5;
                    if (inputoption5 == InputOption8X4Y_SSDC_5_ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Enable;
                    }
                    else if (inputoption5 == InputOption8X4Y_SSDC_5_ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Disable;
                    }
                    else if (inputoption5 == InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Unused;
                        // NotUsedServoOn replaces the OPERATION_MODE of 2 set above with the
                        // numeric value of RecordOptionT.Enable.
                        otherConfigDataInfo.OPERATION_MODE.Value = (Int32)RecordOptionT.Enable;
                    }
                    else if (inputoption5 == InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Unused;
                        // NotUsedServoOff replaces it with 5 instead.
                        otherConfigDataInfo.OPERATION_MODE.Value = 5;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Unused;
                    }
                }
                else
                {
                    // This branch is reached only when auto-execute is on, and here input 5
                    // affects SERVO_ENABLE alone.
                    var inputoption5 = (InputOption8X4Y_SSDC_5)vnT9nHMEOt.InputOption5;
                    if (inputoption5 == InputOption8X4Y_SSDC_5.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Enable;
                    }
                    else if (inputoption5 == InputOption8X4Y_SSDC_5.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Disable;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Unused;
                    }
                }
            }
            else
            {
                // Any other work mode lands here. It sets SCL_Control with OPERATION_MODE 2 and
                // takes the node ID from vLoWaB7jPO, cast through CANopenNodeIDRange.
                otherConfigDataInfo.CONTROL_MODE.Value = (Int32)EnumCtrlMode.SCL_Control;

                otherConfigDataInfo.OPERATION_MODE.Value = 2;

                otherConfigDataInfo.CANID.Value = (Int32)(CANopenNodeIDRange)vLoWaB7jPO.NodeIDRange;

                // Input 5 is mapped to servo enable the same way as in position mode.
                var inputoption5 = (InputOption8X4Y_SSDC_5)vnT9nHMEOt.InputOption5;
                if (inputoption5 == InputOption8X4Y_SSDC_5.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Enable;
                }
                else if (inputoption5 == InputOption8X4Y_SSDC_5.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Disable;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = (Int32)RecordOptionT.Unused;
                }
            }
            #region IO management fixture
            // Motion output values are ANDed with 0x1F, so only their low five bits are kept. For
            // example, a value of 0x25 would be stored as 0x05.
            const byte unsigned5bit = 0x1F;//Output parameter value bit mask
            #region 对各Output的配置进行合并,保存到Servo的Output配置中
            // Each output is decoded only when its stored enum Type matches the expected one.
            // Otherwise every field that output would write keeps its previous value in the
            // record.
            if (vnT9nHMEOt.EnumOutputOption1 == typeof(OutputOption8X4Y_SSDC_1))
            {
                OutputOption8X4Y_SSDC_1 outputoption1 = (OutputOption8X4Y_SSDC_1)vnT9nHMEOt.OutputOption1;
                // Output 1 serves either the alarm or a motion signal. A fault choice sets
                // ALARM_OUTPUT and marks MOTION_OUTPUT1 Unused, while a position-error choice sets
                // MOTION_OUTPUT1 and marks ALARM_OUTPUT Unused. ClosedOnFault writes Enable and
                // OpenOnFault writes the literal 2.
                if (outputoption1 == OutputOption8X4Y_SSDC_1.ClosedOnFault || outputoption1 == OutputOption8X4Y_SSDC_1.OpenOnFault)
                {
                    if (outputoption1 == OutputOption8X4Y_SSDC_1.ClosedOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = (int)EnableDisableOption.Enable;
                    }
                    else if (outputoption1 == OutputOption8X4Y_SSDC_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                    }
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)RecordOptionT.Unused & unsigned5bit;
                }
                else if (outputoption1 == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError)
                {
                    // Static position-error choices use the RecordOptionT Enable and Disable
                    // values. Dynamic ones use the EnableDisableOption dynamic-error values, and
                    // all are masked to five bits.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)RecordOptionT.Enable & unsigned5bit;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
                else if (outputoption1 == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)RecordOptionT.Disable & unsigned5bit;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
                else if (outputoption1 == OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)EnableDisableOption.EnableInDynamicError & unsigned5bit;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
                else if (outputoption1 == OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)EnableDisableOption.DisableInDynamicError & unsigned5bit;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
                else
                {
                    // Any other output-1 choice leaves both the motion and the alarm function
                    // Unused.
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = (int)RecordOptionT.Unused & unsigned5bit;
                    otherConfigDataInfo.ALARM_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
            }

            // Output 2 follows the same either-or pattern with the brake. A brake-release choice
            // sets BRAKE_OUTPUT (Enable when closed, 2 when open) and marks MOTION_OUTPUT2 Unused,
            // while a position-error choice does the reverse.
            if (vnT9nHMEOt.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2))
            {
                OutputOption8X4Y_SSDC_2 outputoption2 = (OutputOption8X4Y_SSDC_2)vnT9nHMEOt.OutputOption2;
                if (outputoption2 == OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (Int32)EnableDisableOption.Enable;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)RecordOptionT.Unused & unsigned5bit;
                }
                else if (outputoption2 == OutputOption8X4Y_SSDC_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)RecordOptionT.Unused & unsigned5bit;
                }
                else if (outputoption2 == OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)RecordOptionT.Enable & unsigned5bit;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
                else if (outputoption2 == OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)RecordOptionT.Disable & unsigned5bit;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
                else if (outputoption2 == OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)EnableDisableOption.EnableInDynamicError & unsigned5bit;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
                else if (outputoption2 == OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)EnableDisableOption.DisableInDynamicError & unsigned5bit;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = (int)RecordOptionT.Unused & unsigned5bit;
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = (int)RecordOptionT.Unused;
                }
            }

            // Output 3 has no paired field, so only MOTION_OUTPUT3 is written. Besides the four
            // position-error choices, it offers tach and timing outputs.
            if (vnT9nHMEOt.EnumOutputOption3 == typeof(OutputOption8X4Y_SSDC_3))
            {
                OutputOption8X4Y_SSDC_3 outputoption3 = (OutputOption8X4Y_SSDC_3)vnT9nHMEOt.OutputOption3;
                if (outputoption3 == OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)EnableDisableOption.EnableInDynamicError & unsigned5bit;
                }
                else if (outputoption3 == OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)EnableDisableOption.DisableInDynamicError & unsigned5bit;
                }
                else if (outputoption3 == OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)RecordOptionT.Enable & unsigned5bit;
                }
                else if (outputoption3 == OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)RecordOptionT.Disable & unsigned5bit;
                }
                else if (outputoption3 == OutputOption8X4Y_SSDC_3.TachOut)
                {
                    // For TachOut, the value is the TachOutOption held in TachOutOption3, stored
                    // as its enum number.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (Int32)(TachOutOption)vnT9nHMEOt.TachOutOption3;
                }
                else if (outputoption3 == OutputOption8X4Y_SSDC_3.TimingOut)
                {
                    // TimingOut always stores Timing_Output, masked like the other motion values.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)TachOutOption.Timing_Output & unsigned5bit;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)RecordOptionT.Unused & unsigned5bit;
                }
            }
            
            // Output 4 offers only the four position-error choices, and any other value records
            // Unused.
            if (vnT9nHMEOt.EnumOutputOption4 == typeof(OutputOption8X4Y_SSDC_4))
            {
                OutputOption8X4Y_SSDC_4 outputoption4 = (OutputOption8X4Y_SSDC_4)vnT9nHMEOt.OutputOption4;
                if (outputoption4 == OutputOption8X4Y_SSDC_4.ClosedWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)EnableDisableOption.EnableInDynamicError & unsigned5bit;
                }
                else if (outputoption4 == OutputOption8X4Y_SSDC_4.OpenWhenInDynamicPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)EnableDisableOption.DisableInDynamicError & unsigned5bit;
                }
                else if (outputoption4 == OutputOption8X4Y_SSDC_4.ClosedWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)RecordOptionT.Enable & unsigned5bit;
                }
                else if (outputoption4 == OutputOption8X4Y_SSDC_4.OpenWhenInStaticPositionError)
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)RecordOptionT.Disable & unsigned5bit;
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT4.Value = (int)RecordOptionT.Unused & unsigned5bit;
                }
            }
            #endregion
            #endregion

            // Reaching this point means every option pair was present. True does not mean every
            // field was written, because unmatched enum types skip their fields.
            return true;
        }
        #endregion
        #endregion
    }
}
