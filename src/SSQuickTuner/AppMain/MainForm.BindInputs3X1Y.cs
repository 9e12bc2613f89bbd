/*
 * Chooses which enum lists and captions the two input-option selectors of the 3X1Y I/O panel
 * offer. The choice depends on the work mode and on the torque and position control types read
 * from lrtWspfZAC and DGKWE7ik8r. For the general panel it also depends on whether a drive is
 * connected and which firmware thresholds it passes. BindInputOption3X1Y_12 writes to mmQ9TURfXN
 * and BindInputOption3X1Y_TSMX08_12 writes to x2npPp1tHQ, and both follow the same pattern.
 * Captions are set on every call. Each enum list type is replaced only when it differs, and in
 * digital position mode a default selection is set at that moment. The option-1 types bound in the
 * torque and fallback branches are the ones BuildDefineLimitToOtherConfigDataInfo distinguishes
 * for the 3X1Y panel.
 */
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 根据当前的控制方式绑定IO输入选项，通用
        /// </summary>
        public void BindInputOption3X1Y_12()
        {
            // Both control types must be non-null before the casts below. If either is null,
            // nothing is rebound and the input options keep whatever was bound last.
            if (this.lrtWspfZAC.TorqueControlType == null || this.DGKWE7ik8r.PositionControlType == null)
            {
                // 返回
            }
            else
            {
                // The mode and both control types are read once into locals. Every test below
                // works from these copies rather than rereading the form.
                WorkModeForAll workMode = this.WorkMode;
                // The explicit casts rely on the null test at the top having passed. That test
                // also means a missing position control type blocks rebinding in velocity and
                // torque modes, where the position type is otherwise never used.
                TorqueControlType torqueControlType = (TorqueControlType)this.lrtWspfZAC.TorqueControlType;
                PositionControlType positionControlType = (PositionControlType)this.DGKWE7ik8r.PositionControlType;
                // This branch needs torque mode, a drive model with at least one analog input, and
                // analog torque control. If any of these fails, torque mode drops to the final
                // else and gets the general lists.
                if (workMode == WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 && torqueControlType == TorqueControlType.Analog) //模拟量输入
                {
                    // SSF 2.05A/2.06E型号保持原来的（103A以前保持原来的，SSM 102X-SS 103A一致）
                    if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
                    {
                        // Captions are assigned on every call that reaches a branch, while the
                        // enum lists below are guarded by a type comparison. The text therefore
                        // always matches the chosen branch, even when the list type is left alone.
                        this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399663);
                        this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(399687);
                        // The list type is reassigned only when it differs. Repeated calls in the
                        // same mode then leave the binding, and the user's current choice,
                        // unchanged.
                        if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1))
                        {
                            this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1);
                        }
                        if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2))
                        {
                            // Because assignment happens only on a type change, whatever the
                            // EnumInputOption2 setter does runs only when this branch's list type
                            // differs from the one already bound.
                            this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2);
                        }
                    }
                    else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                    {
                        //增加103A型号
                        this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399708);
                        // Option 2 here gets the analog-torque caption and list for this firmware
                        // band, not the general 103A pair that the fallback branch binds for other
                        // modes.
                        this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(399731);
                        // Example: a connected drive with IsLaterThan103AForSSMOr102XForSS true
                        // and IsLaterThan105A false fails the first test and passes this one. With
                        // both flags true it falls to the else below.
                        if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1_103AForSSMOr102XForSS))
                        {
                            this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1_103AForSSMOr102XForSS);
                        }
                        if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                        {
                            // If the drive moves into a different firmware tier, the next call
                            // finds a different list type here and rebinds. Otherwise the existing
                            // choice is kept.
                            this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS);
                        }
                    }
                    else
                    {
                        // This covers later than 105A, or not connected. Input 2 uses the
                        // analog-torque list, not the general 105A list.
                        this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399754);
                        // Option 1 shares the 105A caption and list with the fallback branch.
                        // Between analog torque and the other modes, only option 2 differs.
                        this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(399795);
                        if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1_105A))
                        {
                            this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1_105A);
                        }
                        if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2ForAnalogTorqueMode_105A))
                        {
                            this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2ForAnalogTorqueMode_105A);
                        }
                    }
                }
                else if (workMode == WorkModeForAll.Velocity)
                {
                    // Velocity mode has no connection, firmware or analog-input test, so every
                    // drive gets the same velocity captions and lists.
                    this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399826);
                    this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(399849);
                    if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1ForVelocityMode))
                    {
                        this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1ForVelocityMode);
                    }
                    if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2ForVelocityMode))
                    {
                        this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2ForVelocityMode);
                    }
                }
                else if (workMode == WorkModeForAll.Position && positionControlType == PositionControlType.Digital)
                {
                    // This cast has no null test of its own. It relies on DigitalSignalType having
                    // a value whenever position control is digital, since only the two control
                    // types are checked at the top.
                    DigitalSignalType digitalSignalType = (DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
                    // A signal type other than these three changes nothing, so the previous names
                    // and lists stay bound.
                    if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                    {
                        this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399874);
                        this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(399897);
                        // Example: after a switch from CW/CCW, option 1 still holds the CW/CCW
                        // list type, so the comparison differs, the pulse-and-direction list is
                        // bound and Pulse is selected. A later call with the same signal type
                        // finds equal types and keeps the user's pick.
                        if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionPulseDirectionMode))
                        {
                            // The default selection is set only together with a new list type. A
                            // choice made within the same signal type survives later calls.
                            this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionPulseDirectionMode);
                            // The default pairs input 1 with pulse and input 2 with direction.
                            this.mmQ9TURfXN.InputOption1 = InputOption3X1Y_1ForPositionPulseDirectionMode.Pulse;
                        }
                        // Option 2 is compared on its own, so each selector is reset only when its
                        // own list type changes, not whenever the other one does.
                        if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionPulseDirectionMode))
                        {
                            this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionPulseDirectionMode);
                            this.mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForPositionPulseDirectionMode.Direction;
                        }
                    }
                    else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                    {
                        this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399920);
                        this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(399945);
                        if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionCWCCWMode))
                        {
                            this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionCWCCWMode);
                            // The default pairs input 1 with CW pulse and input 2 with CCW pulse.
                            this.mmQ9TURfXN.InputOption1 = InputOption3X1Y_1ForPositionCWCCWMode.CWPulse;
                        }
                        // As with option 1, CCWPulse is chosen only together with the new list
                        // type. Re-entering CW/CCW while that list is already bound keeps the
                        // current option-2 choice.
                        if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionCWCCWMode))
                        {
                            this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionCWCCWMode);
                            this.mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else if (digitalSignalType == DigitalSignalType.AorBQuadrature)
                    {
                        this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399964);
                        this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(399993);
                        if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionABQuadratureMode))
                        {
                            this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionABQuadratureMode);
                            // The default pairs input 1 with quadrature A and input 2 with
                            // quadrature B.
                            this.mmQ9TURfXN.InputOption1 = InputOption3X1Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionABQuadratureMode))
                        {
                            this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionABQuadratureMode);
                            this.mmQ9TURfXN.InputOption2 = InputOption3X1Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                    }
                }
                else
                {
                    // SSF 2.05A/2.06E型号保持原来的（103A以前保持原来的，SSM 102X-SS 103A一致）
                    if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
                    {
                        // Non-analog torque, non-digital position and any mode not named above
                        // land in this chain. Its connection and firmware tiers mirror the analog
                        // torque chain, and only option 2's list can differ between the two.
                        this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399663);
                        this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(399687);
                        if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1))
                        {
                            this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1);
                        }
                        if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2))
                        {
                            // Option 2 in this first tier uses the same plain list in every mode.
                            // Switching into or out of analog torque on an old-firmware drive
                            // therefore leaves this selector's list type, and its selection,
                            // unchanged.
                            this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2);
                        }
                    }
                    else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                    {
                        this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399708);
                        // Input 2 here uses the general 103A list and name, unlike the analog
                        // torque branch.
                        this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(401332);
                        if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1_103AForSSMOr102XForSS))
                        {
                            this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1_103AForSSMOr102XForSS);
                        }
                        if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2_103AForSSMOr102XForSS))
                        {
                            // In this tier, moving between analog torque and another mode changes
                            // option 2's list type, so that selector is rebound. Option 1's list
                            // type is the same in both and is kept.
                            this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2_103AForSSMOr102XForSS);
                        }
                    }
                    else
                    {
                        // A disconnected drive always reaches this tier, since both tests above
                        // require DriveIsConnected. Its captions and lists are also what the
                        // TSMX08 method uses for every non-velocity, non-digital-position case.
                        this.mmQ9TURfXN.InputOption1Name = RuntimeResource.GetResourceInfo(399754);
                        // Input 2 here uses the general 105A list and name.
                        this.mmQ9TURfXN.InputOption2Name = RuntimeResource.GetResourceInfo(400016);
                        if (this.mmQ9TURfXN.EnumInputOption1 != typeof(InputOption3X1Y_1_105A))
                        {
                            this.mmQ9TURfXN.EnumInputOption1 = typeof(InputOption3X1Y_1_105A);
                        }
                        if (this.mmQ9TURfXN.EnumInputOption2 != typeof(InputOption3X1Y_2_105A))
                        {
                            this.mmQ9TURfXN.EnumInputOption2 = typeof(InputOption3X1Y_2_105A);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 根据当前的控制方式绑定IO输入选项(TSMX-D08)，
        /// </summary>
        public void BindInputOption3X1Y_TSMX08_12()
        {
            // Same null rule as the general method. Nothing is rebound unless both control types
            // are set.
            if (this.lrtWspfZAC.TorqueControlType == null || this.DGKWE7ik8r.PositionControlType == null)
            {
                // 返回。
            }
            else
            {
                // Reads the same mode and control types as BindInputOption3X1Y_12 but writes only
                // to x2npPp1tHQ. The two methods update separate selectors, and neither depends on
                // the other having run.
                WorkModeForAll workMode = this.WorkMode;
                TorqueControlType torqueControlType = (TorqueControlType)this.lrtWspfZAC.TorqueControlType;
                PositionControlType positionControlType = (PositionControlType)this.DGKWE7ik8r.PositionControlType;
                // There is no firmware check here. Only the 105A lists are used, whether or not a
                // drive is connected.
                if (workMode == WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 && torqueControlType == TorqueControlType.Analog) //模拟量输入
                {
                    // These captions and lists match the general method's last analog torque tier,
                    // the one it uses for a disconnected or post-105A drive.
                    this.x2npPp1tHQ.InputOption1Name = RuntimeResource.GetResourceInfo(399754);
                    this.x2npPp1tHQ.InputOption2Name = RuntimeResource.GetResourceInfo(399795);
                    // The list is reassigned only on change, so calling this again in the same
                    // mode keeps the current selection.
                    if (this.x2npPp1tHQ.EnumInputOption1 != typeof(InputOption3X1Y_1_105A))
                    {
                        // A previously bound velocity or position list type never equals this one,
                        // so entering analog torque from those modes always rebinds option 1.
                        this.x2npPp1tHQ.EnumInputOption1 = typeof(InputOption3X1Y_1_105A);
                    }

                    if (this.x2npPp1tHQ.EnumInputOption2 != typeof(InputOption3X1Y_2ForAnalogTorqueMode_105A))
                    {
                        this.x2npPp1tHQ.EnumInputOption2 = typeof(InputOption3X1Y_2ForAnalogTorqueMode_105A);
                    }
                }
                else if (workMode == WorkModeForAll.Velocity)
                {
                    // The velocity captions and lists are identical to the general method's
                    // velocity branch.
                    this.x2npPp1tHQ.InputOption1Name = RuntimeResource.GetResourceInfo(399826);
                    this.x2npPp1tHQ.InputOption2Name = RuntimeResource.GetResourceInfo(399849);
                    if (this.x2npPp1tHQ.EnumInputOption1 != typeof(InputOption3X1Y_1ForVelocityMode))
                    {
                        this.x2npPp1tHQ.EnumInputOption1 = typeof(InputOption3X1Y_1ForVelocityMode);
                    }
                    if (this.x2npPp1tHQ.EnumInputOption2 != typeof(InputOption3X1Y_2ForVelocityMode))
                    {
                        this.x2npPp1tHQ.EnumInputOption2 = typeof(InputOption3X1Y_2ForVelocityMode);
                    }
                }
                else if (workMode == WorkModeForAll.Position && positionControlType == PositionControlType.Digital)
                {
                    // These names are set before the signal type is checked. Pulse-and-direction
                    // keeps them, while the CW/CCW and quadrature branches overwrite them with
                    // their own names.
                    this.x2npPp1tHQ.InputOption1Name = RuntimeResource.GetResourceInfo(399874);
                    this.x2npPp1tHQ.InputOption2Name = RuntimeResource.GetResourceInfo(399897);

                    // If the signal type matches none of the three branches, the
                    // pulse-and-direction captions set above remain and both list types stay as
                    // last bound. The general method leaves the captions untouched in that case.
                    DigitalSignalType digitalSignalType = (DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
                    if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                    {
                        if (this.x2npPp1tHQ.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionPulseDirectionMode))
                        {
                            // The default selection is set only when the list type changes,
                            // matching the general method.
                            this.x2npPp1tHQ.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionPulseDirectionMode);
                            this.x2npPp1tHQ.InputOption1 = InputOption3X1Y_1ForPositionPulseDirectionMode.Pulse;
                        }

                        if (this.x2npPp1tHQ.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionPulseDirectionMode))
                        {
                            this.x2npPp1tHQ.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionPulseDirectionMode);
                            this.x2npPp1tHQ.InputOption2 = InputOption3X1Y_2ForPositionPulseDirectionMode.Direction;
                        }
                    }
                    else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                    {
                        // These assignments replace the pulse-and-direction captions written just
                        // before the signal-type test.
                        this.x2npPp1tHQ.InputOption1Name = RuntimeResource.GetResourceInfo(399920);
                        this.x2npPp1tHQ.InputOption2Name = RuntimeResource.GetResourceInfo(399945);
                        if (this.x2npPp1tHQ.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionCWCCWMode))
                        {
                            this.x2npPp1tHQ.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionCWCCWMode);
                            this.x2npPp1tHQ.InputOption1 = InputOption3X1Y_1ForPositionCWCCWMode.CWPulse;
                        }
                        if (this.x2npPp1tHQ.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionCWCCWMode))
                        {
                            this.x2npPp1tHQ.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionCWCCWMode);
                            this.x2npPp1tHQ.InputOption2 = InputOption3X1Y_2ForPositionCWCCWMode.CCWPulse;
                        }
                    }
                    else if (digitalSignalType == DigitalSignalType.AorBQuadrature)
                    {
                        this.x2npPp1tHQ.InputOption1Name = RuntimeResource.GetResourceInfo(399964);
                        this.x2npPp1tHQ.InputOption2Name = RuntimeResource.GetResourceInfo(399993);
                        if (this.x2npPp1tHQ.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionABQuadratureMode))
                        {
                            this.x2npPp1tHQ.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionABQuadratureMode);
                            this.x2npPp1tHQ.InputOption1 = InputOption3X1Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }
                        if (this.x2npPp1tHQ.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionABQuadratureMode))
                        {
                            this.x2npPp1tHQ.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionABQuadratureMode);
                            this.x2npPp1tHQ.InputOption2 = InputOption3X1Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }
                    }
                }
                else
                {
                    // This fallback covers non-analog torque, non-digital position and other
                    // modes, using the general 105A lists.
                    this.x2npPp1tHQ.InputOption1Name = RuntimeResource.GetResourceInfo(399754);
                    // The captions and lists are identical to the general method's disconnected or
                    // post-105A fallback tier.
                    this.x2npPp1tHQ.InputOption2Name = RuntimeResource.GetResourceInfo(400016);
                    if (this.x2npPp1tHQ.EnumInputOption1 != typeof(InputOption3X1Y_1_105A))
                    {
                        this.x2npPp1tHQ.EnumInputOption1 = typeof(InputOption3X1Y_1_105A);
                    }
                    if (this.x2npPp1tHQ.EnumInputOption2 != typeof(InputOption3X1Y_2_105A))
                    {
                        this.x2npPp1tHQ.EnumInputOption2 = typeof(InputOption3X1Y_2_105A);
                    }
                }
            }
        }
    }
}
