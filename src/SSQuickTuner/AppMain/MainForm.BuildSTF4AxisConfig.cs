/*
 * These methods fill the value fields of a caller-supplied OtherConfigDataInfo from the form's
 * current WorkMode and from the option selections of one I/O layout: none, 2X1Y, 3X2Y or 5X3Y. The
 * layouts read their selections from zm8peiDXRH, xmnP6THOxD and jwEpV6jmu5, take CAN settings from
 * vLoWaB7jPO and take the auto-execute flag from qVUWfjF3s4. Each method first checks its inputs
 * and returns false before writing anything if a check fails; otherwise it writes in place and
 * returns true. Any field a path does not assign keeps the value the object already held. The
 * layout builders run in a fixed order: BuildDefineLimitToOtherConfigDataInfo first, then the mode
 * block, then the output blocks.
 */
using System.Linq;
using System.Windows.Forms;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Globalization;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        /// <summary>
        /// Builds the configuration for drives with no configurable I/O. It uses only WorkMode,
        /// qVUWfjF3s4 and vLoWaB7jPO, so it has no option checks beyond the null test on the
        /// object.
        /// </summary>
        public bool BuildNOIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null object is the only failure case here, and nothing is written before this
            // test.
            if (otherConfigDataInfo == null)
            {
                return false;
            }
            // WorkMode is read once into a local, so every branch below works from the same
            // snapshot of the mode.
            AppEnum.WorkModeForAll workMode = this.WorkMode;


            // This layout sets DEFINE_LIMITS directly instead of calling
            // BuildDefineLimitToOtherConfigDataInfo. DEFINE_LIMITS, SERVO_ENABLE and ALARM_RESET
            // get the same value in every mode.
            otherConfigDataInfo.DEFINE_LIMITS.Value = 3;

            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
            otherConfigDataInfo.ALARM_RESET.Value = 3;
            // Torque and Velocity assign only CONTROL_MODE, so OPERATION_MODE keeps its prior
            // value in those modes. Position, and any mode not listed in this chain, leaves both
            // CONTROL_MODE and OPERATION_MODE unchanged.
            if (workMode == AppEnum.WorkModeForAll.Torque)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 1;
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 15;
            }
            else if (workMode == AppEnum.WorkModeForAll.Position)
            {
            }
            else if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // In SCL, CONTROL_MODE is 21 in both branches. Only OPERATION_MODE depends on
                // auto-execute: 7 when qVUWfjF3s4.AutoExecuteQProgram is set and 2 otherwise.
                if ((workMode == AppEnum.WorkModeForAll.SCL) && this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }
            }
            else if (workMode == AppEnum.WorkModeForAll.CANopen)
            {
                // CANopen uses the same CONTROL_MODE and OPERATION_MODE pair as SCL without
                // auto-execute.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                // The selected drive model decides how CANID is formed. Configurable models pack
                // the node ID and bit rate into one value; the others store the node ID range
                // selection.
                if (AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN)
                {
                    otherConfigDataInfo.CANID.Value = this.vLoWaB7jPO.NodeID;
                    // The bit rate's integer value is added in units of 256 on top of the node ID.
                    // For example, NodeID 5 with a BitRate that converts to 2 gives 5 + 2 * 256 =
                    // 517. While the node ID stays below 256, it sits in the low byte and the bit
                    // rate in the bytes above it.
                    otherConfigDataInfo.CANID.Value += ((int)this.vLoWaB7jPO.BitRate) * 256;
                }
                else
                {
                    // Here CANID holds the integer of the NodeIDRange selection rather than a node
                    // number.
                    otherConfigDataInfo.CANID.Value = (int)vLoWaB7jPO.NodeIDRange;
                }
            }
            // Reaching this point always returns true, even when the mode matched no branch and
            // only the three fields at the top were written.
            return true;
        }

        /// <summary>
        /// STF4Axis 2X1Y
        /// </summary>
        public bool Build2X1Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            #region Get value from control verify

            // Builds the 2X1Y layout. It has no mode switch: CAN and control values are fixed, and
            // only output 1 is mapped from the user's selection.
            if (otherConfigDataInfo == null)
            {
                return false;
            }
            // Every listed option and its enum type must be set, or the method returns false
            // before any field is written. This holds even for options the code below does not
            // read.
            if (zm8peiDXRH.EnumInputOption1 == null
                || zm8peiDXRH.InputOption1 == null
               || zm8peiDXRH.EnumInputOption2 == null
               || zm8peiDXRH.InputOption2 == null
              || zm8peiDXRH.EnumOutputOption1 == null
               || zm8peiDXRH.OutputOption1 == null
                )
            {
                return false;

            }
            #endregion

            AppEnum.WorkModeForAll workMode = this.WorkMode;

            // CHANGE_VM_VELOCITY is copied from WKthfm41Xm.ChangeSpeed5 with no range check.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = WKthfm41Xm.ChangeSpeed5;

            // The shared limit builder runs before the mode values are written, so it receives the
            // same object the rest of this method fills in.
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            #region Build with Mode

            // CONTROL_MODE 21 and OPERATION_MODE 2 are written whatever WorkMode holds.
            otherConfigDataInfo.CONTROL_MODE.Value = 21;
            otherConfigDataInfo.OPERATION_MODE.Value = 2;
            // Unlike the no-I/O builder, which packs node ID and bit rate into CANID, this layout
            // writes the node ID and the bit rate to separate fields.
            otherConfigDataInfo.CANID.Value = vLoWaB7jPO.NodeID;
            otherConfigDataInfo.CAN_BAUDRATE.Value = (int)vLoWaB7jPO.BitRate;

            #endregion

            #region output

            #region out1
            // Output 1 is mapped only when its option enum is exactly OutputOption2X1Y_STF_1. Any
            // other enum type leaves BRAKE_OUTPUT and MOTION_OUTPUT2 unchanged.
            if (zm8peiDXRH.EnumOutputOption1 == typeof(AppEnum.OutputOption2X1Y_STF_1))
            {
                AppEnum.OutputOption2X1Y_STF_1 oO1X1Y_1 = (AppEnum.OutputOption2X1Y_STF_1)zm8peiDXRH.OutputOption1;
                // When a brake option is chosen, MOTION_OUTPUT2 is set to 3 and BRAKE_OUTPUT
                // records the polarity: 1 for closed-to-release and 2 for open-to-release.
                if (oO1X1Y_1 == AppEnum.OutputOption2X1Y_STF_1.ClosedToReleaseBrake || oO1X1Y_1 == AppEnum.OutputOption2X1Y_STF_1.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    if (oO1X1Y_1 == AppEnum.OutputOption2X1Y_STF_1.ClosedToReleaseBrake)
                    {

                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    }
                    else if (oO1X1Y_1 == AppEnum.OutputOption2X1Y_STF_1.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    }
                }
                else
                {
                    // Any non-brake choice sets both BRAKE_OUTPUT and MOTION_OUTPUT2 to 3.
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }
            #endregion

            #endregion
            // Returns true once output 1 has been handled, or skipped because its enum type did
            // not match.
            return true;

        }

        /// <summary>
        /// STF4Axis 3X2Y
        /// </summary>
        public bool Build3X2Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            #region Get value from control verify

            // Builds the 3X2Y layout. It checks its option selections, sets the mode values (SCL
            // mode reads input 5 for servo enable), then maps output 1 to the alarm and motion
            // fields and output 2 to the brake fields.
            if (otherConfigDataInfo == null)
            {
                return false;
            }
            // Inputs 3 and 4 and outputs 1 and 2 must all be selected. Which extra input is
            // required depends on the drive model, tested below.
            if (
                (xmnP6THOxD.EnumInputOption3 == null
                || xmnP6THOxD.InputOption3 == null

                || xmnP6THOxD.EnumInputOption4 == null
                || xmnP6THOxD.InputOption4 == null
                 || xmnP6THOxD.EnumOutputOption1 == null
                || xmnP6THOxD.OutputOption1 == null
               || xmnP6THOxD.EnumOutputOption2 == null
               || xmnP6THOxD.OutputOption2 == null)
                )
            {
                return false;

            }
            // Only the first matching model flag applies, in this order: EtherCAT, then Ethernet,
            // then R drive. EtherCAT and Ethernet models need input 7, R drive models need input
            // 5, and other models need neither.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                if (xmnP6THOxD.EnumInputOption7 == null
                  || xmnP6THOxD.InputOption7 == null)
                {
                    return false;
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
            {
                if (xmnP6THOxD.EnumInputOption7 == null
               || xmnP6THOxD.InputOption7 == null)
                {
                    return false;
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
            {
                if (xmnP6THOxD.EnumInputOption5 == null
                    || xmnP6THOxD.InputOption5 == null)
                {
                    return false;
                }
            }
            #endregion

            AppEnum.WorkModeForAll workMode = this.WorkMode;

            // Limits are applied before any mode branch, so they are set in every work mode,
            // including modes that write nothing else.
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            #region Build with Mode
            // In EtherCAT mode the values are fixed: CONTROL_MODE 21, OPERATION_MODE 2 and
            // SERVO_ENABLE 3. Input selections do not affect them.
            if (workMode == AppEnum.WorkModeForAll.EtherCat)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
            }
            else if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // This writes to a WinForms control, so the method must run on the UI thread when
                // WorkMode is SCL. In that mode the Modbus checkbox is left disabled.
                chk_UseModbus.Enabled = false;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                // CONTROL_MODE is 21 either way. OPERATION_MODE becomes 7 with auto-execute and 2
                // without.
                if (this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }

                // Without auto-execute, input 5 is read through the SCL-mode enum, whose two extra
                // not-used choices both set SERVO_ENABLE to 3.
                if ((workMode == AppEnum.WorkModeForAll.SCL) && !qVUWfjF3s4.AutoExecuteQProgram)
                {
                    if (xmnP6THOxD.EnumInputOption5 != null)
                    {
                        // The guard tests only EnumInputOption5. The validation above requires
                        // InputOption5 only for R drive models, so on other models this branch
                        // relies on the selection already being present whenever its enum type is.
                        AppEnum.InputOption8X4Y_STF_5ForSCLMode Input8X4Y_5_SCL = (AppEnum.InputOption8X4Y_STF_5ForSCLMode)xmnP6THOxD.InputOption5;
                        if (Input8X4Y_5_SCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                        }
                        else if (Input8X4Y_5_SCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                        }
                        else if (Input8X4Y_5_SCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn)
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }
                        else if (Input8X4Y_5_SCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff)
                        {
                            // NotUsedServoOff is the only input 5 choice that also changes
                            // OPERATION_MODE. It replaces the 2 set above with 5.
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            otherConfigDataInfo.OPERATION_MODE.Value = 5;
                        }
                        else
                        {
                            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        }
                    }
                }
                else
                {
                    // This else branch covers SCL with auto-execute on. Input 5 is then read with
                    // the non-SCL enum and OPERATION_MODE is kept at 7.
                    if ((workMode == AppEnum.WorkModeForAll.SCL))
                    {
                        if (xmnP6THOxD.EnumInputOption5 != null)
                        {
                            AppEnum.InputOption8X4Y_STF_5 Input8X4Y_5 = (AppEnum.InputOption8X4Y_STF_5)xmnP6THOxD.InputOption5;
                            otherConfigDataInfo.OPERATION_MODE.Value = 7;
                            if (Input8X4Y_5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed)
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                            }
                            else if (Input8X4Y_5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen)
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                            }
                            else
                            {
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                            }
                        }
                    }
                    else
                    {
                    }
                }
                if (otherConfigDataInfo.SERVO_ENABLE.Value == 5)
                {
                }

            }
            else
            {
            }
            #endregion

            #region output

            #region out1
            // Output 1 is mapped only when its enum type is exactly OutputOption8X4Y_STF_1. In
            // every branch, at most one of ALARM_OUTPUT and MOTION_OUTPUT1 gets a value other than
            // 3.
            if (xmnP6THOxD.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                AppEnum.OutputOption8X4Y_STF_1 oO8X4Y_1 = (AppEnum.OutputOption8X4Y_STF_1)xmnP6THOxD.OutputOption1;
                // A fault choice drives ALARM_OUTPUT (1 for closed on fault, 2 for open on fault)
                // and sets MOTION_OUTPUT1 to 3.
                if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault || oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault)
                    {

                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    }
                    else if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                    }
                }
                else if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving)
                {
                    // A moving choice sets MOTION_OUTPUT1 (1 for closed, 2 for open) and sets
                    // ALARM_OUTPUT to 3.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                }
                else if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                }
                else
                {
                    // Any other output 1 choice sets both fields to 3.
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
            }
            #endregion
            #region out2

            // Output 2 follows the same brake mapping as the 2X1Y builder, but it is keyed on the
            // OutputOption8X4Y_STF4Axis_2 enum type.
            if (xmnP6THOxD.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF4Axis_2))
            {
                AppEnum.OutputOption8X4Y_STF4Axis_2 output8X4Y_2 = (AppEnum.OutputOption8X4Y_STF4Axis_2)xmnP6THOxD.OutputOption2;
                if (output8X4Y_2 == AppEnum.OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake || output8X4Y_2 == AppEnum.OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    if (output8X4Y_2 == AppEnum.OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    }
                    else if (output8X4Y_2 == AppEnum.OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    }
                }
                else
                {
                    // A non-brake choice sets both BRAKE_OUTPUT and MOTION_OUTPUT2 to 3.
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }
            #endregion
            #endregion
            // Returns true once validation has passed, whether or not the output enum types
            // matched.
            return true;

        }


        /// <summary>
        /// Builds the 5X3Y layout. It has the widest validation, adds emergency-stop handling from
        /// inputs 5 and 8, and maps a third output.
        /// </summary>
        public bool Build5X3Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            #region Get value from control verify

            if (otherConfigDataInfo == null )
            {
                return false;
            }
            // Inputs 3, 4, 5, 7 and 8 and outputs 1 to 3 must each have both an enum type and a
            // value. Because of this, the direct casts of InputOption5 and InputOption8 below
            // always receive a value.
            if (
                jwEpV6jmu5.EnumInputOption3==null||jwEpV6jmu5.InputOption3==null
                ||jwEpV6jmu5.EnumInputOption4==null||jwEpV6jmu5.InputOption4==null
                ||jwEpV6jmu5.EnumInputOption5==null||jwEpV6jmu5.InputOption5==null
                ||jwEpV6jmu5.EnumInputOption7==null||jwEpV6jmu5.InputOption7==null
                ||jwEpV6jmu5.EnumInputOption8==null||jwEpV6jmu5.InputOption8==null
                ||jwEpV6jmu5.EnumOutputOption1==null||jwEpV6jmu5.OutputOption1==null
                ||jwEpV6jmu5.EnumOutputOption2==null||jwEpV6jmu5.OutputOption2==null
                ||jwEpV6jmu5.EnumOutputOption3==null||jwEpV6jmu5.OutputOption3==null
                )  
            {
                return false;

            }           

            #endregion
            AppEnum.WorkModeForAll workMode = this.WorkMode;

            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            #region Build with Mode
          // EtherCAT starts from CONTROL_MODE 21, OPERATION_MODE 2 and SERVO_ENABLE 3. The
          // emergency-stop handling then depends on the firmware flag and USB support.
          if (workMode==AppEnum.WorkModeForAll.EtherCat)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;

                otherConfigDataInfo.SERVO_ENABLE.Value = 3; 
                
                // Emergency-stop fields are written only when IsSTFLaterThan100H is set. Otherwise
                // the EtherCAT branch sets only the values above.
                if (AppSettings.IsSTFLaterThan100H)
                {
                    // USB-capable models take emergency stop from input 8 into EMERGENCY_STOP.
                    // Other models take it from input 5 into EMERGENCY_STOP_MI.
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {

                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        // The six input 8 choices map to EMERGENCY_STOP values 1, 2, 5, 6, 7 and
                        // 8, in the order tested. Any other choice gives 3.
                        AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop Input8X4Y_STF_8 = (AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)jwEpV6jmu5.InputOption8;
                        if (Input8X4Y_STF_8 == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP.Value = 1;
                        }
                        else if (Input8X4Y_STF_8 == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP.Value = 2;
                        }
                        else if (Input8X4Y_STF_8 == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP.Value = 5;
                        }
                        else if (Input8X4Y_STF_8 == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP.Value = 6;
                        }
                        else if (Input8X4Y_STF_8 == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP.Value = 7;
                        }
                        else if (Input8X4Y_STF_8 == AppEnum.InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP.Value = 8;
                        }
                        else
                        {
                            otherConfigDataInfo.EMERGENCY_STOP.Value = 3;
                        }
                    }
                    else
                    {
                        // Input 5 here offers only closed or open emergency stop, giving
                        // EMERGENCY_STOP_MI 1 or 2, and any other choice gives 3.
                        AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop Input8X4Y_STF_5 = (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)jwEpV6jmu5.InputOption5;
                        if (Input8X4Y_STF_5 == AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 1;
                        }
                        else if (Input8X4Y_STF_5 == AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                        {
                            otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 2;
                        }
                        else
                        {
                            otherConfigDataInfo.EMERGENCY_STOP_MI.Value = 3;
                        }
                    }
                }
                else
                {
                    // On firmware without the flag, input 5 is cast but does not affect any field.
                    // SERVO_ENABLE is written as 3.
                    AppEnum.InputOption8X4Y_STF_5_ForEtherCAT Input8X4Y_STF_5 = (AppEnum.InputOption8X4Y_STF_5_ForEtherCAT)jwEpV6jmu5.InputOption5;
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }
          else if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // As in the other layouts, auto-execute selects OPERATION_MODE 7 and manual
                // selects 2, with CONTROL_MODE 21 either way.
                if ((workMode == AppEnum.WorkModeForAll.SCL) && this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 7;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;
                    otherConfigDataInfo.OPERATION_MODE.Value = 2;
                }
                // Without auto-execute, input 5 uses the SCL-mode enum. Only NotUsedServoOff
                // changes OPERATION_MODE, to 5.
                if ((workMode == AppEnum.WorkModeForAll.SCL) && !qVUWfjF3s4.AutoExecuteQProgram)
                {
                    AppEnum.InputOption8X4Y_STF_5ForSCLMode Input8X4Y_5_SCL = (AppEnum.InputOption8X4Y_STF_5ForSCLMode)jwEpV6jmu5.InputOption5;
                    if (Input8X4Y_5_SCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (Input8X4Y_5_SCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else if (Input8X4Y_5_SCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    }
                    else if (Input8X4Y_5_SCL == AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = 5;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
                else
                {

                    // With auto-execute, input 5 uses the plain enum and OPERATION_MODE stays at
                    // the 7 written above. Only SERVO_ENABLE is set here: 2 for closed, 1 for open
                    // and 3 otherwise.
                    AppEnum.InputOption8X4Y_STF_5 Input8X4Y_STF_5 = (AppEnum.InputOption8X4Y_STF_5)jwEpV6jmu5.InputOption5;
                    if (Input8X4Y_STF_5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (Input8X4Y_STF_5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }


                }

                // In SCL mode, input 8 sets EMERGENCY_STOP whether or not auto-execute is on. Only
                // closed (1) and open (2) are recognised here, and any other choice gives 3.
                AppEnum.InputOption8X4Y_STF_8_WithEmgStop Input8X4Y_STF_8 = (AppEnum.InputOption8X4Y_STF_8_WithEmgStop)jwEpV6jmu5.InputOption8;
                if (Input8X4Y_STF_8 == AppEnum.InputOption8X4Y_STF_8_WithEmgStop.EmgStopWhenClosed)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 1;
                }
                else if (Input8X4Y_STF_8 == AppEnum.InputOption8X4Y_STF_8_WithEmgStop.EmgStopWhenOpen)
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 2;
                }
                else
                {
                    otherConfigDataInfo.EMERGENCY_STOP.Value = 3;
                }
            }
            else
            {
                // Every work mode other than EtherCAT and SCL takes this branch. It fixes the
                // control values, stores the NodeIDRange selection as CANID and maps input 5 to
                // SERVO_ENABLE.
                otherConfigDataInfo.CONTROL_MODE.Value = 21;
                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                otherConfigDataInfo.CANID.Value = (int)vLoWaB7jPO.NodeIDRange;
                AppEnum.InputOption8X4Y_STF_5 Input8X4Y_STF_5 = (AppEnum.InputOption8X4Y_STF_5)jwEpV6jmu5.InputOption5;
                if (Input8X4Y_STF_5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed) { otherConfigDataInfo.SERVO_ENABLE.Value = 2; }
                else if (Input8X4Y_STF_5 == AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen) { otherConfigDataInfo.SERVO_ENABLE.Value = 1; }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }
            }

            #endregion

            #region output

            #region out1
            // Output 1 uses the same alarm-or-motion mapping as the 3X2Y builder, read from
            // jwEpV6jmu5.
            if (jwEpV6jmu5.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                AppEnum.OutputOption8X4Y_STF_1 oO8X4Y_1 = (AppEnum.OutputOption8X4Y_STF_1)jwEpV6jmu5.OutputOption1;
                if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault || oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                {
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                    if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault)
                    {

                        otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                    }
                    else if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.OpenOnFault)
                    {
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                    }
                }
                else if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 1;
                }
                else if (oO8X4Y_1 == AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 2;
                }
                else
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                }
            }
            #endregion
            #region out2

            // Output 2 uses the same brake mapping as the 3X2Y builder, read from jwEpV6jmu5.
            if (jwEpV6jmu5.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF4Axis_2))
            {
                AppEnum.OutputOption8X4Y_STF4Axis_2 output8X4Y_2 = (AppEnum.OutputOption8X4Y_STF4Axis_2)jwEpV6jmu5.OutputOption2;
                if (output8X4Y_2 == AppEnum.OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake || output8X4Y_2 == AppEnum.OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                    if (output8X4Y_2 == AppEnum.OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
                    }
                    else if (output8X4Y_2 == AppEnum.OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake)
                    {
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
                    }
                }
                else
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                    otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                }
            }
            #endregion
            #region output3

            // Output 3 writes only MOTION_OUTPUT3, and only when its enum type is exactly
            // OutputOption8X4Y_STF_3.
            if (jwEpV6jmu5.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_STF_3))
            {
                AppEnum.OutputOption8X4Y_STF_3 output8X4Y_3 = (AppEnum.OutputOption8X4Y_STF_3)jwEpV6jmu5.OutputOption3;
                if (output8X4Y_3 == AppEnum.OutputOption8X4Y_STF_3.ClosedWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 1;
                }
                else if (output8X4Y_3 == AppEnum.OutputOption8X4Y_STF_3.OpenWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 2;
                }
                else if (output8X4Y_3 == AppEnum.OutputOption8X4Y_STF_3.TimingOut)
                {
                    // The timing-output choice stores the fixed value 11 in MOTION_OUTPUT3.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 11;
                }
                else if (output8X4Y_3 == AppEnum.OutputOption8X4Y_STF_3.TachOut)
                {
                    // The tach-output choice stores the integer of the separate TachOutOption3
                    // selection, so MOTION_OUTPUT3 then depends on a second control rather than a
                    // fixed value.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)jwEpV6jmu5.TachOutOption3;
                }
                else
                {
                    // Any output 3 choice not listed above sets MOTION_OUTPUT3 to 3.
                    otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                }
            }
            #endregion
            #endregion
            // Returns true after all three outputs have been handled.
            return true;

        }


    }


}
