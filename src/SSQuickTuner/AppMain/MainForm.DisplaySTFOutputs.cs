/*
 * Copies stored output settings from an OtherConfigDataInfo into the output-option selections of
 * four panels on the main form. Each Display method turns integer codes into the enum value a
 * panel slot holds. It writes a slot only when that slot's EnumOutputOption type is the one it
 * expects. After all of a panel's slots are written, it calls a fixed set of sender/event-args
 * methods with nulls. When output 3 becomes a tach output, the chosen tach option is copied to all
 * four tach slots and each slot's back colour is recomputed against AppSettings.CurrentAxisUIData.
 * SetOutputOption4SyncColor8X4Y_STF does the same kind of colour comparison for output 4 of the
 * 8X4Y panel.
 */
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Fills the first two output slots of OsAp5NK76l. Slot 1 is shared by the alarm and first
        /// motion settings, and ALARM_OUTPUT is tested first. An ALARM_OUTPUT of 1 or 2 therefore
        /// wins and MOTION_OUTPUT1 is not looked at. Only when ALARM_OUTPUT is neither does
        /// MOTION_OUTPUT1 decide. For example, ALARM_OUTPUT 2 with MOTION_OUTPUT1 1 gives
        /// OpenOnFault, and ALARM_OUTPUT 0 with MOTION_OUTPUT1 2 gives OpenWhenMoving.
        /// </summary>
        protected void DisplayOutputOption5X2Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            // If the slot holds a different enum type, the whole block is skipped and
            // OutputOption1 keeps its previous value rather than falling back to NotUsed.
            if (OsAp5NK76l.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    OsAp5NK76l.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    OsAp5NK76l.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.OpenOnFault;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                {
                    OsAp5NK76l.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                {
                    OsAp5NK76l.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving;
                }
                else
                {
                    // Reached for any other pair of codes, such as 0 and 0 or 3 and 7.
                    OsAp5NK76l.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.NotUsed;
                }
            }
            // Slot 2 follows the slot 1 rule with BRAKE_OUTPUT taking priority over
            // MOTION_OUTPUT2.
            if (OsAp5NK76l.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF_2))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    OsAp5NK76l.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    OsAp5NK76l.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.OpenToReleaseBrake;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                {
                    OsAp5NK76l.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                {
                    OsAp5NK76l.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.OpenWhenMoving;
                }
                else
                {
                    OsAp5NK76l.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.NotUsed;
                }
            }

            // These calls come after both slots are written, so they see the new selections;
            // sender and event arguments are passed as null.
            NMGnjlvNX1(null, null);
            KGyne83EgY(null, null);
        }

        /// <summary>
        /// Fills three output slots of jwEpV6jmu5. Slot 1 works as in DisplayOutputOption5X2Y_STF.
        /// Slot 2 uses the STF4Axis_2 enum, which offers only brake choices, so MOTION_OUTPUT2 is
        /// never read here. Slot 3 maps motion, timing and tach codes and keeps the four tach slots
        /// in step.
        /// </summary>
        protected void DisplayOutputOption5X3Y_STF4Axis(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (jwEpV6jmu5.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    jwEpV6jmu5.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    jwEpV6jmu5.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.OpenOnFault;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                {
                    jwEpV6jmu5.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                {
                    jwEpV6jmu5.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving;
                }
                else
                {
                    jwEpV6jmu5.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.NotUsed;
                }
            }
            // With no motion branch, any BRAKE_OUTPUT other than 1 or 2 gives NotUsed here,
            // whatever MOTION_OUTPUT2 holds.
            if (jwEpV6jmu5.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF4Axis_2))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    jwEpV6jmu5.OutputOption2 = AppEnum.OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    jwEpV6jmu5.OutputOption2 = AppEnum.OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake;
                }

                else
                {
                    jwEpV6jmu5.OutputOption2 = AppEnum.OutputOption8X4Y_STF4Axis_2.NotUsed;
                }
            }

            // MOTION_OUTPUT3 maps as follows: 1 gives ClosedWhenMoving, 2 gives OpenWhenMoving, 11
            // gives TimingOut and 4 to 8 give TachOut. Every other code, such as 0, 3, 9, 10 or
            // 12, gives NotUsed.
            if (jwEpV6jmu5.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_STF_3))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                {
                    jwEpV6jmu5.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                {
                    jwEpV6jmu5.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.OpenWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                {
                    jwEpV6jmu5.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.TimingOut;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                {
                    jwEpV6jmu5.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.TachOut;
                    // The raw code becomes the tach option by a direct cast, so codes 4 to 8 must
                    // line up with TachOutOption's underlying values; a code of 6 gives the
                    // TachOutOption whose value is 6.
                    jwEpV6jmu5.TachOutOption3 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;

                    //sync
                    var tachOutOption = (AppEnum.TachOutOption)jwEpV6jmu5.TachOutOption3;
                    // The value is read back from slot 3 so that the four assignments and the four
                    // colour calls below all use one value.
                    var tachOutOptionValue = (int)tachOutOption;

                    // All four tach slots get the same option, so choosing a tach output on slot 3
                    // overwrites whatever the other tach slots held.
                    jwEpV6jmu5.TachOutOption1 = tachOutOption;
                    jwEpV6jmu5.TachOutOption2 = tachOutOption;
                    jwEpV6jmu5.TachOutOption3 = tachOutOption;
                    jwEpV6jmu5.TachOutOption4 = tachOutOption;

                    // Each tach slot is compared against its own stored MOTION_OUTPUTn, taken from
                    // AppSettings.CurrentAxisUIData rather than from otherConfigDataInfo. With a
                    // tach value of 5, a stored MOTION_OUTPUT3 of 5 is an equal pair while a
                    // stored MOTION_OUTPUT1 of 1 is not, so the four slots can be coloured
                    // differently.
                    WinControl.DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.ITachOut1BackColor, tachOutOptionValue, BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, BLL.AppSettings.DataSyn, BLL.AppSettings.DataSynOK, BLL.AppSettings.DataChanged, Color.White);
                    WinControl.DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.ITachOut2BackColor, tachOutOptionValue, BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, BLL.AppSettings.DataSyn, BLL.AppSettings.DataSynOK, BLL.AppSettings.DataChanged, Color.White);
                    WinControl.DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.ITachOut3BackColor, tachOutOptionValue, BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, BLL.AppSettings.DataSyn, BLL.AppSettings.DataSynOK, BLL.AppSettings.DataChanged, Color.White);
                    WinControl.DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.ITachOut4BackColor, tachOutOptionValue, BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, BLL.AppSettings.DataSyn, BLL.AppSettings.DataSynOK, BLL.AppSettings.DataChanged, Color.White);
                }
                else
                {
                    jwEpV6jmu5.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.NotUsed;
                }
            }

            // These calls run only after all three slots and any tach sync are done, with null
            // sender and event arguments.
            HpunIOgLDI(null, null);
            rGvn4T0xC8(null, null);
            ynTn5Of0SP(null, null);
        }

        /// <summary>
        /// Fills two output slots of xmnP6THOxD, using the same rules as the first two slots in
        /// DisplayOutputOption5X3Y_STF4Axis. Slot 1 gives the alarm code priority over
        /// MOTION_OUTPUT1. Slot 2 uses the brake-only STF4Axis_2 enum.
        /// </summary>
        protected void DisplayOutputOption3X2Y_STF4Axis(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (xmnP6THOxD.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    xmnP6THOxD.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    xmnP6THOxD.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.OpenOnFault;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                {
                    xmnP6THOxD.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                {
                    xmnP6THOxD.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving;
                }
                else
                {
                    xmnP6THOxD.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.NotUsed;
                }
            }
            if (xmnP6THOxD.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF4Axis_2))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    xmnP6THOxD.OutputOption2 = AppEnum.OutputOption8X4Y_STF4Axis_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    xmnP6THOxD.OutputOption2 = AppEnum.OutputOption8X4Y_STF4Axis_2.OpenToReleaseBrake;
                }
                else
                {
                    xmnP6THOxD.OutputOption2 = AppEnum.OutputOption8X4Y_STF4Axis_2.NotUsed;
                }
            }

            // Both slots are set before these calls, which receive null sender and event
            // arguments.
            gdrnra0ylA(null, null);
            iYwnTkHKV8(null, null);
        }

        /// <summary>
        /// Fills all four output slots of WKthfm41Xm. Slots 1 and 2 work as in
        /// DisplayOutputOption5X2Y_STF, and slot 3 works as in DisplayOutputOption5X3Y_STF4Axis,
        /// including the tach sync across four slots. Slot 4 takes only the two motion choices.
        /// Each slot is written only when its EnumOutputOption type matches.
        /// </summary>
        protected void DisplayOutputOption8X4Y_STF(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (WKthfm41Xm.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_STF_1))
            {
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    WKthfm41Xm.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    WKthfm41Xm.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.OpenOnFault;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                {
                    WKthfm41Xm.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                {
                    WKthfm41Xm.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.OpenWhenMoving;
                }
                else 
                {
                    WKthfm41Xm.OutputOption1 = AppEnum.OutputOption8X4Y_STF_1.NotUsed;
                }
            }
            if (WKthfm41Xm.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_STF_2))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    WKthfm41Xm.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    WKthfm41Xm.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.OpenToReleaseBrake;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                {
                    WKthfm41Xm.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                {
                    WKthfm41Xm.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.OpenWhenMoving;
                }
                else
                {
                    WKthfm41Xm.OutputOption2 = AppEnum.OutputOption8X4Y_STF_2.NotUsed;
                }
            }
            // The same mapping as for slot 3 of the 5X3Y panel: 1, 2, 11 and 4 to 8 are
            // recognised, and any other code gives NotUsed.
            if (WKthfm41Xm.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_STF_3))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                {
                    WKthfm41Xm.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                {
                    WKthfm41Xm.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.OpenWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                {
                    WKthfm41Xm.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.TimingOut;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                {
                    WKthfm41Xm.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.TachOut;
                    WKthfm41Xm.TachOutOption3 = (AppEnum.TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;

                    //sync
                    var tachOutOption = (AppEnum.TachOutOption)WKthfm41Xm.TachOutOption3;
                    var tachOutOptionValue = (int)tachOutOption;

                    WKthfm41Xm.TachOutOption1 = tachOutOption;
                    WKthfm41Xm.TachOutOption2 = tachOutOption;
                    WKthfm41Xm.TachOutOption3 = tachOutOption;
                    WKthfm41Xm.TachOutOption4 = tachOutOption;

                    // As for the 5X3Y panel, each tach slot's colour compares the shared tach
                    // value with that output's stored MOTION_OUTPUTn in
                    // AppSettings.CurrentAxisUIData.
                    WinControl.DataSyncHelper.SetControlDataSyncColor(WKthfm41Xm.ITachOut1BackColor, tachOutOptionValue, BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, BLL.AppSettings.DataSyn, BLL.AppSettings.DataSynOK, BLL.AppSettings.DataChanged, Color.White);
                    WinControl.DataSyncHelper.SetControlDataSyncColor(WKthfm41Xm.ITachOut2BackColor, tachOutOptionValue, BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, BLL.AppSettings.DataSyn, BLL.AppSettings.DataSynOK, BLL.AppSettings.DataChanged, Color.White);
                    WinControl.DataSyncHelper.SetControlDataSyncColor(WKthfm41Xm.ITachOut3BackColor, tachOutOptionValue, BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, BLL.AppSettings.DataSyn, BLL.AppSettings.DataSynOK, BLL.AppSettings.DataChanged, Color.White);
                    WinControl.DataSyncHelper.SetControlDataSyncColor(WKthfm41Xm.ITachOut4BackColor, tachOutOptionValue, BLL.AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, BLL.AppSettings.DataSyn, BLL.AppSettings.DataSynOK, BLL.AppSettings.DataChanged, Color.White);
                }
                else 
                {
                    WKthfm41Xm.OutputOption3 = AppEnum.OutputOption8X4Y_STF_3.NotUsed;
                }
            }
            // Only MOTION_OUTPUT4 decides slot 4, so 1 gives ClosedWhenMoving, 2 gives
            // OpenWhenMoving, and every other value gives NotUsed.
            if (WKthfm41Xm.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_STF_4))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 1)
                {
                    WKthfm41Xm.OutputOption4 = AppEnum.OutputOption8X4Y_STF_4.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 2)
                {
                    WKthfm41Xm.OutputOption4 = AppEnum.OutputOption8X4Y_STF_4.OpenWhenMoving;
                }
                else
                {
                    WKthfm41Xm.OutputOption4 = AppEnum.OutputOption8X4Y_STF_4.NotUsed;
                }
            }

            // These calls follow the writes to all four slots. SetOutputOption4SyncColor8X4Y_STF
            // is among them, so it colours slot 4 from the freshly set selection unless
            // fillingControlsFromCode is true at this moment.
            m1nnls9Hum(null, null);
            ei8n64esV7(null, null);
            aP0nn4yXH2(null, null);
            SetOutputOption4SyncColor8X4Y_STF(null, null);
            DcGnPMN1N1(null, null);
            j1kn88yr3t(null, null);
            QBYnRN3SqF(null, null);
        }

        /// <summary>
        /// Colours output 4 of the 8X4Y_STF panel by whether its choice matches the stored
        /// MOTION_OUTPUT4.
        /// </summary>
        private void SetOutputOption4SyncColor8X4Y_STF(object sender, System.EventArgs e)
        {
            // Returns without colouring when slot 4 has no selection, because the unboxing cast
            // below needs a value. It also returns while fillingControlsFromCode is true, so
            // colours are not recomputed during that phase.
            if (WKthfm41Xm.OutputOption4 == null || fillingControlsFromCode)
            {
                return;
            }

            // The type check keeps the comparison to panels whose slot 4 uses
            // OutputOption8X4Y_STF_4, the type that the cast below unboxes to.
            if (WKthfm41Xm.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_STF_4))
            {
                // The stored value maps as in DisplayOutputOption8X4Y_STF: 1 and 2 are the motion
                // choices, anything else is NotUsed.
                int stored = AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value;
                // For example, a stored 2 gives OpenWhenMoving as the expected choice, while a
                // stored 0 or 7 gives NotUsed.
                AppEnum.OutputOption8X4Y_STF_4 expected = stored == 1 ? AppEnum.OutputOption8X4Y_STF_4.ClosedWhenMoving
                    : stored == 2 ? AppEnum.OutputOption8X4Y_STF_4.OpenWhenMoving
                    : AppEnum.OutputOption8X4Y_STF_4.NotUsed;
                // OutputOption4 is unboxed to the slot-4 enum and then to its integer, so both
                // sides of the comparison are enum values rather than the raw stored code. A
                // stored 7 is compared as NotUsed, not as 7.
                WinControl.DataSyncHelper.SetControlDataSyncColor(WKthfm41Xm.IOutputOption4BackColor, (int)(AppEnum.OutputOption8X4Y_STF_4)WKthfm41Xm.OutputOption4, (int)expected, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

    }
}
