/*
 * Copies the limit-input selection from whichever I/O settings panel is shown into DEFINE_LIMITS
 * of the OtherConfigDataInfo passed by reference. IOBaseUC exposes one visibility flag per panel
 * layout. The method tests these flags in a fixed order and reads only the first visible panel.
 * For that panel it checks that a pair of option types and values is set, matches the carrying
 * option's enum type, and stores the selected member's integer. An incomplete pair ends the method
 * early. In position-table mode, when no panel is visible, or when the type matches no branch,
 * DEFINE_LIMITS keeps its incoming value.
 */
using System.Windows.Forms;
using System.Deployment.Internal;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using log4net;

using static ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The I/O layout flags, read to pick the panel that holds the limit inputs.
        /// </summary>
        private InputOutputControlHelper IOBaseUC => ioLayoutHelper;

        #region 构建控制器控制器 
        /// <summary>
        /// 构建控制器其它参数
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        public void BuildDefineLimitToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // The switch only distinguishes position-table mode: every other work mode runs the
            // same panel chain, and in position-table mode DEFINE_LIMITS is left as the caller
            // passed it in.
            switch (WorkMode)
            {
                case AppEnum.WorkModeForAll.PositionTable:
                    break;
                default:
                    // Only the first visible panel in this else-if chain is read, so if two
                    // visibility flags were ever true together, the earlier branch wins and later
                    // panels are ignored. Reordering the branches changes which panel supplies the
                    // value.
                    if (IOBaseUC.IOSettings2X1Y_STFVisible)
                    {
                        // iO1UC is read without a cast, so the option properties come straight
                        // from its declared type. Most later branches instead go through an as
                        // cast to the panel's concrete class.
                        var stfIOUC = iO1UC;
                        // Each panel test has three outcomes. If the carrying option's type is
                        // unset, the branch is skipped with no write. If that type is set but
                        // another of the four values is missing, the method returns with no write.
                        // If all four are set, the type is matched and a value may be written.
                        if (stfIOUC.EnumInputOption1 != null)
                        {
                            // The early return fires only when the first enum type is set but one
                            // of the other three values is still null. Returning instead of
                            // breaking leaves DEFINE_LIMITS untouched. When EnumInputOption1 is
                            // itself null, the outer if is skipped and control falls through to
                            // the break with the same result.
                            if (stfIOUC.InputOption1 != null && stfIOUC.EnumInputOption2 != null && stfIOUC.InputOption2 != null)
                            {
                                // If the first option's enum type is anything other than
                                // InputOption2X1Y_STF_1, nothing is written. Unlike several later
                                // panels, there is no fallback cast here.
                                if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption2X1Y_STF_1))
                                {
                                    // Example: if option 1 holds an InputOption2X1Y_STF_1 member
                                    // whose underlying value is 1, the unboxing and int conversion
                                    // give DEFINE_LIMITS.Value = 1.
                                    InputOption2X1Y_STF_1 inputOption1 = (InputOption2X1Y_STF_1)stfIOUC.InputOption1;
                                    // The stored number is the enum member's underlying integer,
                                    // so renumbering members of this enum changes what is written
                                    // to DEFINE_LIMITS.
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings3X1YVisible)
                    {
                        var stfIOUC = iO2UC;
                        if (stfIOUC.EnumInputOption1 != null)
                        {
                            // Option 2's type and value are never read below. They only gate
                            // whether option 1's value is written, so an empty option 2 blocks the
                            // write and ends the method.
                            if (stfIOUC.InputOption1 != null && stfIOUC.EnumInputOption2 != null && stfIOUC.InputOption2 != null)
                            {
                                // The three enum types are tried in order. The final else assumes
                                // any remaining type is InputOption3X1Y_1_105A, so adding a fourth
                                // enum type to this panel without its own branch would make the
                                // cast below throw InvalidCastException for a boxed value of
                                // another enum type.
                                if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1))
                                {
                                    // Example: a panel bound to
                                    // InputOption3X1Y_1_103AForSSMOr102XForSS fails this equality
                                    // and takes the middle branch. One bound to
                                    // InputOption3X1Y_1_105A fails both tests and reaches the
                                    // final else.
                                    InputOption3X1Y_1 inputOption1 = (InputOption3X1Y_1)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_103AForSSMOr102XForSS))
                                {
                                    // These three types are the option-1 lists that
                                    // BindInputOption3X1Y_12 binds in its torque and fallback
                                    // branches, one per connection and firmware tier.
                                    InputOption3X1Y_1_103AForSSMOr102XForSS inputOption1 = (InputOption3X1Y_1_103AForSSMOr102XForSS)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                {
                                    // The unboxing cast needs InputOption1 to hold exactly an
                                    // InputOption3X1Y_1_105A value. A boxed value of a different
                                    // enum type throws here, even if the underlying integer would
                                    // fit.
                                    InputOption3X1Y_1_105A inputOption1 = (InputOption3X1Y_1_105A)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings3X1Y_TSMX08_Visible)
                    {
                        // The "as" cast yields null if iO3UC is not an IOSettings3X1Y_TSMX08_UC,
                        // and the next line would then throw NullReferenceException rather than
                        // skip the branch.
                        IOSettings3X1Y_TSMX08_UC iO3UC = this.iO3UC as IOSettings3X1Y_TSMX08_UC;
                        // Only a non-null EnumInputOption1 lets this panel be considered. When it
                        // is null, the branch ends with no write and no early return, which gives
                        // the same outcome as returning.
                        if (iO3UC.EnumInputOption1 != null)
                        {
                            if (iO3UC.InputOption1 != null && iO3UC.EnumInputOption2 != null && iO3UC.InputOption2 != null)
                            {
                                // This panel does not check EnumInputOption1 against any type
                                // before unboxing, so it always treats InputOption1 as
                                // InputOption3X1Y_1_105A.
                                InputOption3X1Y_1_105A inputOption1 = (InputOption3X1Y_1_105A)iO3UC.InputOption1;
                                // InputOption3X1Y_1_105A is the only list type that
                                // BindInputOption3X1Y_TSMX08_12 binds to option 1 outside velocity
                                // and digital position modes.
                                otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings3X2Y_TSMX08_STD_Visible)
                    {
                        // The field iO4UC is read into a local that reuses the name iO3UC. Edits
                        // here should use the local rather than this.iO3UC, which belongs to the
                        // previous panel.
                        IOSettings3X2Y_TSMX08_STD_UC iO3UC = iO4UC as IOSettings3X2Y_TSMX08_STD_UC;
                        if (iO3UC.EnumInputOption1 != null)
                        {
                            if (iO3UC.InputOption1 != null && iO3UC.EnumInputOption2 != null && iO3UC.InputOption2 != null)
                            {
                                // Both option types must match before the chosen value is used.
                                // Any other combination falls through to the fixed value below.
                                if (iO3UC.EnumInputOption1 == typeof(AppEnum.InputOption3X1Y_1_105A) && iO3UC.EnumInputOption2 == typeof(AppEnum.InputOption3X1Y_2_105A))
                                {
                                    // Example: option 1 on InputOption3X1Y_1_105A with option 2 on
                                    // any list type other than InputOption3X1Y_2_105A fails the
                                    // pair test, so 3 is written instead of the selection.
                                    InputOption3X1Y_1_105A inputOption1 = (InputOption3X1Y_1_105A)iO3UC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                {
                                    // This literal is written directly rather than taken from an
                                    // enum member, so it does not follow any renumbering of
                                    // InputOption3X1Y_1_105A.
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = 3;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings4X2YVisible)
                    {
                        // iO5UC is read without a cast, and the 4X2Y panel repeats the three-tier
                        // pattern of the 3X1Y branch: the plain type, then the 103A variant, then
                        // the 105A type as the catch-all.
                        var stfIOUC = iO5UC;
                        if (stfIOUC.EnumInputOption1 != null)
                        {
                            if (stfIOUC.InputOption1 != null && stfIOUC.EnumInputOption2 != null && stfIOUC.InputOption2 != null)
                            {
                                if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption4X2Y_1))
                                {
                                    InputOption4X2Y_1 inputOption1 = (InputOption4X2Y_1)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS))
                                {
                                    // Each tier's value is converted from its own enum. If the
                                    // tier enums number their members differently, the same
                                    // visible choice can store a different number in each tier.
                                    InputOption4X2Y_1_103AForSSMOr102XForSS inputOption1 = (InputOption4X2Y_1_103AForSSMOr102XForSS)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                {
                                    // This is the catch-all cast for this panel, and it has the
                                    // same exact-type requirement as the other final else
                                    // branches.
                                    InputOption4X2Y_1_105A inputOption1 = (InputOption4X2Y_1_105A)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings4X3YVisible)
                    {
                        // iO6UC is read without a cast, and the 4X3Y panel follows the same
                        // three-tier pattern on option 1, with option 2 acting only as a gate.
                        var stfIOUC = iO6UC;
                        if (stfIOUC.EnumInputOption1 != null)
                        {
                            if (stfIOUC.InputOption1 != null && stfIOUC.EnumInputOption2 != null && stfIOUC.InputOption2 != null)
                            {
                                if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption4X3Y_1))
                                {
                                    InputOption4X3Y_1 inputOption1 = (InputOption4X3Y_1)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption4X3Y_1_103AForSSMOr102XForSS))
                                {
                                    InputOption4X3Y_1_103AForSSMOr102XForSS inputOption1 = (InputOption4X3Y_1_103AForSSMOr102XForSS)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                {
                                    // As in the other three-tier panels, any type that is neither
                                    // of the first two is unboxed as the 105A enum here.
                                    InputOption4X3Y_1_105A inputOption1 = (InputOption4X3Y_1_105A)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings5X3YVisible)
                    {
                        // The 5X3Y panel is read from iO7UC without a cast. Which option carries
                        // the limit setting depends on the selected drive's model number, not on
                        // the panel.
                        var stfIOUC = iO7UC;
                        // For TXM34-series drive models, this panel reads the fourth option
                        // instead of the first. The null checks and the early return used
                        // elsewhere are skipped on this path. If the fourth option's type differs,
                        // nothing is written.
                        if (DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                        {
                            // A null EnumInputOption4 simply fails this comparison, but a null
                            // InputOption4 while the type matches would make the unboxing cast
                            // below throw NullReferenceException.
                            if (stfIOUC.EnumInputOption4 == typeof(AppEnum.InputOption5X3YTXM34Series_4))
                            {
                                // The local is named inputOption1, but it holds the value of
                                // option 4. Nothing from options 1 to 3 is read on this path.
                                InputOption5X3YTXM34Series_4 inputOption1 = (InputOption5X3YTXM34Series_4)stfIOUC.InputOption4;
                                otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                            }
                        }
                        else
                        {
                            // Drives outside the TXM34 series get the standard option-1 check and
                            // three-tier type match, including the early return when option 2 is
                            // incomplete.
                            if (stfIOUC.EnumInputOption1 != null)
                            {
                                if (stfIOUC.InputOption1 != null && stfIOUC.EnumInputOption2 != null && stfIOUC.InputOption2 != null)
                                {
                                    if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption5X3Y_1))
                                    {
                                        InputOption5X3Y_1 inputOption1 = (InputOption5X3Y_1)stfIOUC.InputOption1;
                                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                    }
                                    else
                                        if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption5X3Y_1_103AForSSMOr102XForSS))
                                    {
                                        InputOption5X3Y_1_103AForSSMOr102XForSS inputOption1 = (InputOption5X3Y_1_103AForSSMOr102XForSS)stfIOUC.InputOption1;
                                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                    }
                                    else
                                    {
                                        InputOption5X3Y_1_105A inputOption1 = (InputOption5X3Y_1_105A)stfIOUC.InputOption1;
                                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings6X3YVisible)
                    {
                        // The 6X3Y panel from iO11UC maps a single enum type. No 103A or 105A
                        // variant is tested, so any other type on option 7 writes nothing.
                        var stfIOUC = iO11UC;
                        // The 6X3Y and 8X4Y panels carry the limit setting in options 7 and 8
                        // rather than 1 and 2, so the completeness check covers that pair.
                        if (stfIOUC.EnumInputOption7 != null)
                        {
                            if (stfIOUC.InputOption7 != null && stfIOUC.EnumInputOption8 != null && stfIOUC.InputOption8 != null)
                            {
                                if (stfIOUC.EnumInputOption7 == typeof(AppEnum.InputOption6X3Y_7))
                                {
                                    InputOption6X3Y_7 inputOption1 = (InputOption6X3Y_7)stfIOUC.InputOption7;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings8X4YVisible)
                    {
                        // The 8X4Y panel from iO10UC applies the three-tier match to option 7,
                        // with InputOption8X4Y_7_105A as the catch-all.
                        var stfIOUC = iO10UC;
                        if (stfIOUC.EnumInputOption7 != null)
                        {
                            if (stfIOUC.InputOption7 != null && stfIOUC.EnumInputOption8 != null && stfIOUC.InputOption8 != null)
                            {
                                if (stfIOUC.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7))
                                {
                                    InputOption8X4Y_7 inputOption1 = (InputOption8X4Y_7)stfIOUC.InputOption7;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_7_103AForSSMOr102XForSS))
                                {
                                    InputOption8X4Y_7_103AForSSMOr102XForSS inputOption1 = (InputOption8X4Y_7_103AForSSMOr102XForSS)stfIOUC.InputOption7;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                {
                                    InputOption8X4Y_7_105A inputOption1 = (InputOption8X4Y_7_105A)stfIOUC.InputOption7;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings6X2Y_SSVisible)
                    {
                        // iO9UC is read without a cast and gets the same three-tier match as the
                        // 3X1Y panel, with InputOption6X2Y_SS_3_105A taking every remaining type.
                        var stfIOUC = iO9UC;
                        // The SS-family panels use options 3 and 4 for the limit setting.
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption6X2Y_SS_3))
                                {
                                    InputOption6X2Y_SS_3 inputOption1 = (InputOption6X2Y_SS_3)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption6X2Y_SS_3_103AForSSMOr102XForSS))
                                {
                                    InputOption6X2Y_SS_3_103AForSSMOr102XForSS inputOption1 = (InputOption6X2Y_SS_3_103AForSSMOr102XForSS)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                {
                                    InputOption6X2Y_SS_3_105A inputOption1 = (InputOption6X2Y_SS_3_105A)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings8X4Y_SSVisible)
                    {
                        // Every "as" cast in the branches below yields null on a type mismatch,
                        // and the property access on the following line would then throw
                        // NullReferenceException instead of skipping the panel.
                        var stfIOUC = iO13UC as IOSettings8X4Y_SSUC;
                        // The 8X4Y SS panel from iO13UC uses the same three-tier match on option
                        // 3, ending in the 105A enum.
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SS_3))
                                {
                                    InputOption8X4Y_SS_3 inputOption1 = (InputOption8X4Y_SS_3)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SS_3_103AForSSMOr102XForSS))
                                {
                                    InputOption8X4Y_SS_3_103AForSSMOr102XForSS inputOption1 = (InputOption8X4Y_SS_3_103AForSSMOr102XForSS)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                {
                                    InputOption8X4Y_SS_3_105A inputOption1 = (InputOption8X4Y_SS_3_105A)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings8X4Y_SSDCVisible)
                    {
                        // The 8X4Y SSDC panel from iO14UC tests the plain SSDC enum first and then
                        // the WithDL40 variant. The two are exact-type comparisons, so their order
                        // does not change the result.
                        var stfIOUC = iO14UC as IOSettings8X4Y_SSDCUC;
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                // Only these two enum types are mapped. Any other type set on
                                // option 3 leaves DEFINE_LIMITS unchanged, with no fallback
                                // branch.
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3))
                                {
                                    InputOption8X4Y_SSDC_3 inputOption1 = (InputOption8X4Y_SSDC_3)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
                                {
                                    InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings4X3Y_SSDCVisible)
                    {
                        // The 4X3Y SSDC panel from iO12UC reads option 1 like the 3X1Y panel, but
                        // it maps only InputOption4X3Y_SSDC_1 and has no catch-all.
                        var stfIOUC = iO12UC as IOSettings4X3Y_SSDCUC;
                        if (stfIOUC.EnumInputOption1 != null)
                        {
                            if (stfIOUC.InputOption1 != null && stfIOUC.EnumInputOption2 != null && stfIOUC.InputOption2 != null)
                            {
                                if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption4X3Y_SSDC_1))
                                {
                                    InputOption4X3Y_SSDC_1 inputOption1 = (InputOption4X3Y_SSDC_1)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings8X4Y_TSMX_Visible)
                    {
                        // The 8X4Y TSMX panel from iO17UC picks its option pair from IsEtherCat_YN
                        // of the currently selected drive model, not from anything on the panel
                        // itself.
                        var stfIOUC = iO17UC as IOSettings8X4Y_TSMX_UC;
                        // EtherCAT models read options 3 and 4, and all other models read options
                        // 7 and 8. The early return applies within whichever pair is used.
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            if (stfIOUC.EnumInputOption3 != null)
                            {
                                if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                                {
                                    // EtherCAT models map only InputOption8X4Y_TSMX_3_EC. Any
                                    // other type on option 3 leaves DEFINE_LIMITS unchanged.
                                    if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_TSMX_3_EC))
                                    {
                                        InputOption8X4Y_TSMX_3_EC inputOption1 = (InputOption8X4Y_TSMX_3_EC)stfIOUC.InputOption3;
                                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (stfIOUC.EnumInputOption7 != null)
                            {
                                if (stfIOUC.InputOption7 != null && stfIOUC.EnumInputOption8 != null && stfIOUC.InputOption8 != null)
                                {
                                    // Non-EtherCAT models map only InputOption8X4Y_TSMX_7 on
                                    // option 7, behind the same completeness gate on options 7 and
                                    // 8.
                                    if (stfIOUC.EnumInputOption7 == typeof(AppEnum.InputOption8X4Y_TSMX_7))
                                    {
                                        InputOption8X4Y_TSMX_7 inputOption1 = (InputOption8X4Y_TSMX_7)stfIOUC.InputOption7;
                                        otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings8X4Y_ForNewTXM34_Visible)
                    {
                        // The panel from iO18UC gates on options 7 and 8 in the same way as the
                        // non-EtherCAT path of the TSMX panel above.
                        var stfIOUC = iO18UC as IOSettings8X4Y_ForNewTXM34_UC;

                        if (stfIOUC.EnumInputOption7 != null)
                        {
                            if (stfIOUC.InputOption7 != null && stfIOUC.EnumInputOption8 != null && stfIOUC.InputOption8 != null)
                            {
                                // The enum checked here is the 5X3Y one for the new TXM34, even
                                // though the panel is 8X4Y. The value is read from option 7.
                                if (stfIOUC.EnumInputOption7 == typeof(AppEnum.InputOption5X3Y_ForNewTXM34_7))
                                {
                                    InputOption5X3Y_ForNewTXM34_7 inputOption1 = (InputOption5X3Y_ForNewTXM34_7)stfIOUC.InputOption7;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings8X4Y_SSDC_SimpleIOVisible)
                    {
                        // The simple-I/O SSDC panel from iO19UC uses the same two SSDC enum types
                        // in the same order as the 8X4Y SSDC panel, so the two store identical
                        // numbers for identical selections.
                        var stfIOUC = iO19UC as IOSettings8X4Y_SSDC_SimpleIOUC;
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3))
                                {
                                    InputOption8X4Y_SSDC_3 inputOption1 = (InputOption8X4Y_SSDC_3)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
                                {
                                    InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings8X4Y_SSDCNano_Visible)
                    {
                        var stfIOUC = iO20UC as IOSettings8X4Y_SSDCNanoUC;
                        // This panel checks only the enum type and skips the null checks on the
                        // values and option 4. A matching type with a null InputOption3 makes the
                        // unboxing cast throw NullReferenceException.
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
                            {
                                // The plain InputOption8X4Y_SSDC_3 type that the other SSDC panels
                                // accept is not tested here, so a panel bound to it writes
                                // nothing.
                                InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)stfIOUC.InputOption3;
                                otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings5X2Y_SSDCJ_Visible)
                    {
                        // The 5X2Y SSDCJ and 5X3Y SSDC 4-axis panels both reuse the 8X4Y SSDC
                        // WithDL40 enum, so they store that enum's integer values.
                        var stfIOUC = iO21UC as IOSettings5X2Y_SSDCJ_UC;
                        // The SSDCJ panel from iO21UC accepts only the WithDL40 type. Unlike the
                        // Nano panel above, option 4 must still be set, or the method returns.
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
                                {
                                    InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings5X3Y_SSDC4Axis_Visible)
                    {
                        // The SSDC 4-axis panel from iO22UC is checked exactly like the SSDCJ
                        // panel above, with the same single type and the same gate.
                        var stfIOUC = iO22UC as IOSettings5X3Y_SSDC4Axis_UC;
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
                                {
                                    InputOption8X4Y_SSDC_3_WithDL40 inputOption1 = (InputOption8X4Y_SSDC_3_WithDL40)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings8X4Y_STFVisible)
                    {
                        // The 8X4Y STF panel from iO23UC maps two STF enum types on option 3 and
                        // has no catch-all, so any third type writes nothing.
                        var stfIOUC = iO23UC as IOSettings8X4Y_STFUC;
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                // WithDL40 is tested before the plain STF enum. Because the two
                                // checks compare exact types, this order does not change the
                                // result.
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_STF_3_WithDL40))
                                {
                                    InputOption8X4Y_STF_3_WithDL40 inputOption1 = (InputOption8X4Y_STF_3_WithDL40)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_STF_3))
                                {
                                    InputOption8X4Y_STF_3 inputOption1 = (InputOption8X4Y_STF_3)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings5X2Y_STFVisible)
                    {
                        // The 5X2Y STF panel from iO24UC reuses the 8X4Y STF enums in the same
                        // order as that panel, so equal selections yield equal numbers.
                        var stfIOUC = iO24UC as IOSettings5X2Y_STFUC;
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_STF_3_WithDL40))
                                {
                                    InputOption8X4Y_STF_3_WithDL40 inputOption1 = (InputOption8X4Y_STF_3_WithDL40)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_STF_3))
                                {
                                    InputOption8X4Y_STF_3 inputOption1 = (InputOption8X4Y_STF_3)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings2X0Y_TSMX17_MY_Visible)
                    {
                        // The 2X0Y TSMX17 panel from iO26UC reads option 1 and maps only
                        // InputOption2X0Y_TSMX17_MY_3.
                        var stfIOUC = iO26UC as IOSettings2X0Y_TSMX17_MY_UC;
                        if (stfIOUC.EnumInputOption1 != null)
                        {
                            // The checks are the same as on other panels, listed in a different
                            // order. All four values must be non-null, and a null in any of them
                            // returns early without writing DEFINE_LIMITS.
                            if (stfIOUC.InputOption2 != null && stfIOUC.EnumInputOption2 != null && stfIOUC.InputOption1 != null)
                            {
                                if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption2X0Y_TSMX17_MY_3))
                                {
                                    InputOption2X0Y_TSMX17_MY_3 inputOption1 = (InputOption2X0Y_TSMX17_MY_3)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings3X0Y_TSMX24_MY_Visible)
                    {
                        // The 3X0Y TSMX24 panel from iO27UC applies the same option-1 gate as the
                        // 2X0Y panel above, including the early return when any of the four values
                        // is null.
                        var stfIOUC = iO27UC as IOSettings3X0Y_TSMX24_MY_UC;
                        if (stfIOUC.EnumInputOption1 != null)
                        {
                            if (stfIOUC.InputOption2 != null && stfIOUC.EnumInputOption2 != null && stfIOUC.InputOption1 != null)
                            {
                                // The 3X0Y TSMX24 panel is matched against the 2X0Y TSMX17 enum
                                // type. If the panel ever sets a different enum type, nothing is
                                // written.
                                if (stfIOUC.EnumInputOption1 == typeof(AppEnum.InputOption2X0Y_TSMX17_MY_3))
                                {
                                    InputOption2X0Y_TSMX17_MY_3 inputOption1 = (InputOption2X0Y_TSMX17_MY_3)stfIOUC.InputOption1;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings5X3Y_STF4AxisVisible)
                    {
                        // The 5X3Y STF 4-axis panel from iO28UC uses the 8X4Y STF enums on option
                        // 3, testing WithDL40 first like the other STF panels.
                        var stfIOUC = iO28UC as IOSettings5X3Y_STF4AxisUC;
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_STF_3_WithDL40))
                                {
                                    InputOption8X4Y_STF_3_WithDL40 inputOption1 = (InputOption8X4Y_STF_3_WithDL40)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_STF_3))
                                {
                                    InputOption8X4Y_STF_3 inputOption1 = (InputOption8X4Y_STF_3)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else if (IOBaseUC.IOSettings3X2Y_STF4AxisVisible)
                    {
                        // The 3X2Y STF 4-axis panel from iO29UC is the last flag tested. It
                        // repeats the STF mapping above, so it is read only when every earlier
                        // flag is false.
                        var stfIOUC = iO29UC as IOSettings3X2Y_STF4AxisUC;
                        if (stfIOUC.EnumInputOption3 != null)
                        {
                            if (stfIOUC.InputOption3 != null && stfIOUC.EnumInputOption4 != null && stfIOUC.InputOption4 != null)
                            {
                                if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_STF_3_WithDL40))
                                {
                                    InputOption8X4Y_STF_3_WithDL40 inputOption1 = (InputOption8X4Y_STF_3_WithDL40)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                                else
                                    if (stfIOUC.EnumInputOption3 == typeof(AppEnum.InputOption8X4Y_STF_3))
                                {
                                    InputOption8X4Y_STF_3 inputOption1 = (InputOption8X4Y_STF_3)stfIOUC.InputOption3;
                                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)inputOption1;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    // Reached when no panel is visible, or when a visible panel's enum type
                    // matched no branch. In both cases DEFINE_LIMITS keeps its incoming value.
                    break;
            }
        }
        #endregion
    }
}
