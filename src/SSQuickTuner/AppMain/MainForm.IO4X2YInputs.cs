/*
 * Keeps the input-status labels and the sync-state background colours of the 4X2Y input options in
 * step with the selected options and the current axis data. When option 1 or 2 changes, the first
 * handler picks a path by work mode, then by the enum type behind option 2. It labels inputs 1 and
 * 2, makes option 1 follow option 2 where that path requires it, and colours both options by
 * comparing them with DEFINE_LIMITS, RunStop_YN, CONTROL_MODE or fixed numbers. When option 3
 * changes, its handler relabels input 3 and colours option 3 against a number derived from
 * SERVO_ENABLE and OPERATION_MODE. Writes to option 1 here are wrapped in m_blStopDigitalSettings,
 * and the option 3 handler skips its colouring while that flag is set.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization4;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.WinControl;
using System.Windows.Forms;
using ELLATRO.WinControlForMServo;
using log4net;
using IPAddressEditor;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        #region StatusUpdate

        /// <summary>
        /// Outside digital position mode and velocity mode, the enum type behind option 2 picks the
        /// path. An option 2 type not tested below leaves every label and colour as it was.
        /// </summary>
        private void ucIOSettings_InputOption1Changed(object sender, EventArgs e)
        {
            // Both values are cast to enum types further down, and those casts cannot take a null,
            // so a missing value on either side ends the handler before any work.
            if (null == ucIOSettings.InputOption1
                || null == ucIOSettings.InputOption2)
                return;
            // With the 4X2Y settings hidden the handler does nothing, so option values that are
            // not shown never relabel inputs or recolour controls.
            if(!inputOutputControlHelper.IOSettings4X2YVisible)
                return;
            
            // The work mode and, in position mode, the position control type decide which of the
            // branches below runs.
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType)controlModeTorque.TorqueControlType;
            AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)controlModePosition.PositionControlType;

            // iInputOption1Value is what goes to LimitDescriptionHelper; it stays 0 on paths that
            // never set it.
            int iInputOption1Value = 0;
            // iDefineLimits is the fixed reference for option 1's colour on the non-torque paths.
            int iDefineLimits = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;

            // iInputOption2Value is the number compared for option 2's colour; the torque paths
            // may replace the raw option with 3, 4 or 2.
            int iInputOption2Value = 0;
            // Starts equal to iDefineLimits but serves as option 2's reference. The torque paths
            // overwrite it with CONTROL_MODE when that mode is 3 or 4, which is why it is a
            // separate variable.
            int iDefineLimitsValue = AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value;

            // iInputOption3Value holds option 1's numeric value after any forced change, and is
            // used for option 1's colour.
            int iInputOption3Value = 0;

            // In digital position mode, inputs 1 and 2 carry the pulse signals, so their labels
            // come from the signal type and the option values are not read.
            if (workMode == AppEnum.WorkModeForAll.Position && positionControlType == AppEnum.PositionControlType.Digital)
            {
                #region digital
                AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)controlModePosition.DigitalSignalType;

                // Any signal type other than the two tested here falls through to the A/B
                // quadrature labels.
                if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)//Pulse&Direction
                {
                    uc_InputStatus.SetItemText(0, String.Format("{0} - Input 1", AppConst.InputOutputDescription.Pulse));
                    uc_InputStatus.SetItemText(1, String.Format("{0} - Input 2", AppConst.InputOutputDescription.Dir));
                }
                else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW) //CW/CCW
                {
                    uc_InputStatus.SetItemText(0, String.Format("{0} - Input 1", AppConst.InputOutputDescription.CWPulse));
                    uc_InputStatus.SetItemText(1, String.Format("{0} - Input 2", AppConst.InputOutputDescription.CCWPulse));
                }
                else // A Quad B
                {
                    uc_InputStatus.SetItemText(0, String.Format("{0} - Input 1", AppConst.InputOutputDescription.AQuad));
                    uc_InputStatus.SetItemText(1, String.Format("{0} - Input 2", AppConst.InputOutputDescription.BQuad));
                }

                // Both controls get the constant pair 1 and 1 as compared values, so in this mode
                // their colour does not depend on the selected options.
                DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                #endregion
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                #region velocity
                // Velocity mode reads option 1 with its own enum, and input 2 is always labelled
                // as direction.
                AppEnum.InputOption4X2Y_1ForVelocityMode inputOption1
                    = (AppEnum.InputOption4X2Y_1ForVelocityMode)ucIOSettings.InputOption1;

                // NotUsed makes input 1 a general-purpose input; any other value gives it the
                // run/stop label.
                if (inputOption1 == AppEnum.InputOption4X2Y_1ForVelocityMode.NotUsed)
                {
                    uc_InputStatus.SetItemText(0, String.Format("{0} - Input 1", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_InputStatus.SetItemText(0, String.Format("{0} - Input 1", AppConst.InputOutputDescription.RunStop));
                }
                uc_InputStatus.SetItemText(1, String.Format("{0} - Input 2", AppConst.InputOutputDescription.Dir));

                // The compared value is whether RunStop is the chosen option, checked against
                // RunStop_YN from the current axis data.
                DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption1BackColor,
                    (inputOption1 == AppEnum.InputOption4X2Y_1ForVelocityMode.RunStop),
                    AppSettings.CurrentAxisUIData.RunStop_YN,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                // Option 2 gets the fixed pair 1 and 1 here, as in digital position mode.
                DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption2BackColor,
                    1,
                    1,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                #endregion
            }
            else
            {
                // Each drive-specific path reads option 2 with the enum type that the settings
                // control reports, so the cast matches the values that control holds.
                if (ucIOSettings.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2))
                {
                    #region 702
                    // Option 2's raw enum value is also the number compared for its colour on this
                    // path.
                    AppEnum.InputOption4X2Y_2 inputOption2 = (AppEnum.InputOption4X2Y_2)ucIOSettings.InputOption2;
                    iInputOption2Value = (int)inputOption2;

                    // Option 1 is synced only when it also uses InputOption4X2Y_1. Otherwise only
                    // iInputOption2Value is set, and no label, description or colour changes.
                    if (ucIOSettings.EnumInputOption1 == typeof(AppEnum.InputOption4X2Y_1))
                    {
                        AppEnum.InputOption4X2Y_1 inputOption1 = (AppEnum.InputOption4X2Y_1)ucIOSettings.InputOption1;
                        // Taken from option 2 because option 1 is forced to that same number
                        // below, so the limit description follows option 2.
                        iInputOption1Value = (int)inputOption2;

                        // On this path options 1 and 2 must hold the same number. For example,
                        // option 2 at 2 with option 1 at 0 writes 2 into option 1.
                        if ((int)inputOption1 != (int)inputOption2)
                        {
                            // The flag is saved and restored rather than cleared afterwards, so a
                            // caller that had already set it still finds it set when this returns.
                            bool blTemp = m_blStopDigitalSettings;

                            // Raised only around the single write to option 1 below.
                            m_blStopDigitalSettings = true;

                            ucIOSettings.InputOption1 = (AppEnum.InputOption4X2Y_1)inputOption2;
                            // Re-read from the control so later steps use the value it actually
                            // holds after the assignment, not the intended one.
                            inputOption1 = (AppEnum.InputOption4X2Y_1)ucIOSettings.InputOption1;

                            m_blStopDigitalSettings = blTemp;
                        }

                        // Every path that updates the limit description passes the constants 1 and
                        // 2 along with the option value.
                        LimitDescriptionHelper.SetLimitDescription(this, iInputOption1Value, 1, 2);

                        // Option 1's colour uses its value after the sync step, not the value it
                        // had on entry.
                        iInputOption3Value = (int)inputOption1;

                        // Both options are compared with DEFINE_LIMITS. Once option 1 equals
                        // option 2, both comparisons use the same number and the colours agree.
                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption1BackColor,
                           iInputOption3Value, iDefineLimits,
                           AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption2BackColor, iInputOption2Value, iDefineLimitsValue,
                            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    #endregion
                }
                else if (ucIOSettings.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2_103AForSSMOr102XForSS))
                {
                    #region 103AForSSMOr102XForSS
                    // Same scheme as the InputOption4X2Y_2 path, but option 1 is read with its own
                    // enum type without checking EnumInputOption1. The limit value and the
                    // compared value both come from option 2.
                    AppEnum.InputOption4X2Y_2_103AForSSMOr102XForSS inputOption2 = (AppEnum.InputOption4X2Y_2_103AForSSMOr102XForSS)ucIOSettings.InputOption2;
                    iInputOption1Value = (int)inputOption2;
                    iInputOption2Value = (int)inputOption2;

                    AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS inputOption1 = (AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS)ucIOSettings.InputOption1;

                    if ((int)inputOption1 != (int)inputOption2)
                    {
                        bool blTemp = m_blStopDigitalSettings;

                        m_blStopDigitalSettings = true;

                        // The write is cast through InputOption4X2Y_1; only the numeric value of
                        // option 2 carries across, and it is read back with this path's own enum.
                        ucIOSettings.InputOption1 = (AppEnum.InputOption4X2Y_1)inputOption2;
                        inputOption1 = (AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS)ucIOSettings.InputOption1;

                        m_blStopDigitalSettings = blTemp;
                    }

                    // The description is built from option 2's value even when option 1 had
                    // differed on entry.
                    LimitDescriptionHelper.SetLimitDescription(this, iInputOption1Value, 1, 2);

                    iInputOption3Value = (int)inputOption1;

                    // Colouring matches the InputOption4X2Y_2 path: each option is compared with
                    // DEFINE_LIMITS.
                    DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption1BackColor,
                       iInputOption3Value, iDefineLimits,
                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                    DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption2BackColor, iInputOption2Value, iDefineLimitsValue,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);


                    #endregion
                }
                else if (ucIOSettings.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
                {
                    #region 103AForSSMOr102XForSS ForTorqueMode
                    // Torque-mode variant: option 2 may choose a direction role for input 2, which
                    // frees input 1 instead of tying it to option 2.
                    AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS inputOption2
                        = (AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)ucIOSettings.InputOption2;
                    iInputOption2Value = (int)inputOption2;

                    // A direction setting on option 2 forces option 1 to NotUsed rather than
                    // mirroring it. Inputs are relabelled as general purpose and direction, and
                    // the limit description is left untouched with iInputOption1Value still 0.
                    if (inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed
                        || inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
                    {
                        AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS inputOption1 = (AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS)ucIOSettings.InputOption1;

                        if (inputOption1 != AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS.NotUsed)
                        {
                            bool blTemp = m_blStopDigitalSettings;

                            m_blStopDigitalSettings = true;

                            // Written under the same saved-and-restored flag as the mirroring
                            // writes.
                            ucIOSettings.InputOption1 = (AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS.NotUsed);
                            inputOption1 = (AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS)ucIOSettings.InputOption1;

                            m_blStopDigitalSettings = blTemp;
                        }

                        // With option 1 forced, this is normally NotUsed's value, which option 1's
                        // colour uses below.
                        iInputOption3Value = (int)inputOption1;

                        uc_InputStatus.SetItemText(0, String.Format("{0} - Input 1", AppConst.InputOutputDescription.GeneralPurpose));
                        uc_InputStatus.SetItemText(1, String.Format("{0} - Input 2", AppConst.InputOutputDescription.Dir));
                    }
                    else
                    {
                        // Any other option 2 value brings back the mirroring rule: option 1 is
                        // made numerically equal to option 2, and the limit description follows.
                        iInputOption1Value = (int)inputOption2;
                        AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS inputOption1 = (AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS)ucIOSettings.InputOption1;

                        if ((int)inputOption1 != (int)inputOption2)
                        {

                            bool blTemp = m_blStopDigitalSettings;

                            m_blStopDigitalSettings = true;

                            ucIOSettings.InputOption1 = (AppEnum.InputOption4X2Y_1)inputOption2;
                            inputOption1 = (AppEnum.InputOption4X2Y_1_103AForSSMOr102XForSS)ucIOSettings.InputOption1;

                            m_blStopDigitalSettings = blTemp;
                        }

                        // Read after the write so option 1's colour reflects the synced value.
                        iInputOption3Value = (int)inputOption1;

                        LimitDescriptionHelper.SetLimitDescription(this, iInputOption1Value, 1, 2);
                    }

                    // CONTROL_MODE 3 or 4 switches both colour comparisons to the control mode;
                    // any other mode compares with DEFINE_LIMITS as on the other paths.
                    if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3
                        || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
                    {
                        // In these control modes option 1 is compared with the constant 3 instead
                        // of DEFINE_LIMITS.
                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption1BackColor,
                        iInputOption3Value, 3,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                        // Option 2 is compared with the control mode itself, after its option is
                        // mapped onto the same numbers.
                        iDefineLimitsValue = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                       
                        // DirectionCWWhenClosed maps to 3, DirectionCWWhenOpen to 4, and any other
                        // option to 2. For example, CONTROL_MODE 4 with DirectionCWWhenOpen
                        // compares 4 with 4, while CONTROL_MODE 3 with the same option compares 4
                        // with 3.
                        if(inputOption2== AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed)
                        {
                            iInputOption2Value = 3;
                        }
                        else if (inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
                        {
                            iInputOption2Value = 4;
                        }
                        else
                        {
                            iInputOption2Value = 2;
                           
                        }
                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption2BackColor, iInputOption2Value, iDefineLimitsValue,
                            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else
                    {
                        // Outside control modes 3 and 4, option 2 is compared by its raw enum
                        // value, not the mapped 2, 3 or 4.
                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption1BackColor,
                        iInputOption3Value, iDefineLimits,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption2BackColor, iInputOption2Value, iDefineLimitsValue,
                            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }


                    #endregion
                }

                 else if (ucIOSettings.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2_105A))
                {
                    #region 105A
                    // The 105A path repeats the 103A/102X mirroring scheme with the 105A enum
                    // types; both values come from option 2.
                    AppEnum.InputOption4X2Y_2_105A inputOption2 = (AppEnum.InputOption4X2Y_2_105A)ucIOSettings.InputOption2;
                    iInputOption2Value = (int)inputOption2;
                    iInputOption1Value = (int)inputOption2;

                    AppEnum.InputOption4X2Y_1_105A inputOption1 = (AppEnum.InputOption4X2Y_1_105A)ucIOSettings.InputOption1;

                    if ((int)inputOption1 != (int)inputOption2)
                    {
                        bool blTemp = m_blStopDigitalSettings;

                        m_blStopDigitalSettings = true;

                        // As on the other paths, the write goes through InputOption4X2Y_1 and only
                        // the number is kept.
                        ucIOSettings.InputOption1 = (AppEnum.InputOption4X2Y_1)inputOption2;
                        inputOption1 = (AppEnum.InputOption4X2Y_1_105A)ucIOSettings.InputOption1;

                        m_blStopDigitalSettings = blTemp;
                    }

                    LimitDescriptionHelper.SetLimitDescription(this, iInputOption1Value, 1, 2);

                    iInputOption3Value = (int)inputOption1;

                    // Each option is compared with DEFINE_LIMITS, as on the other mirroring paths.
                    DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption1BackColor,
                       iInputOption3Value, iDefineLimits,
                       AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                    DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption2BackColor, iInputOption2Value, iDefineLimitsValue,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);


                    #endregion
                }

                else if (ucIOSettings.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A))
                {
                    #region 105A ForTorqueMode
                    // The 105A torque path repeats the 103A/102X torque logic with 105A enum
                    // types: forced NotUsed for direction settings, mirroring otherwise.
                    AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A inputOption2
                        = (AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A)ucIOSettings.InputOption2;
                    iInputOption2Value = (int)inputOption2;

                    // A direction setting frees input 1: option 1 is set to NotUsed and the inputs
                    // are relabelled, without a limit description.
                    if (inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed
                        || inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
                    {
                        AppEnum.InputOption4X2Y_1_105A inputOption1 = (AppEnum.InputOption4X2Y_1_105A)ucIOSettings.InputOption1;

                        if (inputOption1 != AppEnum.InputOption4X2Y_1_105A.NotUsed)
                        {
                            bool blTemp = m_blStopDigitalSettings;

                            m_blStopDigitalSettings = true;

                            ucIOSettings.InputOption1 = (AppEnum.InputOption4X2Y_1_105A.NotUsed);
                            inputOption1 = (AppEnum.InputOption4X2Y_1_105A)ucIOSettings.InputOption1;

                            m_blStopDigitalSettings = blTemp;
                        }

                        iInputOption3Value = (int)inputOption1;

                        uc_InputStatus.SetItemText(0, String.Format("{0} - Input 1", AppConst.InputOutputDescription.GeneralPurpose));
                        uc_InputStatus.SetItemText(1, String.Format("{0} - Input 2", AppConst.InputOutputDescription.Dir));
                    }
                    else
                    {
                        // Otherwise option 1 mirrors option 2 and the limit description follows
                        // option 2's value.
                        iInputOption1Value = (int)inputOption2;
                        AppEnum.InputOption4X2Y_1_105A inputOption1 = (AppEnum.InputOption4X2Y_1_105A)ucIOSettings.InputOption1;

                        if ((int)inputOption1 != (int)inputOption2)
                        {

                            bool blTemp = m_blStopDigitalSettings;

                            m_blStopDigitalSettings = true;

                            ucIOSettings.InputOption1 = (AppEnum.InputOption4X2Y_1)inputOption2;
                            inputOption1 = (AppEnum.InputOption4X2Y_1_105A)ucIOSettings.InputOption1;

                            m_blStopDigitalSettings = blTemp;
                        }

                        iInputOption3Value = (int)inputOption1;

                        LimitDescriptionHelper.SetLimitDescription(this, iInputOption1Value, 1, 2);
                    }

                    // CONTROL_MODE 3 or 4 uses the same 3, 4 or 2 mapping for option 2 and the
                    // constant 3 for option 1.
                    if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 3
                        || AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 4)
                    {
                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption1BackColor,
                        iInputOption3Value, 3,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                        iDefineLimitsValue = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;

                        // For example, CONTROL_MODE 3 with DirectionCWWhenClosed compares 3 with
                        // 3.
                        if (inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed)
                        {
                            iInputOption2Value = 3;
                        }
                        else if (inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
                        {
                            iInputOption2Value = 4;
                        }
                        else
                        {
                            iInputOption2Value = 2;

                        }
                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption2BackColor, iInputOption2Value, iDefineLimitsValue,
                            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }
                    else
                    {
                        // Other control modes compare both options with DEFINE_LIMITS using their
                        // raw values.
                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption1BackColor,
                        iInputOption3Value, iDefineLimits,
                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                        DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption2BackColor, iInputOption2Value, iDefineLimitsValue,
                            AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    }


                    #endregion
                }
                

            }
        }

        /// <summary>
        /// The label for input 3 is refreshed whenever the 4X2Y settings are visible, even while
        /// the flag is set. The colour is skipped while the flag is set, and is otherwise updated
        /// even when those settings are hidden.
        /// </summary>
        private void ucIOSettings_InputOption3Changed(object sender, EventArgs e)
        {
            // Option 3 is cast to an enum on every path below, so a missing value stops the
            // handler first.
            if (null == ucIOSettings.InputOption3)
                return;
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            if (inputOutputControlHelper.IOSettings4X2YVisible)
            {
                // SCL mode without automatic Q program execution reads option 3 with the SCL enum,
                // where NotUsedServoOff and NotUsedServoOn both leave input 3 general purpose.
                // Every other mode uses InputOption4X2Y_3, where only NotUsed does.
                if (workMode == AppEnum.WorkModeForAll.SCL && !controlModeSCL.AutoExecuteQProgram)
                {
                    if ((AppEnum.InputOption4X2Y_3ForSCLMode)ucIOSettings.InputOption3 == AppEnum.InputOption4X2Y_3ForSCLMode.NotUsedServoOff
                        || (AppEnum.InputOption4X2Y_3ForSCLMode)ucIOSettings.InputOption3 == AppEnum.InputOption4X2Y_3ForSCLMode.NotUsedServoOn)
                    {
                        uc_InputStatus.SetItemText(2, String.Format("{0} - Input 3", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, String.Format("{0} - Input 3", AppConst.InputOutputDescription.ServoOn));
                    }
                }
                else
                {
                    if ((AppEnum.InputOption4X2Y_3)ucIOSettings.InputOption3 == AppEnum.InputOption4X2Y_3.NotUsed)
                    {
                        uc_InputStatus.SetItemText(2, String.Format("{0} - Input 3", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, String.Format("{0} - Input 3", AppConst.InputOutputDescription.ServoOn));
                    }
                }
            }

            // The colour update stops here while m_blStopDigitalSettings is set, such as during
            // the option 1 writes above.
            if (m_blStopDigitalSettings)
                return;

            // iCompareValue is the number option 3 is compared with for its colour, derived from
            // the axis data below.
            int iCompareValue = 0;
            int inputOption3Value = 0;

            if (workMode == AppEnum.WorkModeForAll.SCL && !controlModeSCL.AutoExecuteQProgram)
            {
                // In SCL mode without automatic execution, operation modes 5 and 10 fix the
                // compared number at 8, whatever SERVO_ENABLE holds.
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5
                    || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
                {
                    iCompareValue = 8;
                }
                else
                {
                    // SERVO_ENABLE 1 gives 1, any other value below 3 gives 2, and 3 or more gives
                    // 7. For example, SERVO_ENABLE 4 with OPERATION_MODE 2 yields 7.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            iCompareValue = 1;
                        }
                        else
                        {
                            iCompareValue = 2;
                        }
                    }
                    else
                    {
                        iCompareValue = 7;
                    }
                }

                inputOption3Value = (int)(AppEnum.InputOption4X2Y_3ForSCLMode)ucIOSettings.InputOption3;
            }
            else
            {
                // Outside SCL manual mode the mapping is the same, except that 3 or more gives 3.
                // For example, SERVO_ENABLE 0 yields 2 and SERVO_ENABLE 5 yields 3.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                    {
                        iCompareValue = 1;
                    }
                    else
                    {
                        iCompareValue = 2;
                    }
                }
                else
                {
                    iCompareValue = 3;
                }
            }
            inputOption3Value = (int)(AppEnum.InputOption4X2Y_3)ucIOSettings.InputOption3;

            // Option 3's colour compares its numeric value with iCompareValue, using the same sync
            // colours as options 1 and 2.
            DataSyncHelper.SetControlDataSyncColor(ucIOSettings.IInputOption3BackColor,
               inputOption3Value, iCompareValue,
               AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        #endregion

        /// <summary>
        /// Set while the digital input options are written by the code; the handlers then stop early.
        /// </summary>
        private bool m_blStopDigitalSettings;
    }
}
