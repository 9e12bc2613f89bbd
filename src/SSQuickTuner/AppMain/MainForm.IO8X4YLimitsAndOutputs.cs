/*
 * Event handlers for an eight-input, four-output IO page keep the input and output status lists
 * and the sync background colours in step with the option selectors held by McwWzIJWOU. A handler
 * first checks that its option has a value. When the 8X4Y layout is visible, it relabels the
 * matching status item according to the selected enum value, whose concrete type depends on the
 * value set the selector uses. Handlers then stop if fillingControlsFromCode is set, so values
 * loaded by code are neither copied nor coloured. Otherwise DataSyncHelper colours each selector
 * by comparing its value with the matching field of the current axis data, and the X8 handler
 * first copies the X8 value into X7.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.Comm;
using ELLATRO.Globalization;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.QProgramPlatform;
using ELLATRO.WinControl;


#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Your code

        /// <summary>
        /// Refreshes inputs X7 and X8 whenever the X8 option changes. The status labels are always
        /// refreshed. The value copy and sync colouring are skipped while fillingControlsFromCode is set.
        /// </summary>
        private void XLButton_IN8_CasueEventNotify(object sender, EventArgs e)
        {
            // Both options are cast further down, so a missing value on either one ends the
            // handler before any label, copy or colour change.
            if (McwWzIJWOU.InputOption7 == null || McwWzIJWOU.InputOption8 == null)
            {
                return;
            }

            // Status texts are only rewritten while the 8X4Y layout is shown; with it hidden,
            // control falls straight through to the sync part below.
            if (ioLayoutHelper.IOSettings8X4YVisible)
            {
                // The concrete enum type behind the X8 selector decides which value set applies; a
                // type other than these three leaves the labels as they are.
                if (McwWzIJWOU.EnumInputOption8 == typeof(InputOption8X4Y_8))
                {
                    InputOption8X4Y_7 inputOption7 = (InputOption8X4Y_7)McwWzIJWOU.InputOption7;
                    InputOption8X4Y_8 inputOption8 = (InputOption8X4Y_8)McwWzIJWOU.InputOption8;

                    // In the base set, any value other than NotUsed turns both items 6 and 7 into
                    // limit inputs, item 6 CW and item 7 CCW.
                    if (inputOption8 == InputOption8X4Y_8.NotUsed)
                    {
                        uc_InputStatus.SetItemText(6, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                        uc_InputStatus.SetItemText(7, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(6, string.Format("{0}", AppConst.InputOutputDescription.CWLimit));
                        uc_InputStatus.SetItemText(7, string.Format("{0}", AppConst.InputOutputDescription.CCWLimit));
                        
                    }
                }
                else if (McwWzIJWOU.EnumInputOption8 == typeof(InputOption8X4Y_8_103AForSSMOr102XForSS))
                {
                    InputOption8X4Y_7_103AForSSMOr102XForSS inputOption7 = (InputOption8X4Y_7_103AForSSMOr102XForSS)McwWzIJWOU.InputOption7;
                    InputOption8X4Y_8_103AForSSMOr102XForSS inputOption8 = (InputOption8X4Y_8_103AForSSMOr102XForSS)McwWzIJWOU.InputOption8;
                    // Only item 7 is relabelled here and item 6 keeps its current text. Values
                    // that put a limit on X7 alone leave item 7 general purpose, while any value
                    // that includes X8 marks it as the CCW limit.
                    switch (inputOption8)
                    {
                        case InputOption8X4Y_8_103AForSSMOr102XForSS.NotUsed:
                        case InputOption8X4Y_8_103AForSSMOr102XForSS.X7CWLimitWhenClosed:
                        case InputOption8X4Y_8_103AForSSMOr102XForSS.X7CWLimitWhenOpen:
                            uc_InputStatus.SetItemText(7, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                            break;
                        case InputOption8X4Y_8_103AForSSMOr102XForSS.X7CWX8CCWLimitWhenClosed:
                        case InputOption8X4Y_8_103AForSSMOr102XForSS.X7CWX8CCWLimitWhenOpen:
                        case InputOption8X4Y_8_103AForSSMOr102XForSS.X8CCWLimitWhenClosed:
                        case InputOption8X4Y_8_103AForSSMOr102XForSS.X8CCWLimitWhenOpen:
                            uc_InputStatus.SetItemText(7, string.Format("{0}", AppConst.InputOutputDescription.CCWLimit));
                            break;
                    }
                }
                else if (McwWzIJWOU.EnumInputOption8 == typeof(InputOption8X4Y_8_105A))
                {
                    InputOption8X4Y_7_105A inputOption7 = (InputOption8X4Y_7_105A)McwWzIJWOU.InputOption7;
                    InputOption8X4Y_8_105A inputOption8 = (InputOption8X4Y_8_105A)McwWzIJWOU.InputOption8;
                    // The 105A set adds CW limits on X8, so item 7 takes one of three texts.
                    // X7-only values give general purpose, X8-CCW values give CCW limit and X8-CW
                    // values give CW limit.
                    switch (inputOption8)
                    {
                        case InputOption8X4Y_8_105A.NotUsed:
                        case InputOption8X4Y_8_105A.X7CWLimitWhenClosed:
                        case InputOption8X4Y_8_105A.X7CWLimitWhenOpen:
                        case InputOption8X4Y_8_105A.X7CCWLimitWhenClosed:
                        case InputOption8X4Y_8_105A.X7CCWLimitWhenOpen:
                            uc_InputStatus.SetItemText(7, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                            break;
                        case InputOption8X4Y_8_105A.X7CWX8CCWLimitWhenClosed:
                        case InputOption8X4Y_8_105A.X7CWX8CCWLimitWhenOpen:
                        case InputOption8X4Y_8_105A.X8CCWLimitWhenClosed:
                        case InputOption8X4Y_8_105A.X8CCWLimitWhenOpen:
                            uc_InputStatus.SetItemText(7, string.Format("{0}", AppConst.InputOutputDescription.CCWLimit));
                            break;
                        case InputOption8X4Y_8_105A.X7CCWX8CWLimitWhenClosed:
                        case InputOption8X4Y_8_105A.X7CCWX8CWLimitWhenOpen:
                        case InputOption8X4Y_8_105A.X8CWLimitWhenClosed:
                        case InputOption8X4Y_8_105A.X8CWLimitWhenOpen:
                            uc_InputStatus.SetItemText(7, string.Format("{0}", AppConst.InputOutputDescription.CWLimit));
                            break;
                    }
                }
            }

            // Everything below writes selector values and colours, so it is skipped while controls
            // are being filled from code.
            if (fillingControlsFromCode == true)
            {
                return;
            }

            // The type test is repeated here because the labelling block above is skipped when the
            // 8X4Y layout is hidden.
            if (McwWzIJWOU.EnumInputOption8 == typeof(InputOption8X4Y_8))
            {
                InputOption8X4Y_7 inputOption7 = (InputOption8X4Y_7)McwWzIJWOU.InputOption7;
                InputOption8X4Y_8 inputOption8 = (InputOption8X4Y_8)McwWzIJWOU.InputOption8;
                // The two selectors hold different enum types, so they are compared by integer
                // value. For example, if X8 holds 3 and X7 holds 1, X7 is assigned the X7 value
                // whose integer is 3.
                if ((int)inputOption7 != (int)inputOption8)
                {
                    bool oldState = fillingControlsFromCode;
                    // The flag is raised only for the write, so code reacting to the X7 change
                    // meanwhile sees a programmatic fill. It is then put back to its saved value.
                    fillingControlsFromCode = true;
                    McwWzIJWOU.InputOption7 = (InputOption8X4Y_7)inputOption8;
                    // X7 is read back after the write so that the colour below uses the value the
                    // selector now holds.
                    inputOption7 = (InputOption8X4Y_7)McwWzIJWOU.InputOption7;
                    fillingControlsFromCode = oldState;
                }

                // Both selectors are compared with the single DEFINE_LIMITS value of the current
                // axis. The helper receives the shown value, that reference and the sync, sync-OK,
                // changed and white colours to choose a background from.
                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IInputOption7BackColor, (int)inputOption7, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IInputOption8BackColor, (int)inputOption8, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
            else if (McwWzIJWOU.EnumInputOption8 == typeof(InputOption8X4Y_8_103AForSSMOr102XForSS))
            {
                // Same copy-then-colour steps as above, using the 103A/102X value set for X7 and
                // X8.
                InputOption8X4Y_7_103AForSSMOr102XForSS inputOption7 = (InputOption8X4Y_7_103AForSSMOr102XForSS)McwWzIJWOU.InputOption7;
                InputOption8X4Y_8_103AForSSMOr102XForSS inputOption8 = (InputOption8X4Y_8_103AForSSMOr102XForSS)McwWzIJWOU.InputOption8;
                if ((int)inputOption7 != (int)inputOption8)
                {
                    bool oldState = fillingControlsFromCode;
                    fillingControlsFromCode = true;
                    McwWzIJWOU.InputOption7 = (InputOption8X4Y_7_103AForSSMOr102XForSS)inputOption8;
                    inputOption7 = (InputOption8X4Y_7_103AForSSMOr102XForSS)McwWzIJWOU.InputOption7;
                    fillingControlsFromCode = oldState;
                }

                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IInputOption7BackColor, (int)inputOption7, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IInputOption8BackColor, (int)inputOption8, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (McwWzIJWOU.EnumInputOption8 == typeof(InputOption8X4Y_8_105A))
            {
                // Same copy-then-colour steps again, using the 105A value set.
                InputOption8X4Y_7_105A inputOption7 = (InputOption8X4Y_7_105A)McwWzIJWOU.InputOption7;
                InputOption8X4Y_8_105A inputOption8 = (InputOption8X4Y_8_105A)McwWzIJWOU.InputOption8;
                if ((int)inputOption7 != (int)inputOption8)
                {
                    bool oldState = fillingControlsFromCode;
                    fillingControlsFromCode = true;
                    McwWzIJWOU.InputOption7 = (InputOption8X4Y_7_105A)inputOption8;
                    inputOption7 = (InputOption8X4Y_7_105A)McwWzIJWOU.InputOption7;
                    fillingControlsFromCode = oldState;
                }

                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IInputOption7BackColor, (int)inputOption7, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IInputOption8BackColor, (int)inputOption8, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }



        /// <summary>
        /// Colours the change-speed-5 control against CHANGE_VM_VELOCITY of the current axis. The
        /// comparison uses doubles rather than the ints used elsewhere, and it runs whenever input
        /// option 5 has a value, without checking fillingControlsFromCode.
        /// </summary>
        private void NumericUpDown_ChangeSpeed5_CasueEventNotify(object sender, EventArgs e)
        {
            if (McwWzIJWOU.InputOption5 != null)
            {
                double dataSyn = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
                double value = McwWzIJWOU.ChangeSpeed5;
                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IChangeSpeed5BackColor, value, dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Handles a change of output 1: its status text, its hidden extras and its sync colour.
        /// </summary>
        private void XLButton_OUT1_CasueEventNotify(object sender, EventArgs e)
        {
            if (McwWzIJWOU.OutputOption1 == null)
            {
                return;
            }

            if (ioLayoutHelper.IOSettings8X4YVisible)
            {
                // Any output 1 value other than NotUsed labels output item 0 as Fault.
                if ((OutputOption8X4Y_1)McwWzIJWOU.OutputOption1 == OutputOption8X4Y_1.NotUsed)
                {
                    uc_OutputStatus.SetItemText(0, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_OutputStatus.SetItemText(0, string.Format("{0}", AppConst.InputOutputDescription.Fault));
                }
            }

            // Output 1 has no motion or tach extras. They are hidden on every call that gets past
            // the null check, including fills from code, since this runs before the early return.
            McwWzIJWOU.MotionOut1Visible = false;
            McwWzIJWOU.TachOut1Visible = false;

            if (fillingControlsFromCode == true)
            {
                return;
            }

            // The reference value for output 1 is ALARM_OUTPUT of the current axis.
            int dataSyn = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
            int value = (int)(OutputOption8X4Y_1)McwWzIJWOU.OutputOption1;
            DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IOutputOption1BackColor, value, dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }


        /// <summary>
        /// Handles a change of output 2, whose value set depends on the selector's enum type and
        /// whose reference field depends on the drive series.
        /// </summary>
        private void XLButton_OUT2_CasueEventNotify(object sender, EventArgs e)
        {
            if (McwWzIJWOU.OutputOption2 == null)
            {
                return;
            }

            if (ioLayoutHelper.IOSettings8X4YVisible)
            {
                // The base OutputOption8X4Y_2 set is handled first; a selector of any other type
                // is read as the 103A/102X set.
                if (McwWzIJWOU.EnumOutputOption2 == typeof(OutputOption8X4Y_2))
                {
                    OutputOption8X4Y_2 outputOption2 = (OutputOption8X4Y_2)McwWzIJWOU.OutputOption2;
                    // The motion extra for output 2 is shown only for the two
                    // dynamic-position-error values, and the tach extra stays hidden for both
                    // sets.
                    McwWzIJWOU.MotionOut2Visible = outputOption2 == OutputOption8X4Y_2.ClosedWhenInDynamicPositionError
                        || outputOption2 == OutputOption8X4Y_2.OpenWhenInDynamicPositionError;
                    McwWzIJWOU.TachOut2Visible = false;
                    // In the base set, NotUsed gives general purpose, the two moving values give
                    // Motion, and every remaining value gives DynPE.
                    if (outputOption2 == OutputOption8X4Y_2.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (outputOption2 == OutputOption8X4Y_2.OpenWhenMoving || outputOption2 == OutputOption8X4Y_2.ClosedWhenMoving)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.Motion));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.DynPE));
                    }
                }
                else
                {
                    OutputOption8X4Y_2_103AForSSMOr102XForSS outputOption2 = (OutputOption8X4Y_2_103AForSSMOr102XForSS)McwWzIJWOU.OutputOption2;
                    McwWzIJWOU.MotionOut2Visible = outputOption2 == OutputOption8X4Y_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError
                        || outputOption2 == OutputOption8X4Y_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                    McwWzIJWOU.TachOut2Visible = false;
                    // The 103A/102X set is labelled with only two texts: NotUsed gives general
                    // purpose and any other value gives DynPE.
                    if (outputOption2 == OutputOption8X4Y_2_103AForSSMOr102XForSS.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1, string.Format("{0}", AppConst.InputOutputDescription.DynPE));
                    }
                }
                
            }

            if (fillingControlsFromCode == true)
            {
                return;
            }

            // The sync branch again splits on the enum type, because the labelling block may have
            // been skipped when the layout is hidden.
            if (McwWzIJWOU.EnumOutputOption2 == typeof(OutputOption8X4Y_2))
            {
                OutputOption8X4Y_2 outputOption2 = (OutputOption8X4Y_2)McwWzIJWOU.OutputOption2;
                int dataSyn = 0;

                // The reference field depends on the selected drive model. With Series_TX equal to
                // "900" output 2 is compared with MOTION_OUTPUT2; any other series, or a null
                // series, uses MOTION_OUTPUT.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "900")
                {
                    dataSyn = AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value;
                }
                else
                {
                    dataSyn = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
                }
                int value = (int)outputOption2;
                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IOutputOption2BackColor, value, dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                int dataSyn = 0;
                // Same series choice of reference field as above, applied to a value read as the
                // 103A/102X set.
                OutputOption8X4Y_2_103AForSSMOr102XForSS outputOption2 = (OutputOption8X4Y_2_103AForSSMOr102XForSS)McwWzIJWOU.OutputOption2;
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "900")
                {
                    dataSyn = AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value;
                }
                else
                {
                    dataSyn = AppSettings.CurrentAxisUIData.MOTION_OUTPUT.Value;
                }
                int value = (int)outputOption2;
                DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IOutputOption2BackColor, value, dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            
        }

        /// <summary>
        /// Handles a change of output 3: its status text, the brake-related control, its hidden
        /// extras and its sync colour.
        /// </summary>
        private void XLButton_OUT3_CasueEventNotify(object sender, EventArgs e)
        {
            if (McwWzIJWOU.OutputOption3 == null)
            {
                return;
            }

            // Output 3 is cast once, before both layout blocks, and is read as OutputOption8X4Y_3
            // in every case.
            OutputOption8X4Y_3 outputOption3 = (OutputOption8X4Y_3)McwWzIJWOU.OutputOption3;

            if (ioLayoutHelper.IOSettings8X4YVisible)
            {
                // Any output 3 value other than NotUsed labels output item 2 as Brake.
                if (outputOption3 == OutputOption8X4Y_3.NotUsed)
                {
                    uc_OutputStatus.SetItemText(2, string.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_OutputStatus.SetItemText(2, string.Format("{0}", AppConst.InputOutputDescription.Brake));
                }
            }

            if (ioLayoutHelper.IOSettings8X4YVisible)
            {
                // aDO9zbFWpC is shown only for the two brake-release values. While the 8X4Y layout
                // is hidden, its visibility is left as it was.
                aDO9zbFWpC.Visible = outputOption3 == OutputOption8X4Y_3.ClosedToReleaseBrake || outputOption3 == OutputOption8X4Y_3.OpenToReleaseBrake;
            }

            // As with output 1, output 3 has no motion or tach extras, and they are hidden before
            // the early return.
            McwWzIJWOU.MotionOut3Visible = false;
            McwWzIJWOU.TachOut3Visible = false;
            
            if (fillingControlsFromCode == true)
            {
                return;
            }
            // With an empty AppSettings.AxisInfoList, the handler stops before reading
            // BRAKE_OUTPUT from the current axis data and leaves the colour unchanged.
            if (AppSettings.AxisInfoList.Count == 0) return;
            // The reference value for output 3 is BRAKE_OUTPUT of the current axis, compared as an
            // int with the selected value.
            int dataSyn = AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value;
            int value = (int)(OutputOption8X4Y_3)McwWzIJWOU.OutputOption3;
            DataSyncHelper.SetControlDataSyncColor(McwWzIJWOU.IOutputOption3BackColor, value, dataSyn, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

        }

        #endregion

    }
}
