/*
 * Turns stored drive output codes into the selections shown on two output panels: one with five
 * inputs and three outputs, and one with eight inputs and four outputs. It also resets inputs 1
 * and 2 on a six-input, two-output panel. Each display method reads numeric fields of
 * OtherConfigDataInfo such as ALARM_OUTPUT, MOTION_OUTPUT, BRAKE_OUTPUT and TACH_OUTPUT, and maps
 * or casts them into one enum family. The family is chosen from the enum type already set on each
 * output and from the selected drive's model number or series, so those types must be in place
 * beforehand; the output methods read them but never set them. Most unmatched codes become
 * NotUsed, though some TXM34 branches keep the earlier selection, and each output method finishes
 * by calling two or three methods with null arguments.
 */
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm: BaseForm
    {
        /// <summary>
        /// Shows the stored output settings on the 5-input, 3-output panel. The drive model decides
        /// which group of enum types the three outputs use, so a raw value can map to different
        /// choices on different series.
        /// </summary>
        protected void DisplayOutputOption5X3Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll workMode = this.WorkMode;
            // The series test uses the selected drive's model number. TXM34 drives read a separate
            // motion field for each output (MOTION_OUTPUT1 to MOTION_OUTPUT3), while other drives
            // use one MOTION_OUTPUT field for output 2 and BRAKE_OUTPUT for output 3.
            if (!ELLATRO.SSQuickTuner.AppMain.CommonUI.DriveModelHelper.DriveIsTXM34Series(ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                // On this path output 1 is written without checking its enum type. ALARM_OUTPUT 1
                // gives ClosedOnFault, 2 gives OpenOnFault, and any other number, such as 0 or 3,
                // gives NotUsed, so every call overwrites the previous selection.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_1.OpenOnFault;
                }
                else
                {
                    Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_1.NotUsed;
                }
                // Output 2 offers either the full choice list or a reduced one (the
                // _103AForSSMOr102XForSS enum). The enum type already on the panel decides which
                // mapping applies.
                if (Ax29IZ1hk6.EnumOutputOption2 == typeof(OutputOption5X3Y_2))
                {
                    // In the full list, code 3 passes this range test but matches no inner branch,
                    // so it falls to NotUsed.
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value >= 1 && otherConfigDataInfo.MOTION_OUTPUT.Value <= 3 || otherConfigDataInfo.MOTION_OUTPUT.Value == 9 || otherConfigDataInfo.MOTION_OUTPUT.Value == 10)
                    {
                        // The codes come in open/closed pairs: 1 is open and 2 is closed when
                        // moving, 9 is closed and 10 is open in dynamic position error. For
                        // example, a stored 10 shows OpenWhenInDynamicPositionError.
                        if (otherConfigDataInfo.MOTION_OUTPUT.Value == 2)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2.ClosedWhenMoving;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 1)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2.OpenWhenMoving;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 10)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2.OpenWhenInDynamicPositionError;
                        }
                        else
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2.NotUsed;
                        }
                    }
                    else
                    {
                        // Stored codes 0, 4 to 8 and anything above 10 reach this branch.
                        Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2.NotUsed;
                    }
                }
                else
                {
                    // The reduced list has only the dynamic position error choices. Codes 1 and 2
                    // show as NotUsed here even when the drive stores them.
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9 || otherConfigDataInfo.MOTION_OUTPUT.Value == 10)
                    {
                        if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 10)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                        }
                        else
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2_103AForSSMOr102XForSS.NotUsed;
                        }
                    }
                    else
                    {
                        // On the reduced list, codes 0 to 8 and anything above 10 all end here, so
                        // a stored moving code is shown as NotUsed rather than carried over.
                        Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_2_103AForSSMOr102XForSS.NotUsed;
                    }
                }
                // Example: BRAKE_OUTPUT 2 becomes (OutputOption5X3Y_3)2, while BRAKE_OUTPUT 0 or 4
                // fails the range test and takes the else branch.
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value >= 1 && otherConfigDataInfo.BRAKE_OUTPUT.Value <= 3)
                {
                    // Brake codes 1 to 3 are cast straight to the enum. This assumes the members
                    // of OutputOption5X3Y_3 have those same numbers. Anything else shows as
                    // NotUsed.
                    Ax29IZ1hk6.OutputOption3 = (OutputOption5X3Y_3)otherConfigDataInfo.BRAKE_OUTPUT.Value;
                }
                else
                {
                    Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_3.NotUsed;
                }
            }
            else
            {
                // On TXM34 series each output is filled only when the panel already uses the TXM34
                // enum type. Otherwise that output keeps its current selection.
                if (Ax29IZ1hk6.EnumOutputOption1 == typeof(OutputOption5X3Y_TXM34TSM34P_1))
                {
                    // Value 3 in both ALARM_OUTPUT and MOTION_OUTPUT1 means output 1 is not
                    // assigned. This test has to come before the fault tests, so that a 3 here is
                    // not read as a motion code.
                    if (otherConfigDataInfo.ALARM_OUTPUT.Value == 3 && otherConfigDataInfo.MOTION_OUTPUT1.Value == 3)
                    {
                        Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_TXM34TSM34P_1.NotUsed;
                    }
                    else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                    {
                        // A fault code wins over any motion code. ALARM_OUTPUT 1 with
                        // MOTION_OUTPUT1 9 shows ClosedOnFault, and MOTION_OUTPUT1 is never
                        // examined.
                        Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_TXM34TSM34P_1.ClosedOnFault;
                    }
                    else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                    {
                        Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_TXM34TSM34P_1.OpenOnFault;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value >= 1 && otherConfigDataInfo.MOTION_OUTPUT1.Value < 3 || otherConfigDataInfo.MOTION_OUTPUT1.Value == 9 || otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        // Reached when ALARM_OUTPUT is neither 1 nor 2 and the not-used pair did
                        // not match. Example: ALARM_OUTPUT 3 with MOTION_OUTPUT1 9 shows
                        // ClosedWhenInDynamicPositionError. The range stops below 3 and the chain
                        // has no final else, so a pair such as ALARM_OUTPUT 0 with MOTION_OUTPUT1
                        // 5 leaves OutputOption1 at its previous selection.
                        if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                        {
                            // On this series codes 1 and 2 mean static position error (2 closed, 1
                            // open). The non-TXM34 path reads the same numbers as when-moving
                            // choices.
                            Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                        {
                            Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                        {
                            Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_TXM34TSM34P_1.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                        {
                            Ax29IZ1hk6.OutputOption1 = OutputOption5X3Y_TXM34TSM34P_1.OpenWhenInDynamicPositionError;
                        }
                    }
                }
                // Every path inside this block assigns a value, so output 2 is overwritten on each
                // call once its enum type matches. This differs from outputs 1 and 3.
                // MOTION_OUTPUT2 values 0, 3 to 8 or above 10 show NotUsed.
                if (Ax29IZ1hk6.EnumOutputOption2 == typeof(OutputOption5X3Y_TXM34TSM34P_2))
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value >= 1 && otherConfigDataInfo.MOTION_OUTPUT2.Value < 3 || otherConfigDataInfo.MOTION_OUTPUT2.Value == 9 || otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        // Same code meanings as output 1 on this series: 1 and 2 for static
                        // position error, 9 and 10 for dynamic position error.
                        if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_TXM34TSM34P_2.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_TXM34TSM34P_2.OpenWhenInDynamicPositionError;
                        }
                        else
                        {
                            Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_TXM34TSM34P_2.NotUsed;
                        }
                    }
                    else
                    {
                        Ax29IZ1hk6.OutputOption2 = OutputOption5X3Y_TXM34TSM34P_2.NotUsed;
                    }
                }
                // Output 3 is checked in this order: the not-used pair, brake codes 1 and 2,
                // motion codes 1, 2, 9 and 10, timing code 11, then tach codes 4 to 8. Example:
                // BRAKE_OUTPUT 3 with MOTION_OUTPUT3 6 reaches the tach branch and shows TachOut
                // with tach option 6. A brake code of 1 or 2 hides any motion code, and a pair no
                // branch accepts, such as both 0, leaves the selection unchanged.
                if (Ax29IZ1hk6.EnumOutputOption3 == typeof(OutputOption5X3Y_TXM34TSM34P_3))
                {
                    // As with output 1, value 3 in both MOTION_OUTPUT3 and BRAKE_OUTPUT means not
                    // used. This is checked before the brake codes so the pair is not read as a
                    // brake setting.
                    if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 3 && otherConfigDataInfo.BRAKE_OUTPUT.Value == 3)
                    {
                        Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_TXM34TSM34P_3.NotUsed;
                    }
                    else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                    {
                        Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_TXM34TSM34P_3.ClosedToReleaseBrake;
                    }
                    else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                    {
                        Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_TXM34TSM34P_3.OpenToReleaseBrake;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 1 && otherConfigDataInfo.MOTION_OUTPUT3.Value < 3 || otherConfigDataInfo.MOTION_OUTPUT3.Value == 9 || otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                    {
                        if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                        {
                            Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                        {
                            Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInStaticPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                        {
                            Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_TXM34TSM34P_3.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                        {
                            Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_TXM34TSM34P_3.OpenWhenInDynamicPositionError;
                        }
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                    {
                        Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_TXM34TSM34P_3.TimingOut;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                    {
                        // TachOutOption3 changes only on this branch. Every other outcome leaves
                        // the tach option from an earlier call in place.
                        Ax29IZ1hk6.OutputOption3 = OutputOption5X3Y_TXM34TSM34P_3.TachOut;
                        // This cast assumes TachOutOption values 4 to 8 match the stored codes one
                        // for one.
                        Ax29IZ1hk6.TachOutOption3 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;
                    }
                }
            }
            // Called with null sender and args, these appear to act as change handlers. They run
            // after all outputs are set, so they see the final selections.
            nqTTAR28xW(null, null);
            xxoTF1WAZW(null, null);
            AsPTKZZthX(null, null);
        }

        /// <summary>
        /// Shows the stored output settings on the 8-input, 4-output panel. When the drive's
        /// Series_TX equals the looked-up series string, the motion codes for output 2 and output 4
        /// come from MOTION_OUTPUT2 and MOTION_OUTPUT4. Otherwise they come from MOTION_OUTPUT and
        /// TACH_OUTPUT.
        /// </summary>
        protected void DisplayOutputOption8X4Y(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll workMode = this.WorkMode;
            // Output 1 is written on every call, with no enum type or series check. 1 gives
            // ClosedOnFault, 2 gives OpenOnFault, and anything else gives NotUsed.
            if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
            {
                McwWzIJWOU.OutputOption1 = OutputOption8X4Y_1.ClosedOnFault;
            }
            else  if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
            {
                McwWzIJWOU.OutputOption1 = OutputOption8X4Y_1.OpenOnFault;
            }
            else
            {
                McwWzIJWOU.OutputOption1 = OutputOption8X4Y_1.NotUsed;
            }
            // The enum type already on output 2 picks the list, and the series test inside picks
            // the source field. Example: a matching series with MOTION_OUTPUT2 1 shows
            // OpenWhenMoving, while a non-matching series ignores MOTION_OUTPUT2 and reads
            // MOTION_OUTPUT instead.
            if (McwWzIJWOU.EnumOutputOption2 == typeof(OutputOption8X4Y_2))
            {
         // The series check is repeated in each branch. If you change it, keep all three copies in
         // step.
         if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.Series_TX == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(794))
                {
                    // As on the five-input panel, code 3 passes the range test but falls to
                    // NotUsed. Codes 0, 4 to 8 and values above 10 are caught by the outer else.
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value >= 1 && otherConfigDataInfo.MOTION_OUTPUT2.Value <= 3 || otherConfigDataInfo.MOTION_OUTPUT2.Value == 9 || otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.ClosedWhenMoving;
                        }
                        else  if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.OpenWhenMoving;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.OpenWhenInDynamicPositionError;
                        }
                        else
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.NotUsed;
                        }
                    }
                    else
                    {
                        McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.NotUsed;
                    }
                }
                else
                {
                    // Same mapping as the branch above, applied to MOTION_OUTPUT: 1 and 2 are the
                    // moving choices, 9 and 10 the dynamic position error choices.
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value >= 1 && otherConfigDataInfo.MOTION_OUTPUT.Value <= 3 || otherConfigDataInfo.MOTION_OUTPUT.Value == 9 || otherConfigDataInfo.MOTION_OUTPUT.Value == 10)
                    {
                        if (otherConfigDataInfo.MOTION_OUTPUT.Value == 2)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.ClosedWhenMoving;
                        }
                        else  if (otherConfigDataInfo.MOTION_OUTPUT.Value == 1)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.OpenWhenMoving;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 10)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.OpenWhenInDynamicPositionError;
                        }
                        else
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.NotUsed;
                        }
                    }
                    else
                    {
                        McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2.NotUsed;
                    }
                }
            }
            else
            {
                // The reduced list has no moving choices. Example: a matching series with
                // MOTION_OUTPUT2 2 shows NotUsed, not ClosedWhenMoving.
                if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.Series_TX == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(794))
                {
                    // On the reduced enum, only codes 9 and 10 have a choice. Every other code
                    // shows as NotUsed.
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9 || otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                        }
                        else
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2_103AForSSMOr102XForSS.NotUsed;
                        }
                    }
                    else
                    {
                        McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2_103AForSSMOr102XForSS.NotUsed;
                    }
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9 || otherConfigDataInfo.MOTION_OUTPUT.Value == 10)
                    {
                        if (otherConfigDataInfo.MOTION_OUTPUT.Value == 9)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError;
                        }
                        else if (otherConfigDataInfo.MOTION_OUTPUT.Value == 10)
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                        }
                        else
                        {
                            McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2_103AForSSMOr102XForSS.NotUsed;
                        }
                    }
                    else
                    {
                        McwWzIJWOU.OutputOption2 = OutputOption8X4Y_2_103AForSSMOr102XForSS.NotUsed;
                    }
                }
            }
            // The brake mapping does not depend on enum type or series. It relies on
            // OutputOption8X4Y_3 members being numbered 1 to 3 to match the stored codes.
            if (otherConfigDataInfo.BRAKE_OUTPUT.Value >= 1 && otherConfigDataInfo.BRAKE_OUTPUT.Value <= 3)
            {
                McwWzIJWOU.OutputOption3 = (OutputOption8X4Y_3)otherConfigDataInfo.BRAKE_OUTPUT.Value;
            }
            else
            {
                McwWzIJWOU.OutputOption3 = OutputOption8X4Y_3.NotUsed;
            }
            // When output 4 uses the full enum, only tach (4 to 8) and timing (11) are available.
            // Position error choices exist only on the reduced enum below.
            if (McwWzIJWOU.EnumOutputOption4 == typeof(OutputOption8X4Y_4))
            {
                // The series is not consulted here, so MOTION_OUTPUT4 is never read on the full
                // list. Example: TACH_OUTPUT 6 shows TachOut and sets TachOutOption4 to
                // (TachOutOption)6, while TACH_OUTPUT 11 shows TimingOut and leaves TachOutOption4
                // as it was.
                if (otherConfigDataInfo.TACH_OUTPUT.Value >= 4 && otherConfigDataInfo.TACH_OUTPUT.Value <= 8)
                {
                    McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4.TachOut;
                    McwWzIJWOU.TachOutOption4 = (TachOutOption)otherConfigDataInfo.TACH_OUTPUT.Value;
                }
                else if (otherConfigDataInfo.TACH_OUTPUT.Value == 11)
                {
                    McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4.TimingOut;
                }
                else
                {
                    McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4.NotUsed;
                }
            }
            else
            {
                // The reduced list adds static position error, encoded differently for each
                // source. The matching series reads MOTION_OUTPUT4 with 1 and 2, and other series
                // read TACH_OUTPUT with 12 for open and 13 for closed. Example: TACH_OUTPUT 13 on
                // another series shows ClosedWhenInStaticPositionError, but MOTION_OUTPUT4 13 on
                // the matching series shows NotUsed.
                if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.Series_TX == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(794))
                {
                    // For this series, MOTION_OUTPUT4 uses 1 and 2 for static position error: 1 is
                    // open, 2 is closed.
                    if (otherConfigDataInfo.MOTION_OUTPUT4.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT4.Value <= 8)
                    {
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.TachOut;
                        McwWzIJWOU.TachOutOption4 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT4.Value;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 11)
                    {
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.TimingOut;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 1)
                    {
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 2)
                    {
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                    }
                    else
                    {
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.NotUsed;
                    }
                }
                else
                {
                    if (otherConfigDataInfo.TACH_OUTPUT.Value >= 4 && otherConfigDataInfo.TACH_OUTPUT.Value <= 8)
                    {
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.TachOut;
                        McwWzIJWOU.TachOutOption4 = (TachOutOption)otherConfigDataInfo.TACH_OUTPUT.Value;
                    }
                    else if (otherConfigDataInfo.TACH_OUTPUT.Value == 11)
                    {
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.TimingOut;
                    }
                    else if (otherConfigDataInfo.TACH_OUTPUT.Value == 12)
                    {
                        // Codes 12 and 13 lie outside the tach range 4 to 8 and differ from timing
                        // code 11, so the branches of this chain cannot overlap.
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.TACH_OUTPUT.Value == 13)
                    {
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError;
                    }
                    else
                    {
                        McwWzIJWOU.OutputOption4 = OutputOption8X4Y_4_103AForSSMOr102XForSS.NotUsed;
                    }
                }
            }
            // These run only after all four outputs and the tach option are set, so their handlers
            // see the final state.
            qJu5M1U3XL(null, null);
            hZu5jBmeHo(null, null);
        }

        protected void DisplayOutputOption8X4Y_PT(OtherConfigDataInfo otherConfigDataInfo)
        {
        }

        /// <summary>
        /// Resets the 6-input, 2-output panel inputs to NotUsed. The stored settings passed in are
        /// not read.
        /// </summary>
        protected void DisplayInputOption6X2Y_SS_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The enum types must be set before the values, because the values assigned below
            // belong to these types. Each type is only reassigned when it differs, which avoids
            // resetting the panel again when nothing changed.
            if (lIO9rNDayY.EnumInputOption1 != typeof(InputOption6X2Y_SS_1))
            {
                lIO9rNDayY.EnumInputOption1 = typeof(InputOption6X2Y_SS_1);
            }
            if (lIO9rNDayY.EnumInputOption2 != typeof(InputOption6X2Y_SS_2))
            {
                lIO9rNDayY.EnumInputOption2 = typeof(InputOption6X2Y_SS_2);
            }
            // Unlike the type checks above, these two assignments run on every call. Any selection
            // on inputs 1 and 2 is therefore replaced by NotUsed each time.
            lIO9rNDayY.InputOption1 = InputOption6X2Y_SS_1.NotUsed;
            lIO9rNDayY.InputOption2 = InputOption6X2Y_SS_2.NotUsed;
        }
    }
}
