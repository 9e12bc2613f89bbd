using ELLATRO.STBConfigurator.Common;

namespace ELLATRO.STBConfigurator.AppMain.CommonUI
{
    /// <summary>
    /// Names the limit inputs on the input lamps after the limit option chosen. The option is
    /// numbered as <see cref="AppEnum.InputOption8X4Y_SS_3"/> (the pair X1/X2 of a four-input
    /// drive takes the same numbers 1 to 3).
    /// </summary>
    public static class LimitDescriptionHelper
    {
        /// <summary>
        /// Names the first input of the pair, <paramref name="limitInput1"/> (1-based): CW or CCW
        /// limit, else general purpose.
        /// </summary>
        public static void SetLimit1Description(MainForm mainForm, int limitOption, int limitInput1)
        {
            string function;
            switch ((AppEnum.InputOption8X4Y_SS_3)limitOption)
            {
                case AppEnum.InputOption8X4Y_SS_3.X3CWX4CCWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SS_3.X3CWX4CCWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SS_3.X3CWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SS_3.X3CWLimitWhenOpen:
                    function = AppConst.InputOutputDescription.CWLimit;
                    break;
                case AppEnum.InputOption8X4Y_SS_3.X3CCWX4CWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SS_3.X3CCWX4CWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SS_3.X3CCWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SS_3.X3CCWLimitWhenOpen:
                    function = AppConst.InputOutputDescription.CCWLimit;
                    break;
                default:
                    function = AppConst.InputOutputDescription.GeneralPurpose;
                    break;
            }
            mainForm.uc_InputStatus.SetItemText(limitInput1 - 1, string.Format(AppConst.SwitchInputStatusDescription, function));
        }

        /// <summary>
        /// Names the second input of the pair, <paramref name="limitInput2"/> (1-based): CCW or CW
        /// limit, else general purpose.
        /// </summary>
        public static void SetLimit2Description(MainForm mainForm, int limitOption, int limitInput2)
        {
            string function;
            switch ((AppEnum.InputOption8X4Y_SS_3)limitOption)
            {
                case AppEnum.InputOption8X4Y_SS_3.X3CWX4CCWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SS_3.X3CWX4CCWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SS_3.X4CCWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SS_3.X4CCWLimitWhenOpen:
                    function = AppConst.InputOutputDescription.CCWLimit;
                    break;
                case AppEnum.InputOption8X4Y_SS_3.X3CCWX4CWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SS_3.X3CCWX4CWLimitWhenOpen:
                case AppEnum.InputOption8X4Y_SS_3.X4CWLimitWhenClosed:
                case AppEnum.InputOption8X4Y_SS_3.X4CWLimitWhenOpen:
                    function = AppConst.InputOutputDescription.CWLimit;
                    break;
                default:
                    function = AppConst.InputOutputDescription.GeneralPurpose;
                    break;
            }
            mainForm.uc_InputStatus.SetItemText(limitInput2 - 1, string.Format(AppConst.SwitchInputStatusDescription, function));
        }

        /// <summary>
        /// Names both inputs of the pair.
        /// </summary>
        public static void SetLimitDescription(MainForm mainForm, int limitOption, int limitInput1, int limitInput2)
        {
            SetLimit1Description(mainForm, limitOption, limitInput1);
            SetLimit2Description(mainForm, limitOption, limitInput2);
        }
    }
}
