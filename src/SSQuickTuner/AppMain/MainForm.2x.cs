/*
 * Fills the IO option selectors of two panels from a drive's OtherConfigDataInfo: the input and
 * output options of the 4X3Y_SSDC panel held in S6LpheLc8s, and the first two input options of the
 * 8X4Y_TSMX panel held in UqBp4w8jOr. Each Display method branches on WorkMode. In Position mode
 * it also branches on the position control type read from DGKWE7ik8r and on the low two bits of
 * PulseStepMode. It then maps numeric config codes such as SERVO_ENABLE, ALARM_OUTPUT,
 * BRAKE_OUTPUT and MOTION_OUTPUTn to enum members. Most assignments first check which enum type a
 * slot currently lists, so a slot holding a different enum is left as it is. The output method
 * ends by running the three tach combo handlers, so the tach handling runs after every output
 * load.
 */
using System;
using System.Drawing;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using System.Windows.Forms;
using System.Xml.Serialization;
using C1.Win.C1FlexGrid;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using Microsoft.Win32;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        // The tach output handler of the 4X3Y_SSDC panel, which colours all three tach outputs.
        private void cmbTachOut1_SelectedIndexChanged(object sender, EventArgs e) => IOSettings4X3Y_ITachOut1_Changed(sender, e);
        /// <summary>
        /// The third tach combo is routed to the same IOSettings4X3Y_ITachOut1_Changed method as
        /// the first, so a change to either runs identical code.
        /// </summary>
        private void cmbTachOut3_SelectedIndexChanged(object sender, EventArgs e) => IOSettings4X3Y_ITachOut1_Changed(sender, e);

        #region DisplayInputOption4X3Y_SSDC_1234
        /// <summary>
        /// 显示4.3 选项
        /// </summary>
        protected void DisplayInputOption4X3Y_SSDC_1234(OtherConfigDataInfo otherConfigDataInfo)
        {
            // ALARM_RESET is cast straight into slot 4 before the switch, so it is applied in
            // every work mode, including any mode the switch has no case for. No range check is
            // made on the value here.
            this.S6LpheLc8s.InputOption4 = (InputOption4X3Y_SSDC_4)otherConfigDataInfo.ALARM_RESET.Value;
            // Work modes without a case below leave slots 1 to 3 exactly as they were; only slot 4
            // is updated for them.
            switch (WorkMode)
            {
                case WorkModeForAll.SCL:
                    // The limits mapping runs only while slot 1 lists the generic
                    // InputOption4X3Y_SSDC_1 enum. If a mode-specific enum is loaded there, slots
                    // 1 and 2 keep their current selections.
                    if (this.S6LpheLc8s.EnumInputOption1 == typeof(InputOption4X3Y_SSDC_1))
                    {
                        // Only slot 1's enum is checked with Enum.IsDefined, yet the same
                        // DEFINE_LIMITS code is then cast into InputOption4X3Y_SSDC_2 too. Both
                        // slots therefore show one shared code, and an undefined code resets both
                        // to NotUsed.
                        if (Enum.IsDefined(typeof(InputOption4X3Y_SSDC_1), otherConfigDataInfo.DEFINE_LIMITS.Value))
                        {
                            this.S6LpheLc8s.InputOption1 = (InputOption4X3Y_SSDC_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                            this.S6LpheLc8s.InputOption2 = (InputOption4X3Y_SSDC_2)otherConfigDataInfo.DEFINE_LIMITS.Value;
                        }
                        else
                        {
                            this.S6LpheLc8s.InputOption1 = InputOption4X3Y_SSDC_1.NotUsed;
                            this.S6LpheLc8s.InputOption2 = InputOption4X3Y_SSDC_2.NotUsed;
                        }
                    }
                    // When no Q program auto-executes, slot 3 is given the SCL-mode enum, which
                    // has the extra NotUsedServoOn and NotUsedServoOff members. Otherwise it is
                    // given the generic InputOption4X3Y_SSDC_3 enum.
                    if (this.qVUWfjF3s4.AutoExecuteQProgram == false)
                    {
                        // SERVO_ENABLE values 1 and 2 take precedence. OPERATION_MODE is only
                        // consulted when SERVO_ENABLE is neither of these.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3_ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3_ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // For example, SERVO_ENABLE 0 with OPERATION_MODE 8 gives
                            // NotUsedServoOn, and OPERATION_MODE 5 gives NotUsedServoOff. Any
                            // other operation mode, such as 1, matches neither branch, so slot 3
                            // keeps whatever it held before.
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)//2(Cam Mode)/8(Auto Scan)
                            {
                                this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3_ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)//5(Gear Mode)/10(Phase)
                            {
                                this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3_ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }
                    else
                    {
                        // In the auto-execute branch, OPERATION_MODE plays no part, and any
                        // SERVO_ENABLE other than 1 or 2 falls to the generic NotUsed.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3.NotUsed;
                        }
                    }

                    break;
                case WorkModeForAll.Velocity:
                    // In Velocity mode, slot 1 follows the RunStop_YN flag alone and is set
                    // without checking which enum the slot lists.
                    if (otherConfigDataInfo.RunStop_YN)
                    {
                        this.S6LpheLc8s.InputOption1 = InputOption4X3Y_SSDC_1_ForVelocityMode.RunStop;
                    }
                    else
                    {
                        this.S6LpheLc8s.InputOption1 = InputOption4X3Y_SSDC_1_ForVelocityMode.NotUsed;
                    }
                    // Slot 2 is fixed to Direction in Velocity mode whatever the config holds.
                    this.S6LpheLc8s.InputOption2 = InputOption4X3Y_SSDC_2_ForVelocityMode.Direction;

                    // Slot 3 is written only while it lists the velocity-mode enum, which is the
                    // only enum offering ChangeSpeedTo.
                    if (this.S6LpheLc8s.EnumInputOption3 == typeof(InputOption4X3Y_SSDC_3_ForVelocityMode))
                    {
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3_ForVelocityMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3_ForVelocityMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // The two-speed flag is consulted only when SERVO_ENABLE is neither 1
                            // nor 2, so a servo-enable setting hides ChangeSpeedTo.
                            if (otherConfigDataInfo.TwoSpeeds_YN)
                            {
                                this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3_ForVelocityMode.ChangeSpeedTo;
                            }
                            else
                            {
                                this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3_ForVelocityMode.NotUsed;
                            }
                        }
                    }
                    break;
                case WorkModeForAll.Position:
                    // The position control type comes from DGKWE7ik8r, not from the config record.
                    // For a non-digital type, this method changes none of slots 1 to 3.
                    PositionControlType positionControlType = (PositionControlType)this.DGKWE7ik8r.PositionControlType;
                    if (positionControlType == PositionControlType.Digital)
                    {
                        // Masking with 3 keeps only the two low bits. For example, PulseStepMode 6
                        // and 2 both give 2, so higher bits never change the signal type chosen.
                        DigitalSignalType digitalSignalType = (DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 3);
                        if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                        {
                            // The slot's enum type and its default are replaced only when the type
                            // differs. If the pulse/direction enum is already loaded, the user's
                            // current selection is kept. The type is set before the value so the
                            // value belongs to the enum the slot lists.
                            if (this.S6LpheLc8s.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1_ForPositionPulseDirectionMode))
                            {
                                this.S6LpheLc8s.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1_ForPositionPulseDirectionMode);
                                // Pulse is only the default used right after the enum switch;
                                // later reloads of the same signal type do not reset it.
                                this.S6LpheLc8s.InputOption1 = InputOption4X3Y_SSDC_1_ForPositionPulseDirectionMode.Pulse;
                            }

                            if (this.S6LpheLc8s.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2_ForPositionPulseDirectionMode))
                            {
                                this.S6LpheLc8s.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2_ForPositionPulseDirectionMode);
                                this.S6LpheLc8s.InputOption2 = InputOption4X3Y_SSDC_2_ForPositionPulseDirectionMode.Direction;
                            }
                        }
                        else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                        {
                            // CW/CCW works like the pulse/direction case. Slot 1 defaults to
                            // CWPulse and slot 2 to CCWPulse, and each is set only when its enum
                            // type changes.
                            if (this.S6LpheLc8s.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1_ForPositionCWCCWMode))
                            {
                                this.S6LpheLc8s.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1_ForPositionCWCCWMode);
                                this.S6LpheLc8s.InputOption1 = InputOption4X3Y_SSDC_1_ForPositionCWCCWMode.CWPulse;
                            }

                            if (this.S6LpheLc8s.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2_ForPositionCWCCWMode))
                            {
                                this.S6LpheLc8s.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2_ForPositionCWCCWMode);
                                this.S6LpheLc8s.InputOption2 = InputOption4X3Y_SSDC_2_ForPositionCWCCWMode.CCWPulse;
                            }
                        }
                        else
                        {
                            // Any low-bit value other than PulseAndDirection or CWAndCCW lands
                            // here and loads the A/B quadrature enums.
                            if (this.S6LpheLc8s.EnumInputOption1 != typeof(InputOption4X3Y_SSDC_1_ForPositionABQuadratureMode))
                            {
                                this.S6LpheLc8s.EnumInputOption1 = typeof(InputOption4X3Y_SSDC_1_ForPositionABQuadratureMode);
                                this.S6LpheLc8s.InputOption1 = InputOption4X3Y_SSDC_1_ForPositionABQuadratureMode.QuadratureAPulse;
                            }

                            if (this.S6LpheLc8s.EnumInputOption2 != typeof(InputOption4X3Y_SSDC_2_ForPositionABQuadratureMode))
                            {
                                this.S6LpheLc8s.EnumInputOption2 = typeof(InputOption4X3Y_SSDC_2_ForPositionABQuadratureMode);
                                this.S6LpheLc8s.InputOption2 = InputOption4X3Y_SSDC_2_ForPositionABQuadratureMode.QuadratureBPulse;
                            }
                        }

                        // After the signal-type handling, slot 3 takes the servo-enable mapping,
                        // but only while it lists the generic enum. Codes other than 1 and 2 give
                        // NotUsed.
                        if (this.S6LpheLc8s.EnumInputOption3 == typeof(InputOption4X3Y_SSDC_3))
                        {
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3.ServoOnWhenClosed;
                            }
                            else
                            {
                                this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3.NotUsed;
                            }
                        }
                    }
                    break;
                case WorkModeForAll.Torque:
                    // Torque mode repeats the SCL limits mapping: the same DEFINE_LIMITS code goes
                    // to slots 1 and 2, or NotUsed if that code is undefined.
                    if (this.S6LpheLc8s.EnumInputOption1 == typeof(InputOption4X3Y_SSDC_1))
                    {
                        if (Enum.IsDefined(typeof(InputOption4X3Y_SSDC_1), otherConfigDataInfo.DEFINE_LIMITS.Value))
                        {
                            this.S6LpheLc8s.InputOption1 = (InputOption4X3Y_SSDC_1)otherConfigDataInfo.DEFINE_LIMITS.Value;
                            this.S6LpheLc8s.InputOption2 = (InputOption4X3Y_SSDC_2)otherConfigDataInfo.DEFINE_LIMITS.Value;
                        }
                        else
                        {
                            this.S6LpheLc8s.InputOption1 = InputOption4X3Y_SSDC_1.NotUsed;
                            this.S6LpheLc8s.InputOption2 = InputOption4X3Y_SSDC_2.NotUsed;
                        }
                    }
                    // In Torque mode, slot 3 uses only SERVO_ENABLE. OPERATION_MODE and
                    // AutoExecuteQProgram are not consulted here, unlike in SCL mode.
                    if (this.S6LpheLc8s.EnumInputOption3 == typeof(InputOption4X3Y_SSDC_3))
                    {
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.S6LpheLc8s.InputOption3 = InputOption4X3Y_SSDC_3.NotUsed;
                        }
                    }
                    break;
            }
        }
        #endregion
        #region DisplayOutputOption4X3Y_SSDC
        /// <summary>
        /// 显示5.3 选项
        /// </summary>
        protected void DisplayOutputOption4X3Y_SSDC(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll workModeForAll = WorkMode;
            // Each output slot is mapped only while it lists its generic OutputOption4X3Y_SSDC
            // enum; otherwise that slot is left untouched.
            if (this.S6LpheLc8s.EnumOutputOption1 == typeof(OutputOption4X3Y_SSDC_1))
            {
                // An ALARM_OUTPUT of 1 or 2 wins over MOTION_OUTPUT1, which is read only when the
                // alarm code is anything else.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    this.S6LpheLc8s.OutputOption1 = OutputOption4X3Y_SSDC_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    this.S6LpheLc8s.OutputOption1 = OutputOption4X3Y_SSDC_1.OpenOnFault;
                }
                else
                {
                    // The motion codes map as follows: 2 is closed in static position error, 1
                    // open static, 9 closed dynamic and 10 open dynamic. Any other code, such as 0
                    // or 4, gives NotUsed.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)//正常的定义
                    {
                        this.S6LpheLc8s.OutputOption1 = OutputOption4X3Y_SSDC_1.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        this.S6LpheLc8s.OutputOption1 = OutputOption4X3Y_SSDC_1.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        this.S6LpheLc8s.OutputOption1 = OutputOption4X3Y_SSDC_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        this.S6LpheLc8s.OutputOption1 = OutputOption4X3Y_SSDC_1.OpenWhenInDynamicPositionError;
                    }
                    else//未定义
                    {
                        this.S6LpheLc8s.OutputOption1 = OutputOption4X3Y_SSDC_1.NotUsed;
                    }
                }
            }
            if (this.S6LpheLc8s.EnumOutputOption2 == typeof(OutputOption4X3Y_SSDC_2))
            {
                // Output 2 follows the same pattern as output 1. BRAKE_OUTPUT 1 or 2 takes
                // precedence, and only otherwise is MOTION_OUTPUT2 mapped with the same 2/1/9/10
                // codes.
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    this.S6LpheLc8s.OutputOption2 = OutputOption4X3Y_SSDC_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    this.S6LpheLc8s.OutputOption2 = OutputOption4X3Y_SSDC_2.OpenToReleaseBrake;
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)//正常的定义
                    {
                        this.S6LpheLc8s.OutputOption2 = OutputOption4X3Y_SSDC_2.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                    {
                        this.S6LpheLc8s.OutputOption2 = OutputOption4X3Y_SSDC_2.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                    {
                        this.S6LpheLc8s.OutputOption2 = OutputOption4X3Y_SSDC_2.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        this.S6LpheLc8s.OutputOption2 = OutputOption4X3Y_SSDC_2.OpenWhenInDynamicPositionError;
                    }
                    else//未定义
                    {
                        this.S6LpheLc8s.OutputOption2 = OutputOption4X3Y_SSDC_2.NotUsed;
                    }
                }
            }
            // Output 3 has no alarm or brake precedence. MOTION_OUTPUT3 alone decides, and it adds
            // tach codes and a timing code to the shared position-error codes.
            if (this.S6LpheLc8s.EnumOutputOption3 == typeof(OutputOption4X3Y_SSDC_3))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                {
                    this.S6LpheLc8s.OutputOption3 = OutputOption4X3Y_SSDC_3.ClosedWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                {
                    this.S6LpheLc8s.OutputOption3 = OutputOption4X3Y_SSDC_3.OpenWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                {
                    this.S6LpheLc8s.OutputOption3 = OutputOption4X3Y_SSDC_3.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                {
                    this.S6LpheLc8s.OutputOption3 = OutputOption4X3Y_SSDC_3.OpenWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                {
                    // Codes 4 to 8 inclusive select TachOut. For example, MOTION_OUTPUT3 = 6 sets
                    // OutputOption3 to TachOut and TachOutOption3 to (TachOutOption)6.
                    this.S6LpheLc8s.OutputOption3 = OutputOption4X3Y_SSDC_3.TachOut;
                    this.S6LpheLc8s.TachOutOption3 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;
                    // The value is read back through the control property and cast again. All
                    // three tach slots then receive what slot 3 actually holds after the
                    // assignment.
                    TachOutOption TachOut = (TachOutOption)this.S6LpheLc8s.TachOutOption3;
                    int tachOut = (int)TachOut;
                    this.S6LpheLc8s.TachOutOption1 = TachOut;
                    this.S6LpheLc8s.TachOutOption2 = TachOut;
                    this.S6LpheLc8s.TachOutOption3 = TachOut;

                    // Each tach combo's back colour is passed the shared tachOut value and the
                    // current axis UI value of its own output (MOTION_OUTPUT1, 2 or 3), together
                    // with the three AppSettings colours and white. This happens only in the tach
                    // branch.
                    DataSyncHelper.SetControlDataSyncColor(this.S6LpheLc8s.ITachOut1BackColor, tachOut, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.S6LpheLc8s.ITachOut2BackColor, tachOut, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.S6LpheLc8s.ITachOut3BackColor, tachOut, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                {
                    // Code 11 gives TimingOut. Codes not listed above, such as 3 or 12, fall
                    // through to NotUsed.
                    this.S6LpheLc8s.OutputOption3 = OutputOption4X3Y_SSDC_3.TimingOut;
                }
                else//未定义
                {
                    this.S6LpheLc8s.OutputOption3 = OutputOption4X3Y_SSDC_3.NotUsed;
                }
            }
            // These calls run after all three output slots are set, in every case and not only in
            // the tach branch. The handlers receive null for both sender and event args.
            this.cmbTachOut1_SelectedIndexChanged(null, null);
            this.cmbTachOut2_SelectedIndexChanged(null, null);
            this.cmbTachOut3_SelectedIndexChanged(null, null);
        }
        #endregion

        #region DisplayInputOption8X4Y_TSMX_12
        /// <summary>
        ///显示8.4 选项
        /// </summary>
        protected void DisplayInputOption8X4Y_TSMX_12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The method returns without changing anything if either of the first two entries of
            // driveInputNumbers is zero.
            if (this.driveInputNumbers[0] == 0 || this.driveInputNumbers[1] == 0) 
                return;
            // Only Torque, Velocity and Position have their own handling here. Every other work
            // mode, SCL included, goes to DisplayInputOption8X4Y_TSMX_Normal12.
            switch (WorkMode)
            {
                case WorkModeForAll.Torque:
                    // The torque-specific mapping applies only while slot 2 lists the
                    // analog-torque enum. Any other slot-2 enum sends the config to the Normal12
                    // mapping instead.
                    if (this.UqBp4w8jOr.EnumInputOption2 == typeof(InputOption8X4Y_TSMX_2_ForAnalogTorqueMode))
                    {
                        // With the analog-torque enum loaded, slot 1 is forced to NotUsed whatever
                        // the config holds.
                        this.UqBp4w8jOr.InputOption1 = InputOption8X4Y_TSMX_1.NotUsed;
                        if (this.UqBp4w8jOr.EnumInputOption2 == typeof(InputOption8X4Y_TSMX_2_ForAnalogTorqueMode))
                        {
                            // CONTROL_MODE 3 gives direction CW when closed, and 4 gives CW when
                            // open. Any other CONTROL_MODE, such as 0, sets slot 2 to NotUsed.
                            if (otherConfigDataInfo.CONTROL_MODE.Value == 3)
                            {
                                this.UqBp4w8jOr.InputOption2 = InputOption8X4Y_TSMX_2_ForAnalogTorqueMode.DirectionCWWhenClosed;
                            }
                            else if (otherConfigDataInfo.CONTROL_MODE.Value == 4)
                            {
                                this.UqBp4w8jOr.InputOption2 = InputOption8X4Y_TSMX_2_ForAnalogTorqueMode.DirectionCWWhenOpen;
                            }
                            else
                            {
                                this.UqBp4w8jOr.InputOption2 = InputOption8X4Y_TSMX_2_ForAnalogTorqueMode.NotUsed;
                            }
                        }
                        else
                        {
                            DisplayInputOption8X4Y_TSMX_Normal12(otherConfigDataInfo);
                        }
                    }
                    else
                    {
                        DisplayInputOption8X4Y_TSMX_Normal12(otherConfigDataInfo);
                    }

                    break;
                case WorkModeForAll.Velocity:
                    // Velocity mode matches the 4X3Y panel for slots 1 and 2: RunStop follows
                    // RunStop_YN and slot 2 is fixed to Direction. This panel has no slot-3
                    // handling here.
                    if (otherConfigDataInfo.RunStop_YN)
                    {
                        this.UqBp4w8jOr.InputOption1 = InputOption8X4Y_TSMX_1_ForVelocityMode.RunStop;
                    }
                    else
                    {
                        this.UqBp4w8jOr.InputOption1 = InputOption8X4Y_TSMX_1_ForVelocityMode.NotUsed;
                    }
                    this.UqBp4w8jOr.InputOption2 = InputOption8X4Y_TSMX_2_ForVelocityMode.Direction;
                    break;
                case WorkModeForAll.Position:
                    PositionControlType typePositionControlType = (PositionControlType)this.DGKWE7ik8r.PositionControlType;
                    // Only the digital position type is mapped here. Other position types go to
                    // the Normal12 mapping.
                    if (typePositionControlType == PositionControlType.Digital)
                    {
                        // The same two-bit mask as the 4X3Y panel picks the signal type, so both
                        // panels agree for a given PulseStepMode.
                        DigitalSignalType digitalSignalType = (DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 3);
                        if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                        {
                            // As on the 4X3Y panel, an enum type and its default value are written
                            // only when the slot's current type differs, so a repeated load keeps
                            // the user's choice.
                            if (this.UqBp4w8jOr.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1_ForPositionPulseDirectionMode))
                            {
                                this.UqBp4w8jOr.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1_ForPositionPulseDirectionMode);
                                this.UqBp4w8jOr.InputOption1 = InputOption8X4Y_TSMX_1_ForPositionPulseDirectionMode.Pulse;
                            }

                            if (this.UqBp4w8jOr.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2_ForPositionPulseDirectionMode))
                            {
                                this.UqBp4w8jOr.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2_ForPositionPulseDirectionMode);
                                this.UqBp4w8jOr.InputOption2 = InputOption8X4Y_TSMX_2_ForPositionPulseDirectionMode.Direction;
                            }
                        }
                        else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                        {
                            // CW/CCW loads the CWPulse and CCWPulse defaults, again only when each
                            // slot's enum type changes.
                            if (this.UqBp4w8jOr.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1_ForPositionCWCCWMode))
                            {
                                this.UqBp4w8jOr.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1_ForPositionCWCCWMode);
                                this.UqBp4w8jOr.InputOption1 = InputOption8X4Y_TSMX_1_ForPositionCWCCWMode.CWPulse;
                            }

                            if (this.UqBp4w8jOr.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2_ForPositionCWCCWMode))
                            {
                                this.UqBp4w8jOr.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2_ForPositionCWCCWMode);
                                this.UqBp4w8jOr.InputOption2 = InputOption8X4Y_TSMX_2_ForPositionCWCCWMode.CCWPulse;
                            }
                        }
                        else
                        {
                            // Every remaining low-bit value selects the A/B quadrature enums, with
                            // QuadratureAPulse and QuadratureBPulse as defaults.
                            if (this.UqBp4w8jOr.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1_ForPositionABQuadratureMode))
                            {
                                this.UqBp4w8jOr.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1_ForPositionABQuadratureMode);
                                this.UqBp4w8jOr.InputOption1 = InputOption8X4Y_TSMX_1_ForPositionABQuadratureMode.QuadratureAPulse;
                            }

                            if (this.UqBp4w8jOr.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2_ForPositionABQuadratureMode))
                            {
                                this.UqBp4w8jOr.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2_ForPositionABQuadratureMode);
                                this.UqBp4w8jOr.InputOption2 = InputOption8X4Y_TSMX_2_ForPositionABQuadratureMode.QuadratureBPulse;
                            }
                        }
                    }
                    else
                    {
                        // For non-digital position control, slots 1 and 2 are filled by the shared
                        // Normal12 mapping.
                        DisplayInputOption8X4Y_TSMX_Normal12(otherConfigDataInfo);
                    }
                    break;
                default:
                    DisplayInputOption8X4Y_TSMX_Normal12(otherConfigDataInfo);
                    break;
            }
        }
        #endregion
    }
}
