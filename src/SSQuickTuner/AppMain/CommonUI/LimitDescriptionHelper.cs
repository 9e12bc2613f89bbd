/*
 * Sets the status-list labels of two limit inputs from an input-option code. The integer code is
 * cast to InputOption8X4Y_SSDC_3_WithDL40, and each input is tagged as a CW limit, a CCW limit or
 * general purpose. SetLimit1Description reads the role the option gives X3 and applies it to the
 * first input. SetLimit2Description reads the role it gives X4 and applies it to the second, and
 * SetLimitDescription runs the two in that order. All text goes through mainForm.uc_InputStatus,
 * so that list must already hold an item for each input number passed.
 */
using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.AppMain.CommonUI
{
    public class LimitDescriptionHelper
    {
        public LimitDescriptionHelper() { }

        /// <summary>
        /// Input numbers are 1-based while status items are 0-based, hence limitInput1 - 1. For
        /// limitInput1 = 3 with a CW option, item 2 shows "3-" followed by the CW limit text.
        /// Options that name only X4 fall to the default and mark this input general purpose.
        /// </summary>
        public static void SetLimit1Description(MainForm mainForm, int intDL, int limitInput1)
        {
            // The cast accepts any integer, so a code outside the enum's named values lands in the
            // default branch.
            switch ((AppEnum.InputOption8X4Y_SSDC_3_WithDL40)intDL)
            {
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosedNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpenNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm:
                    mainForm.uc_InputStatus.SetItemText(limitInput1 - 1,
                        string.Format("{0}-{1}", limitInput1, AppConst.InputOutputDescription.CWLimit));
                    break;
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosedNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm:
                    mainForm.uc_InputStatus.SetItemText(limitInput1 - 1,
                        string.Format("{0}-{1}", limitInput1, AppConst.InputOutputDescription.CCWLimit));
                    break;
                default:
                    mainForm.uc_InputStatus.SetItemText(limitInput1 - 1,
                        string.Format("{0}-{1}", limitInput1, AppConst.InputOutputDescription.GeneralPurpose));
                    break;
            }
        }

        /// <summary>
        /// Does the same for the X4 role. Options pairing X3 CW with X4 CCW mark this input CCW,
        /// and those pairing X3 CCW with X4 CW mark it CW. X3-only options leave it general
        /// purpose.
        /// </summary>
        public static void SetLimit2Description(MainForm mainForm, int intDL, int limitInput2)
        {
            switch ((AppEnum.InputOption8X4Y_SSDC_3_WithDL40)intDL)
            {
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpenNoAlarm:
                    mainForm.uc_InputStatus.SetItemText(limitInput2 - 1,
                        string.Format("{0}-{1}", limitInput2, AppConst.InputOutputDescription.CCWLimit));
                    break;
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosedNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpenNoAlarm:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm:
                    mainForm.uc_InputStatus.SetItemText(limitInput2 - 1,
                        string.Format("{0}-{1}", limitInput2, AppConst.InputOutputDescription.CWLimit));
                    break;
                default:
                    mainForm.uc_InputStatus.SetItemText(limitInput2 - 1,
                        string.Format("{0}-{1}", limitInput2, AppConst.InputOutputDescription.GeneralPurpose));
                    break;
            }
        }

        /// <summary>
        /// The second call runs last, so if both input numbers are equal, that item keeps the
        /// X4-based text.
        /// </summary>
        public static void SetLimitDescription(MainForm mainForm, int intDL, int limitInput1, int limitInput2)
        {
            SetLimit1Description(mainForm, intDL, limitInput1);
            SetLimit2Description(mainForm, intDL, limitInput2);
        }
    }
}
