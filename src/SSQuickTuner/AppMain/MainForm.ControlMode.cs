/*
 * Runs when the auto-execute Q program option on the control mode page changes. In SCL work mode
 * it walks an else-if chain over the visible I/O layout flags and picks the first layout that
 * matches. For that layout it sets the caption, enum type and value of one input option (input 5
 * or input 3). The value comes from the current axis's SERVO_ENABLE, ALARM_RESET and
 * OPERATION_MODE values. It then copies the option into the power-on checkbox and the stored
 * setting when they differ, and recolours the option by its sync state. bIsInControlMode blocks
 * re-entry while code fills the page, and bIsControlChanging is set while the colour is applied.
 */
#region Using directives

using System;
using System.Windows.Forms;

using ELLATRO;
using ELLATRO.WinControl;

using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Common.Helper;
using ELLATRO.SSQuickTuner.Model;


using log4net;


#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        #region Event

        /// <summary>
        /// uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged
        /// </summary>
        public void uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(object sender, EventArgs e)
        {
            // Code that fills the page sets this flag, and anything that changes the option during
            // that time would raise this handler again. Returning here stops the handler from
            // rewriting the I/O panels in the middle of a bulk update, and also stops a loop when
            // the checkbox sync further down writes back to the page.
            if (bIsInControlMode)
            { return; }

            // The layout-specific input options are only rebuilt in SCL work mode. In other work
            // modes the handler goes straight to the checkbox sync and the colour step, so those
            // steps run whatever the work mode is.
            if (WorkMode.Equals(AppEnum.WorkModeForAll.SCL))
            {

                #region IOSettings8X4Y_STFVisible



                // The flags are tested in this fixed order, and only the first true one is
                // handled. If several layout flags were true at once, later layouts such as 5X2Y
                // or 3X1Y would not be updated, so moving a branch changes which panel wins.
                if (globalUcVisibleSetting.IOSettings8X4Y_STFVisible)
                {
                    // With auto-execute on, the option uses the plain enum InputOption8X4Y_STF_5
                    // and the power-on caption. With it off, it uses the ForSCLMode enum and the
                    // SCL caption, which have a different set of members.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        // The caption is set first so it matches the enum type and value assigned
                        // just after, and the language refresh at the end of the SCL block shows
                        // it.
                        this.ucControlModeSCL_IOSettings8X4Y.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        // The type is compared before it is assigned, so the control's enum type
                        // is only replaced when it really changes. It is set before InputOption5,
                        // so the value assigned next is a member of the type the control now
                        // holds.
                        if (!this.ucControlModeSCL_IOSettings8X4Y.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_STF_5)))
                        {
                            this.ucControlModeSCL_IOSettings8X4Y.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5);
                        }
                        // SERVO_ENABLE 1 maps to ServoOnWhenOpen and 2 maps to ServoOnWhenClosed.
                        // Any other value, such as 0 or 3, falls to NotUsed. For example,
                        // SERVO_ENABLE 2 gives InputOption5 = ServoOnWhenClosed.
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y.InputOption5 = AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y.InputOption5 = AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed;
                        }
                        else
                        {
                            // In auto-execute mode there is no split by operation mode, so every
                            // SERVO_ENABLE value other than 1 and 2 ends as the single NotUsed
                            // member.
                            this.ucControlModeSCL_IOSettings8X4Y.InputOption5 = AppEnum.InputOption8X4Y_STF_5.NotUsed;
                        }

                    }
                    else
                    {
                        // Without auto-execute the caption switches to the SCL variant, and the
                        // value is taken from the ForSCLMode enum, which separates two NotUsed
                        // members by servo state.
                        this.ucControlModeSCL_IOSettings8X4Y.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnSCL;
                        // Same type check as in the auto branch, but for the ForSCLMode enum, so
                        // toggling the option swaps the enum type on the control exactly once per
                        // change.
                        if (!this.ucControlModeSCL_IOSettings8X4Y.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode)))
                        {
                            this.ucControlModeSCL_IOSettings8X4Y.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode);
                        }
                        // SERVO_ENABLE is checked first. The OPERATION_MODE fallback below is only
                        // reached when SERVO_ENABLE is neither 1 nor 2.
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // The fallback compares OPERATION_MODE with literal 2, the
                            // RSDModelAndCAN code, literal 5 and the HSD code. The enum codes are
                            // obtained with GetHashCode, which for an int-backed enum is its
                            // numeric value. If OPERATION_MODE matches none of these, InputOption5
                            // keeps whatever value it had before.
                            if ((AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode()))
                            {
                                // Example: SERVO_ENABLE 0 with OPERATION_MODE 2 lands here and
                                // shows NotUsedServoOn.
                                this.ucControlModeSCL_IOSettings8X4Y.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                // Example: SERVO_ENABLE 0 with OPERATION_MODE 5 lands here and
                                // shows NotUsedServoOff.
                                this.ucControlModeSCL_IOSettings8X4Y.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                            }
                        }

                    }

                }
                #endregion
                #region IOSettings3X2Y_STF4AxisVisible
                else if (globalUcVisibleSetting.IOSettings3X2Y_STF4AxisVisible && AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {


                    // The 3X2Y four-axis branch is only taken when the drive model's IsRDrive_YN
                    // is also true. If the flag is set but the drive is not an R drive, the chain
                    // goes on to the 5X2Y and later checks. The same pair of conditions picks the
                    // Net comparison in the colour step below.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        // This panel is ucControlModeSCL_STF4Axis, but it uses the same
                        // InputOption8X4Y_STF_5 enum and caption as the 8X4Y STF branch, so both
                        // panels show the same option list.
                        this.ucControlModeSCL_STF4Axis.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_STF4Axis.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_STF_5)))
                        {
                            this.ucControlModeSCL_STF4Axis.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5);
                        }
                        // Same SERVO_ENABLE mapping as the 8X4Y STF branch. Values 1 and 2 pick
                        // open or closed, and anything else shows NotUsed.
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_STF4Axis.InputOption5 = AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_STF4Axis.InputOption5 = AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed;
                        }
                        else
                        {
                            // Reached for SERVO_ENABLE values other than 1 and 2, for example 0.
                            this.ucControlModeSCL_STF4Axis.InputOption5 = AppEnum.InputOption8X4Y_STF_5.NotUsed;
                        }

                    }
                    else
                    {
                        // The SCL caption and enum are used when auto-execute is off. The value
                        // below comes from SERVO_ENABLE first and then from OPERATION_MODE.
                        this.ucControlModeSCL_STF4Axis.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnSCL;
                        if (!this.ucControlModeSCL_STF4Axis.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode)))
                        {
                            this.ucControlModeSCL_STF4Axis.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_STF4Axis.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_STF4Axis.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // Unlike the 8X4Y STF branch, this fallback ends in an else, so every
                            // OPERATION_MODE gets a value here.
                            if ((AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode()))
                            {
                                this.ucControlModeSCL_STF4Axis.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_STF4Axis.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                            }
                            else
                            {
                                // Any OPERATION_MODE other than 2, 5, RSDModelAndCAN and HSD, for
                                // example the Net code, ends as NotUsedServoOn instead of keeping
                                // the old value.
                                this.ucControlModeSCL_STF4Axis.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                        }

                    }

                }
                #endregion
                #region IOSettings5X2Y_STFVisible
                else if (globalUcVisibleSetting.IOSettings5X2Y_STFVisible)
                {
                    // The 5X2Y STF panel uses the 8X4Y STF enums for input 5, so its option list
                    // and mapping match the 8X4Y STF branch.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_5X2Y_STF.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_5X2Y_STF.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_STF_5)))
                        {
                            this.ucControlModeSCL_5X2Y_STF.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_5X2Y_STF.InputOption5 = AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_5X2Y_STF.InputOption5 = AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.ucControlModeSCL_5X2Y_STF.InputOption5 = AppEnum.InputOption8X4Y_STF_5.NotUsed;
                        }

                    }
                    else
                    {
                        this.ucControlModeSCL_5X2Y_STF.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnSCL;
                        if (!this.ucControlModeSCL_5X2Y_STF.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode)))
                        {
                            this.ucControlModeSCL_5X2Y_STF.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_5X2Y_STF.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_5X2Y_STF.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // There is no final else here. With SERVO_ENABLE outside 1 and 2, and
                            // an OPERATION_MODE that is not 2, 5, RSDModelAndCAN or HSD, the
                            // option keeps its previous value.
                            if ((AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode()))
                            {
                                this.ucControlModeSCL_5X2Y_STF.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_5X2Y_STF.InputOption5 = AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                            }
                        }

                    }

                }
                #endregion
                #region IOSettings3X1YVisible
                else if (globalUcVisibleSetting.IOSettings3X1YVisible)
                {
                    // The 3X1Y layout has only three inputs, so the servo setting is placed on
                    // input 3 instead of input 5. Its enum also holds alarm reset members.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_IOSettings3X1Y.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_IOSettings3X1Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption3X1Y_3)))
                        {
                            this.ucControlModeSCL_IOSettings3X1Y.EnumInputOption3 = typeof(AppEnum.InputOption3X1Y_3);
                        }
                        // SERVO_ENABLE has priority over ALARM_RESET. For example, SERVO_ENABLE 1
                        // with ALARM_RESET 2 gives ServoOnWhenOpen, and the alarm reset value is
                        // ignored.
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            // Only reached when SERVO_ENABLE is neither 1 nor 2. ALARM_RESET 1
                            // then maps to ResetAlarmClosing and 2 maps to ResetAlarmOpening.
                            this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                        }
                        else
                        {
                            // Both SERVO_ENABLE and ALARM_RESET are outside 1 and 2 here, for
                            // example both 0.
                            this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                        }
                    }
                    else
                    {
                        // This branch uses the ServoOnIsOpenWhenPowerOnSCL caption constant, which
                        // differs from the ServoOnXIsOpenWhenPowerOnSCL constant used by the
                        // 8X4Y-style panels.
                        this.ucControlModeSCL_IOSettings3X1Y.InputOption3Name = MultiLanguageConstantsExtension.ServoOnIsOpenWhenPowerOnSCL;
                        if (!this.ucControlModeSCL_IOSettings3X1Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption3X1Y_3ForSCLMode)))
                        {
                            this.ucControlModeSCL_IOSettings3X1Y.EnumInputOption3 = typeof(AppEnum.InputOption3X1Y_3ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmClosing;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmOpening;
                        }
                        else
                        {
                            // The 3X1Y fallback also counts the Net and EtherCAT codes as
                            // servo-on, which most other layouts do not. For example,
                            // OPERATION_MODE equal to the EtherCAT code gives NotUsedServoOn here,
                            // while the 8X4Y SS panel would keep its old value.
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2
                                || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode()
                                || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.Net.GetHashCode()
                                || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.EtherCAT.GetHashCode()
                                )
                            {
                                // Reached when neither SERVO_ENABLE nor ALARM_RESET is 1 or 2, and
                                // the operation mode is one of the four values tested above.
                                this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings3X1Y.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }

                }
                #endregion
                #region IOSettings3X1Y_TSMX08_Visible
                else if (globalUcVisibleSetting.IOSettings3X1Y_TSMX08_Visible)
                {
                    // The TSMX08 variant of the 3X1Y panel repeats the 3X1Y logic on its own
                    // control, with the same enums and the same order of checks.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_IOSettings3X1Y_TSMX08.EnumInputOption3.Equals(typeof(AppEnum.InputOption3X1Y_3)))
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.EnumInputOption3 = typeof(AppEnum.InputOption3X1Y_3);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3.ServoOnWhenClosed;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmClosing;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3.ResetAlarmOpening;
                        }
                        else
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3.NotUsed;
                        }
                    }
                    else
                    {
                        // Unlike the plain 3X1Y branch, this panel uses the
                        // ServoOnXIsOpenWhenPowerOnSCL caption constant.
                        this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnSCL;
                        if (!this.ucControlModeSCL_IOSettings3X1Y_TSMX08.EnumInputOption3.Equals(typeof(AppEnum.InputOption3X1Y_3ForSCLMode)))
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.EnumInputOption3 = typeof(AppEnum.InputOption3X1Y_3ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmClosing;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.ResetAlarmOpening;
                        }
                        else
                        {
                            // Same operation-mode test as the plain 3X1Y branch, including Net and
                            // EtherCAT. If none of the tested values match, input 3 keeps its
                            // previous value.
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2
                                || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode()
                                || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.Net.GetHashCode()
                                || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.EtherCAT.GetHashCode()
                                )
                            {
                                this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings3X1Y_TSMX08.InputOption3 = AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }

                }
                #endregion
                #region   IOSettings4X2YVisible
                else if (globalUcVisibleSetting.IOSettings4X2YVisible)
                {
                    // The 4X2Y panel also puts the servo setting on input 3.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_IOSettings4X2Y.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_IOSettings4X2Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption4X2Y_3)))
                        {
                            this.ucControlModeSCL_IOSettings4X2Y.EnumInputOption3 = typeof(AppEnum.InputOption4X2Y_3);
                        }
                        // In auto-execute mode there is no if-chain; the raw SERVO_ENABLE value is
                        // cast straight to InputOption4X2Y_3. This relies on the enum's numeric
                        // members matching the stored codes. A number that matches no member still
                        // casts without error in C#.
                        this.ucControlModeSCL_IOSettings4X2Y.InputOption3 = (AppEnum.InputOption4X2Y_3)AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value;
                    }
                    else
                    {
                        // Uses the ServoOnIsOpenWhenPowerOnSCL caption constant, the same one as
                        // the plain 3X1Y branch.
                        this.ucControlModeSCL_IOSettings4X2Y.InputOption3Name = MultiLanguageConstantsExtension.ServoOnIsOpenWhenPowerOnSCL;
                        if (!this.ucControlModeSCL_IOSettings4X2Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption4X2Y_3ForSCLMode)))
                        {
                            this.ucControlModeSCL_IOSettings4X2Y.EnumInputOption3 = typeof(AppEnum.InputOption4X2Y_3ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings4X2Y.InputOption3 = AppEnum.InputOption4X2Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings4X2Y.InputOption3 = AppEnum.InputOption4X2Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // With SERVO_ENABLE outside 1 and 2, only the 2/RSDModelAndCAN and
                            // 5/HSD operation modes set a value. Any other mode leaves input 3 as
                            // it was.
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings4X2Y.InputOption3 = AppEnum.InputOption4X2Y_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings4X2Y.InputOption3 = AppEnum.InputOption4X2Y_3ForSCLMode.NotUsedServoOff;
                            }

                        }
                    }

                }
                #endregion
                #region IOSettings4X3YVisible
                else if (globalUcVisibleSetting.IOSettings4X3YVisible)
                {
                    // The 4X3Y panel follows the 4X2Y pattern, with its own enums and a compact
                    // SCL caption.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_IOSettings4X3Y.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_IOSettings4X3Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption4X3Y_3)))
                        {
                            this.ucControlModeSCL_IOSettings4X3Y.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_3);
                        }
                        // As in the 4X2Y branch, SERVO_ENABLE is cast directly, so a value of 2
                        // becomes the InputOption4X3Y_3 member whose numeric value is 2.
                        this.ucControlModeSCL_IOSettings4X3Y.InputOption3 = (AppEnum.InputOption4X3Y_3)AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value;
                    }
                    else
                    {
                        // The SCL caption for this panel is the compact constant
                        // ServoOnXOpenWhenPowerOnSCLCompact.
                        this.ucControlModeSCL_IOSettings4X3Y.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXOpenWhenPowerOnSCLCompact;
                        if (!this.ucControlModeSCL_IOSettings4X3Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption4X3Y_3ForSCLMode)))
                        {
                            this.ucControlModeSCL_IOSettings4X3Y.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_3ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings4X3Y.InputOption3 = AppEnum.InputOption4X3Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings4X3Y.InputOption3 = AppEnum.InputOption4X3Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings4X3Y.InputOption3 = AppEnum.InputOption4X3Y_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings4X3Y.InputOption3 = AppEnum.InputOption4X3Y_3ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }

                }
                #endregion
                #region IOSettings5X3YVisible
                else if (globalUcVisibleSetting.IOSettings5X3YVisible)
                {
                    // In 5X3Y SCL mode the operation mode is tested before the servo value, which
                    // is the reverse of most other layouts.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        // The caption is built from five parts in order: the power-on text,
                        // ChangePageKey, the Or text, ChangePageKey again, and the power-off SCL
                        // text. This yields a two-alternative label that the language refresh
                        // below renders.
                        this.ucControlModeSCL_IOSettings5X3Y.InputOption3Name = string.Concat(MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn, MultiLanguageConstantsExtension.ChangePageKey, MultiLanguageConstantsExtension.Or, MultiLanguageConstantsExtension.ChangePageKey, MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOffSCL);
                        if (!this.ucControlModeSCL_IOSettings5X3Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption5X3Y_3)))
                        {
                            this.ucControlModeSCL_IOSettings5X3Y.EnumInputOption3 = typeof(AppEnum.InputOption5X3Y_3);
                        }
                        // The raw SERVO_ENABLE value is cast to InputOption5X3Y_3. No range check
                        // is made, so any stored number becomes an enum value.
                        this.ucControlModeSCL_IOSettings5X3Y.InputOption3 = (AppEnum.InputOption5X3Y_3)AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value;
                    }
                    else
                    {
                        // The SCL caption covers servo-on or alarm-reset-closing, matching the
                        // InputOption5X3YTXM34Series_3ForSCLMode members assigned below.
                        this.ucControlModeSCL_IOSettings5X3Y.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXOpenWhenPowerOnOrAlarmResetClosingSCLCompact;
                        // The SCL enum for this panel is the TXM34 series type, not a
                        // 5X3Y_ForSCLMode type.
                        if (!this.ucControlModeSCL_IOSettings5X3Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption5X3YTXM34Series_3ForSCLMode)))
                        {
                            this.ucControlModeSCL_IOSettings5X3Y.EnumInputOption3 = typeof(AppEnum.InputOption5X3YTXM34Series_3ForSCLMode);
                        }
                        // HSD (or literal 5) wins over every servo and alarm reset value. For
                        // example, SERVO_ENABLE 1 with OPERATION_MODE 5 still shows
                        // NotUsedServoOff.
                        if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                        {
                            this.ucControlModeSCL_IOSettings5X3Y.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.NotUsedServoOff;
                        }
                        else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode())
                        {
                            // In the 2/RSDModelAndCAN mode, SERVO_ENABLE 3 together with
                            // ALARM_RESET 3 is tested first and gives NotUsedServoOn. If only one
                            // of them is 3, the checks below run.
                            if ((AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 3 && AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 3))
                            {
                                this.ucControlModeSCL_IOSettings5X3Y.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                            {
                                // Example: OPERATION_MODE 2, SERVO_ENABLE 1 and ALARM_RESET 3 is
                                // not the 3/3 pair, so it lands here as ServoOnWhenOpen.
                                this.ucControlModeSCL_IOSettings5X3Y.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                            {
                                this.ucControlModeSCL_IOSettings5X3Y.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.ServoOnWhenClosed;
                            }
                            else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                            {
                                // ALARM_RESET is only used when SERVO_ENABLE is neither 1 nor 2,
                                // for example SERVO_ENABLE 3 with ALARM_RESET 1.
                                this.ucControlModeSCL_IOSettings5X3Y.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.ResetAlarmClosing;
                            }
                            else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 2)
                            {
                                // Operation modes other than 5/HSD and 2/RSDModelAndCAN set no
                                // value in SCL mode, so input 3 keeps its previous value for them.
                                this.ucControlModeSCL_IOSettings5X3Y.InputOption3 = AppEnum.InputOption5X3YTXM34Series_3ForSCLMode.ResetAlarmOpening;
                            }
                        }

                    }
                }
                #endregion
                #region IOSettings8X4YVisible
                else if (globalUcVisibleSetting.IOSettings8X4YVisible)
                {
                    // This flag drives the EtherCAT/CANOpen 8X4Y panel, which carries the servo
                    // setting on input 3 with the InputOption8X4Y_3 enums.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.EnumInputOption3.Equals(typeof(AppEnum.InputOption8X4Y_3)))
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.EnumInputOption3 = typeof(AppEnum.InputOption8X4Y_3);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3 = AppEnum.InputOption8X4Y_3.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3 = AppEnum.InputOption8X4Y_3.ServoOnWhenClosed;
                        }
                        else
                        {
                            // SERVO_ENABLE values other than 1 and 2 map to NotUsed in
                            // auto-execute mode.
                            this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3 = AppEnum.InputOption8X4Y_3.NotUsed;
                        }
                    }
                    else
                    {
                        this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnSCL;
                        if (!this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.EnumInputOption3.Equals(typeof(AppEnum.InputOption8X4Y_3ForSCLMode)))
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.EnumInputOption3 = typeof(AppEnum.InputOption8X4Y_3ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // Same SERVO-then-OPERATION_MODE order as the other 8X4Y branches.
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOff;
                            }
                            else
                            {
                                // This fallback has an else, so any operation mode other than 2,
                                // 5, RSDModelAndCAN and HSD ends as NotUsedServoOn instead of
                                // keeping the old value.
                                this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen.InputOption3 = AppEnum.InputOption8X4Y_3ForSCLMode.NotUsedServoOn;
                            }
                        }
                    }
                }
                #endregion
                #region IOSettings6X2Y_SSVisible
                else if (globalUcVisibleSetting.IOSettings6X2Y_SSVisible)
                {
                }
                #endregion
                #region IOSettings6X3YVisible
                else if (globalUcVisibleSetting.IOSettings6X3YVisible)
                {
                    // The 6X3Y panel follows the cast pattern in auto-execute mode and its own
                    // priority order in SCL mode.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_6X3Y.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_6X3Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption6X3Y_3)))
                        {
                            this.ucControlModeSCL_6X3Y.EnumInputOption3 = typeof(AppEnum.InputOption6X3Y_3);
                        }
                        // SERVO_ENABLE is cast straight to InputOption6X3Y_3 with no range check.
                        this.ucControlModeSCL_6X3Y.InputOption3 = (AppEnum.InputOption6X3Y_3)AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value;
                    }
                    else
                    {
                        // The caption here names the alarm-reset-opening alternative, unlike the
                        // closing wording used by the 5X3Y and new TXM34 panels.
                        this.ucControlModeSCL_6X3Y.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXOpenWhenPowerOnOrAlarmResetOpeningSCL;
                        if (!this.ucControlModeSCL_6X3Y.EnumInputOption3.Equals(typeof(AppEnum.InputOption6X3Y_3ForSCLMode)))
                        {
                            this.ucControlModeSCL_6X3Y.EnumInputOption3 = typeof(AppEnum.InputOption6X3Y_3ForSCLMode);
                        }

                        // HSD (or literal 5) is checked before SERVO_ENABLE, as in the 5X3Y
                        // branch, and forces NotUsedServoOff.
                        if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                        {
                            this.ucControlModeSCL_6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForSCLMode.NotUsedServoOff;
                        }
                        else
                        {
                            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                            {
                                this.ucControlModeSCL_6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2 || (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode()))
                            {
                                // SERVO_ENABLE 2, or the RSDModelAndCAN operation mode with any
                                // SERVO_ENABLE other than 1, gives ServoOnWhenClosed. For example,
                                // SERVO_ENABLE 0 with OPERATION_MODE equal to the RSDModelAndCAN
                                // code shows ServoOnWhenClosed, not a NotUsed value. Literal 2 is
                                // not tested here.
                                this.ucControlModeSCL_6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForSCLMode.ServoOnWhenClosed;
                            }
                            else
                            {
                                // Every remaining case gets NotUsedServoOn, so this branch always
                                // assigns a value.
                                this.ucControlModeSCL_6X3Y.InputOption3 = AppEnum.InputOption6X3Y_3ForSCLMode.NotUsedServoOn;
                            }
                        }
                    }

                }
                #endregion
                #region IOSettings8X4Y_SSVisible
                else if (globalUcVisibleSetting.IOSettings8X4Y_SSVisible)
                {
                    // The 8X4Y SS panel uses input 5 and its own SS enums, with the same mapping
                    // as the 8X4Y STF branch.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_8X4Y_SS.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_8X4Y_SS.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_SS_5)))
                        {
                            this.ucControlModeSCL_8X4Y_SS.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_SS_5);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_8X4Y_SS.InputOption5 = AppEnum.InputOption8X4Y_SS_5.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_8X4Y_SS.InputOption5 = AppEnum.InputOption8X4Y_SS_5.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.ucControlModeSCL_8X4Y_SS.InputOption5 = AppEnum.InputOption8X4Y_SS_5.NotUsed;
                        }
                    }
                    else
                    {
                        this.ucControlModeSCL_8X4Y_SS.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnSCL;
                        if (!this.ucControlModeSCL_8X4Y_SS.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_SS_5ForSCLMode)))
                        {
                            this.ucControlModeSCL_8X4Y_SS.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_SS_5ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_8X4Y_SS.InputOption5 = AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_8X4Y_SS.InputOption5 = AppEnum.InputOption8X4Y_SS_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // There is no final else. Operation modes outside 2, 5, RSDModelAndCAN
                            // and HSD, with SERVO_ENABLE outside 1 and 2, leave input 5 unchanged.
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode())
                            {
                                this.ucControlModeSCL_8X4Y_SS.InputOption5 = AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_8X4Y_SS.InputOption5 = AppEnum.InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }

                }
                #endregion
                #region IOSettings8X4Y_SSDCVisible
                else if (globalUcVisibleSetting.IOSettings8X4Y_SSDCVisible)
                {
                    // The SSDC 8X4Y panel is ucControlMode8X4Y_EQR_SSDC. Its SCL caption uses the
                    // ServoOnXIsOpenWhenPowerOnSCLKey constant rather than
                    // ServoOnXIsOpenWhenPowerOnSCL.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlMode8X4Y_EQR_SSDC.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlMode8X4Y_EQR_SSDC.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_SSDC_5)))
                        {
                            this.ucControlMode8X4Y_EQR_SSDC.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_SSDC_5);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlMode8X4Y_EQR_SSDC.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlMode8X4Y_EQR_SSDC.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.ucControlMode8X4Y_EQR_SSDC.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5.NotUsed;
                        }
                    }
                    else
                    {
                        // Caption, enum type and value are set in this order, matching every other
                        // branch.
                        this.ucControlMode8X4Y_EQR_SSDC.InputOption5Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnSCLKey;
                        if (!this.ucControlMode8X4Y_EQR_SSDC.EnumInputOption5.Equals(typeof(AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode)))
                        {
                            this.ucControlMode8X4Y_EQR_SSDC.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlMode8X4Y_EQR_SSDC.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlMode8X4Y_EQR_SSDC.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // Same two-way operation-mode fallback as the 8X4Y SS branch, with no
                            // final else.
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode())
                            {
                                this.ucControlMode8X4Y_EQR_SSDC.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlMode8X4Y_EQR_SSDC.InputOption5 = AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }

                }
                #endregion
                #region IOSettings4X3Y_SSDCVisible
                else if (globalUcVisibleSetting.IOSettings4X3Y_SSDCVisible)
                {
                    // The SSDC 4X3Y panel applies the SSDC pattern to input 3, with its own SSDC_3
                    // enums.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlMode4X3Y_EQR_SSDC.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlMode4X3Y_EQR_SSDC.EnumInputOption3.Equals(typeof(AppEnum.InputOption4X3Y_SSDC_3)))
                        {
                            this.ucControlMode4X3Y_EQR_SSDC.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_SSDC_3);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlMode4X3Y_EQR_SSDC.InputOption3 = AppEnum.InputOption4X3Y_SSDC_3.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlMode4X3Y_EQR_SSDC.InputOption3 = AppEnum.InputOption4X3Y_SSDC_3.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.ucControlMode4X3Y_EQR_SSDC.InputOption3 = AppEnum.InputOption4X3Y_SSDC_3.NotUsed;
                        }
                    }
                    else
                    {
                        // Uses the same ...SCLKey caption constant as the SSDC 8X4Y panel.
                        this.ucControlMode4X3Y_EQR_SSDC.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnSCLKey;
                        if (!this.ucControlMode4X3Y_EQR_SSDC.EnumInputOption3.Equals(typeof(AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode)))
                        {
                            this.ucControlMode4X3Y_EQR_SSDC.EnumInputOption3 = typeof(AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlMode4X3Y_EQR_SSDC.InputOption3 = AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlMode4X3Y_EQR_SSDC.InputOption3 = AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode())
                            {
                                this.ucControlMode4X3Y_EQR_SSDC.InputOption3 = AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlMode4X3Y_EQR_SSDC.InputOption3 = AppEnum.InputOption4X3Y_SSDC_3_ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }

                }
                #endregion
                #region IOSettings8X4Y_TSMX_Visible
                else if (globalUcVisibleSetting.IOSettings8X4Y_TSMX_Visible)
                {
                    // The TSMX 8X4Y panel uses input 3 with InputOption8X4Y_TSMX_3 enums.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_IOSettings8X4Y_TSMX.EnumInputOption3.Equals(typeof(AppEnum.InputOption8X4Y_TSMX_3)))
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_TSMX.EnumInputOption3 = typeof(AppEnum.InputOption8X4Y_TSMX_3);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3 = AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3 = AppEnum.InputOption8X4Y_TSMX_3.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3 = AppEnum.InputOption8X4Y_TSMX_3.NotUsed;
                        }
                    }
                    else
                    {
                        this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnSCL;
                        if (!this.ucControlModeSCL_IOSettings8X4Y_TSMX.EnumInputOption3.Equals(typeof(AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode)))
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_TSMX.EnumInputOption3 = typeof(AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3 = AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3 = AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode.ServoOnWhenClosed;
                        }
                        else
                        {
                            // Servo values 1 and 2 are handled above. The operation mode then
                            // picks between NotUsedServoOn and NotUsedServoOff.
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3 = AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3 = AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOff;
                            }
                            else
                            {
                                // Unlike the SSDC branches, any other operation mode ends here as
                                // NotUsedServoOn.
                                this.ucControlModeSCL_IOSettings8X4Y_TSMX.InputOption3 = AppEnum.InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOn;
                            }
                        }
                    }

                }
                #endregion
                #region IOSettings8X4Y_ForNewTXM34_Visible
                else if (globalUcVisibleSetting.IOSettings8X4Y_ForNewTXM34_Visible)
                {
                    // The ucControlModeSCL_IOSettings8X4Y_ForNewTXM34 control is filled with the
                    // InputOption5X3Y_ForNewTXM34_3 enums on input 3.
                    if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram)
                    {
                        this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOn;
                        if (!this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.EnumInputOption3.Equals(typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3)))
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.EnumInputOption3 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3.NotUsed;
                        }
                    }
                    else
                    {
                        // The SCL caption here is the servo-on or alarm-reset-closing constant,
                        // and the enum holds both servo and alarm reset members.
                        this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3Name = MultiLanguageConstantsExtension.ServoOnXIsOpenWhenPowerOnOrAlarmResetClosingSCL;
                        if (!this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.EnumInputOption3.Equals(typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode)))
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.EnumInputOption3 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode);
                        }
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ServoOnWhenClosed;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                        {
                            // As in the 3X1Y branch, ALARM_RESET is only used when SERVO_ENABLE is
                            // neither 1 nor 2.
                            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ResetAlarmClosing;
                        }
                        else if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 2)
                        {
                            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.ResetAlarmOpening;
                        }
                        else
                        {
                            // With all four servo and alarm reset values unmatched, only the
                            // 2/RSDModelAndCAN and 5/HSD modes set a value. Any other mode leaves
                            // input 3 unchanged.
                            if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 2 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.RSDModelAndCAN.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.NotUsedServoOn;
                            }
                            else if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.HSD.GetHashCode())
                            {
                                this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34.InputOption3 = AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }
                }
                #endregion
                #region IOSettings8X4Y_SSDC_SimpleIOVisible
                else if (globalUcVisibleSetting.IOSettings8X4Y_SSDC_SimpleIOVisible)
                {
                }
                #endregion
                // This runs after whichever branch matched, including the two empty ones, and
                // reapplies the language helper to the whole control mode tab. The caption values
                // assigned above are shown through it.
                AppSettings.GlobalLanguageHelper.SetLanguage(tabPage_ControlMode);
            }

            #region ShowAndSavePowerOnExecuteQProgram

            // The checkbox and AppSettings are only written when they disagree with the option, so
            // a change that already matches the checkbox causes no extra writes or events.
            if (ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram != chk_PowerOnExecuteQProgram.Checked)
            {
                // The previous flag value is saved rather than assuming false. If this runs while
                // the flag is already true, the outer state is restored as it was.
                bool bTmpIsInControlMode = bIsInControlMode;
                // While true, setting Checked below can raise change events. Any handler that
                // tests bIsInControlMode, this one included, returns at once instead of recursing.
                bIsInControlMode = true;





                // In the chained assignment, the option's value is written to Checked, and the
                // same value is stored in AppSettings.PowerupAutoExecuteQProgram. For example,
                // turning the option off sets both to false.
                AppSettings.PowerupAutoExecuteQProgram = chk_PowerOnExecuteQProgram.Checked = ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram;


                // The flag is restored only after both writes have finished.
                bIsInControlMode = bTmpIsInControlMode;
            }

            #endregion

            #region ControlControlMode_SCL Control Background Color

            // Marks that the option's colour is being changed, for the length of the colour step
            // only.
            bIsControlChanging = true;

            // bMotorEnable is true when the selected axis's operation mode equals the network code
            // chosen below.
            bool bMotorEnable;

            // With Modbus checked, the code compared depends on the layout. The R-drive 3X2Y
            // four-axis layout uses Net, and every other layout uses EtherCAT. With Modbus
            // unchecked, Net is used.
            if (chk_UseModbus.Checked)
            {
                // Same pair of conditions as the 3X2Y four-axis branch of the layout chain above.
                if (globalUcVisibleSetting.IOSettings3X2Y_STF4AxisVisible && AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    // AxisInfoListOriginal is indexed with CurrentSelectAxis - 1, so axis numbers
                    // start at 1. Axis 1 reads element 0, and an axis number of 0 would give index
                    // -1, which is out of range. This step reads the original axis data, not
                    // CurrentAxisUIData.
                    bMotorEnable = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis-1].OneAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.Net.GetHashCode();
                }
                else
                {
                    // Example: with Modbus checked, a non-R-drive layout, and an original
                    // OPERATION_MODE equal to the EtherCAT code, bMotorEnable is true.
                    bMotorEnable = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.EtherCAT.GetHashCode();

                }

            }
            else
            {
                // Without Modbus, only the Net code counts. An axis in EtherCAT mode gives false
                // here.
                bMotorEnable = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.OPERATION_MODE.Value == AppEnum.OperationMode.Net.GetHashCode();
            }

            // The current option state is read once after all updates and passed into the colour
            // call.
            bool IAutoExecuteQProgram = this.ucControlModeSCL_AutoExecuteQProgram.AutoExecuteQProgram;


            // The option's back colour target is passed together with its state, bMotorEnable, the
            // three sync values from AppSettings, and Transparent as the last colour. The helper
            // uses these to decide how the option is coloured.
            DataSyncHelper.SetControlDataSyncColor(this.ucControlModeSCL_AutoExecuteQProgram.IAutoExecuteQProgramBackColor, IAutoExecuteQProgram, bMotorEnable, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.Transparent);


            // Cleared right after the colour call, so the flag only covers the colour update.
            bIsControlChanging = false;
            #endregion
        }
        
        #endregion

        #region Fields

        /// <summary>
        /// Set while the control mode page is filled from code, so its change handler returns.
        /// </summary>
        private bool bIsInControlMode;

        /// <summary>
        /// Set while the auto-execute option is being coloured.
        /// </summary>
        private bool bIsControlChanging;

        /// <summary>
        /// Tells which input and output panels the drive model uses.
        /// </summary>
        private InputOutputControlHelper globalUcVisibleSetting => ioLayoutHelper;

        #endregion
    }
}
