/*
 * Maps stored drive configuration values from an OtherConfigDataInfo onto the input-option
 * selections of several I/O editing objects (UqBp4w8jOr, rZMhQ1203v, PCUP71Lj73, HMdPqftgKf), with
 * one method per input or group of inputs. For each input, an editor has two properties:
 * EnumInputOptionN holds the enum type its choice list uses, and InputOptionN holds the chosen
 * value. The methods either check that type or switch it, and only then assign a value of that
 * type. The values come from configuration fields such as DEFINE_LIMITS, SERVO_ENABLE,
 * ALARM_RESET, EMERGENCY_STOP and OPERATION_MODE. Which enum is used depends on the form's
 * WorkMode, on whether the selected drive model is EtherCAT, and on the Q-program auto-execute
 * flag. The TSMX methods also skip an input unless driveInputNumbers has a non-zero entry for it.
 */
using System;

using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using C1.Win.C1FlexGrid;
using ELLATRO.Comm;
using ELLATRO.WinControl;
using ZedGraph;
using ELLATRO.Globalization;
using ELLATRO.CRC;
using log4net;
using ELLATRO.Utility;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Puts inputs 1 and 2 of UqBp4w8jOr on the TSMX enum types, then clears both to NotUsed.
        /// The stored configuration is never read here, so every call overwrites whatever was shown
        /// before.
        /// </summary>
        protected void DisplayInputOption8X4Y_TSMX_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The type is compared first and only replaced when it differs. Either way, it is in
            // place before the NotUsed values below are assigned, so each value belongs to the
            // type the editor then holds.
            if (UqBp4w8jOr.EnumInputOption1 != typeof(InputOption8X4Y_TSMX_1))
            {
                UqBp4w8jOr.EnumInputOption1 = typeof(InputOption8X4Y_TSMX_1);
            }

            if (UqBp4w8jOr.EnumInputOption2 != typeof(InputOption8X4Y_TSMX_2))
            {
                UqBp4w8jOr.EnumInputOption2 = typeof(InputOption8X4Y_TSMX_2);
            }

            UqBp4w8jOr.InputOption1 = InputOption8X4Y_TSMX_1.NotUsed;
            UqBp4w8jOr.InputOption2 = InputOption8X4Y_TSMX_2.NotUsed;
        }
        /// <summary>
        /// Fills inputs 3 and 4 from the stored settings. Each group is skipped unless driveInputNumbers
        /// is long enough and its entry for that input is non-zero.
        /// </summary>
        protected void DisplayInputOption8X4Y_TSMX_34(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The work mode is read once, so the SCL and Velocity branches below compare against
            // the same value.
            WorkModeForAll workMode = this.WorkMode;

            #region OperationMode
            // Count > 2 guards index 2, the entry for input 3. With fewer entries, or a zero
            // entry, inputs 3 and 4 keep their current values in this region.
            if (driveInputNumbers.Count > 2)
            {
                if (driveInputNumbers[2] != 0)
                {
                    // EtherCAT models take inputs 3 and 4 together from DEFINE_LIMITS. Only the
                    // input 3 EC enum is checked with IsDefined, and the same integer is then cast
                    // into the input 4 EC enum as well. A number with no member in the input 3
                    // enum sends both inputs to NotUsed.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        if (Enum.IsDefined(typeof(InputOption8X4Y_TSMX_3_EC), otherConfigDataInfo.DEFINE_LIMITS.Value))
                        {
                            UqBp4w8jOr.InputOption3 = (InputOption8X4Y_TSMX_3_EC)otherConfigDataInfo.DEFINE_LIMITS.Value;
                            UqBp4w8jOr.InputOption4 = (InputOption8X4Y_TSMX_4_EC)otherConfigDataInfo.DEFINE_LIMITS.Value;
                        }
                        else
                        {
                            UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3_EC.NotUsed;
                            UqBp4w8jOr.InputOption4 = InputOption8X4Y_TSMX_4_EC.NotUsed;
                        }
                    }
                    else
                    {
                        // For non-EtherCAT models only input 3 is set in this region, and the enum
                        // used for it depends on the work mode.
                        if (workMode == WorkModeForAll.SCL)
                        {
                            // With auto-execute off, the SCL-mode enum is used. SERVO_ENABLE 1
                            // selects ServoOnWhenOpen and 2 selects ServoOnWhenClosed. Any other
                            // value falls back to OPERATION_MODE: 2 or 8 gives NotUsedServoOn, and
                            // 5 or 10 gives NotUsedServoOff. For example, SERVO_ENABLE 0 with
                            // OPERATION_MODE 8 yields NotUsedServoOn, while OPERATION_MODE 3
                            // leaves InputOption3 as it was.
                            if (qVUWfjF3s4.AutoExecuteQProgram == false)
                            {
                                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                                {
                                    UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3_ForSCLMode.ServoOnWhenOpen;
                                }
                                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                                {
                                    UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3_ForSCLMode.ServoOnWhenClosed;
                                }
                                else
                                {
                                    if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                                    {
                                        UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOn;
                                    }
                                    else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                                    {
                                        UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOff;
                                    }
                                }
                            }
                            else
                            {
                                // With auto-execute on, the plain TSMX_3 enum is used instead, and
                                // any SERVO_ENABLE value other than 1 or 2 maps to NotUsed;
                                // OPERATION_MODE is not consulted.
                                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                                {
                                    UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3.ServoOnWhenOpen;
                                }
                                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                                {
                                    UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3.ServoOnWhenClosed;
                                }
                                else
                                {
                                    UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3.NotUsed;
                                }
                            }
                        }
                        else if (workMode == WorkModeForAll.Velocity)
                        {
                            // Velocity mode tests 2 before 1, but the mapping is the same: 1 is
                            // open and 2 is closed. When SERVO_ENABLE is neither, TwoSpeeds_YN
                            // chooses between ChangeSpeedTo and NotUsed.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3_ForVelocityMode.ServoOnWhenClosed;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3_ForVelocityMode.ServoOnWhenOpen;
                            }
                            else
                            {
                                if (otherConfigDataInfo.TwoSpeeds_YN)
                                {
                                    UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3_ForVelocityMode.ChangeSpeedTo;
                                }
                                else
                                {
                                    UqBp4w8jOr.InputOption3 = InputOption8X4Y_TSMX_3_ForVelocityMode.NotUsed;
                                }
                            }
                        }
                        else
                        {
                            // In any other work mode, the raw SERVO_ENABLE number is cast directly
                            // into InputOption8X4Y_TSMX_3, with no membership check.
                            UqBp4w8jOr.InputOption3 = (InputOption8X4Y_TSMX_3)otherConfigDataInfo.SERVO_ENABLE.Value;
                        }
                    }
                }

                
            }
            #endregion

            #region ServoEnable
            // Count > 3 guards index 3, the entry for input 4.
            if (driveInputNumbers.Count > 3)
            {
                if (driveInputNumbers[3] != 0)
                {
                    // For EtherCAT models, input 4 is only ever set together with input 3 in the
                    // region above.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        //EC版本的不需要这个了
                    }
                    else
                    {
                        // ALARM_RESET is cast into input 4 only while the editor uses the standard
                        // TSMX_4 enum. If any other type is active, InputOption4 is left
                        // untouched.
                        if (UqBp4w8jOr.EnumInputOption4 == typeof(InputOption8X4Y_TSMX_4))
                        {
                            UqBp4w8jOr.InputOption4 =
                                (InputOption8X4Y_TSMX_4)otherConfigDataInfo.ALARM_RESET.Value;
                        }
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Resets inputs 5 and 6 to NotUsed, but only when their entries in driveInputNumbers are non-zero
        /// and the standard list types are active.
        /// </summary>
        protected void DisplayInputOption8X4Y_TSMX_56(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll workMode = this.WorkMode;

            #region InputOption5
            // Count > 4 guards index 4, the entry for input 5. The configuration object is not
            // read for inputs 5 or 6; only a reset to NotUsed can happen here.
            if (driveInputNumbers.Count > 4)
            {
                if (driveInputNumbers[4] != 0)
                {
                    if (UqBp4w8jOr.EnumInputOption5 == typeof(InputOption8X4Y_TSMX_5))
                    {
                        UqBp4w8jOr.InputOption5 = InputOption8X4Y_TSMX_5.NotUsed;
                    }
                }
            }
            #endregion

            #region InputOption6
            // Count > 5 guards index 5, the entry for input 6. This check is independent of the
            // input 5 check, so input 6 can be reset while input 5 is skipped.
            if (driveInputNumbers.Count > 5)
            {
                if (driveInputNumbers[5] != 0)
                {
                    if (UqBp4w8jOr.EnumInputOption6 == typeof(InputOption8X4Y_TSMX_6))
                    {
                        UqBp4w8jOr.InputOption6 = InputOption8X4Y_TSMX_6.NotUsed;
                    }
                }
            }
            #endregion

        }
        /// <summary>
        /// Inputs 7 and 8 are handled as a pair. Both entries in driveInputNumbers must be non-zero, and
        /// Count &gt; 7 guards index 7.
        /// </summary>
        protected void DisplayInputOption8X4Y_TSMX_78(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll workMode = this.WorkMode;
            #region
            if (driveInputNumbers.Count > 7)
            {
                // If the entry for either input 7 or input 8 is zero, neither input is touched.
                if (driveInputNumbers[6] != 0 && driveInputNumbers[7] != 0)
                {
                    // On EtherCAT models, input 7 becomes TouchProb whatever the configuration
                    // holds, and input 8 is cast from EMERGENCY_STOP. Each assignment needs the
                    // editor to already use the matching EC enum type, and the two types are
                    // checked separately.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        if (UqBp4w8jOr.EnumInputOption7 == typeof(InputOption8X4Y_TSMX_7_EC))
                        {
                            //该选项没有设置枚举可选。
                            UqBp4w8jOr.InputOption7 = InputOption8X4Y_TSMX_7_EC.TouchProb;
                        }

                        if (UqBp4w8jOr.EnumInputOption8 == typeof(InputOption8X4Y_TSMX_8_EC))
                        {
                            UqBp4w8jOr.InputOption8 =
                                (InputOption8X4Y_TSMX_8_EC)otherConfigDataInfo.EMERGENCY_STOP.Value;
                        }
                    }
                    else
                    {
                        // Non-EtherCAT models derive both 7 and 8 from DEFINE_LIMITS, in the same
                        // way as inputs 3 and 4 in the EtherCAT branch of
                        // DisplayInputOption8X4Y_TSMX_34. The pair is written only when input 7 is
                        // on the standard type; the type of input 8 is not compared.
                        if (UqBp4w8jOr.EnumInputOption7 == typeof(InputOption8X4Y_TSMX_7))
                        {
                            if (Enum.IsDefined(typeof(InputOption8X4Y_TSMX_7), otherConfigDataInfo.DEFINE_LIMITS.Value))
                            {
                                UqBp4w8jOr.InputOption7 =
                                    (InputOption8X4Y_TSMX_7)otherConfigDataInfo.DEFINE_LIMITS.Value;
                                UqBp4w8jOr.InputOption8 =
                                    (InputOption8X4Y_TSMX_8)otherConfigDataInfo.DEFINE_LIMITS.Value;
                            }
                            else
                            {
                                UqBp4w8jOr.InputOption7 = InputOption8X4Y_TSMX_7.NotUsed;
                                UqBp4w8jOr.InputOption8 = InputOption8X4Y_TSMX_8.NotUsed;
                            }
                        }
                    }
                }
            }
            #endregion
        }

        protected void DisplayInputOption8X4Y_SSDC_SimpleIO_12(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll workMode = this.WorkMode;
        }
        /// <summary>
        /// Mirrors DisplayInputOption8X4Y_TSMX_Normal12 for rZMhQ1203v and the SSDC enums. The
        /// types for inputs 1 and 2 are forced, and then both values are cleared to NotUsed on
        /// every call.
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC_SimpleIO_Normal12(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (rZMhQ1203v.EnumInputOption1 != typeof(InputOption8X4Y_SSDC_1))
            {
                rZMhQ1203v.EnumInputOption1 = typeof(InputOption8X4Y_SSDC_1);
            }

            if (rZMhQ1203v.EnumInputOption2 != typeof(InputOption8X4Y_SSDC_2))
            {
                rZMhQ1203v.EnumInputOption2 = typeof(InputOption8X4Y_SSDC_2);
            }

            rZMhQ1203v.InputOption1 = InputOption8X4Y_SSDC_1.NotUsed;
            rZMhQ1203v.InputOption2 = InputOption8X4Y_SSDC_2.NotUsed;
        }
        /// <summary>
        /// Inputs 3 and 4 of rZMhQ1203v share DEFINE_LIMITS. The enum pair used follows the type
        /// already on input 3, with WithDL40 tested first. If input 3 has neither type, nothing
        /// changes. There is no driveInputNumbers gate here, unlike the TSMX methods.
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC_SimpleIO_34(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (rZMhQ1203v.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_SSDC_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    rZMhQ1203v.InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    rZMhQ1203v.InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    rZMhQ1203v.InputOption3 = InputOption8X4Y_SSDC_3_WithDL40.NotUsed;
                    rZMhQ1203v.InputOption4 = InputOption8X4Y_SSDC_4_WithDL40.NotUsed;
                }
            }
            else if (rZMhQ1203v.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3))
            {
                // The standard SSDC pair follows the same rule as the DL40 pair: a DEFINE_LIMITS
                // value defined in InputOption8X4Y_SSDC_3 is cast into both inputs, and any other
                // value sends both to NotUsed.
                if (Enum.IsDefined(typeof(InputOption8X4Y_SSDC_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    rZMhQ1203v.InputOption3 = (InputOption8X4Y_SSDC_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    rZMhQ1203v.InputOption4 = (InputOption8X4Y_SSDC_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    rZMhQ1203v.InputOption3 = InputOption8X4Y_SSDC_3.NotUsed;
                    rZMhQ1203v.InputOption4 = InputOption8X4Y_SSDC_4.NotUsed;
                }
            }
        }
        protected void DisplayInputOption8X4Y_SSDC_SimpleIO_56(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll workMode = this.WorkMode;
        }
        /// <summary>
        /// The type of input 7 follows the work mode: EtherCat selects the EtherCAT enum with
        /// TouchProb, and every other mode selects the standard enum with NotUsed. The value is
        /// reset only when the type actually changes, so a choice made while the mode stays the
        /// same survives repeated calls.
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDC_SimpleIO_78(OtherConfigDataInfo otherConfigDataInfo)
        {
            WorkModeForAll workMode = this.WorkMode;
            if (workMode == WorkModeForAll.EtherCat)
            {
                if (rZMhQ1203v.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    rZMhQ1203v.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7_ForEtherCAT);
                    rZMhQ1203v.InputOption7 = InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
                }
            }
            else
            {
                if (rZMhQ1203v.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7))
                {
                    rZMhQ1203v.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7);
                    rZMhQ1203v.InputOption7 = InputOption8X4Y_SSDC_7.NotUsed;
                }
            }
        
        }

        /// <summary>
        /// Combines the input 3/4 logic and the input 7 logic of the SSDC SimpleIO methods, applied
        /// to PCUP71Lj73. Only the WithDL40 type is handled for inputs 3 and 4; an editor on any
        /// other type keeps its values.
        /// </summary>
        protected void DisplayInputOption8X4Y_SSDCNano_IO_347(OtherConfigDataInfo otherConfigDataInfo)
        {
                if (PCUP71Lj73.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                {
                    if (Enum.IsDefined(typeof(InputOption8X4Y_SSDC_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                    {
                        PCUP71Lj73.InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                        PCUP71Lj73.InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    }
                    else
                    {
                        PCUP71Lj73.InputOption3 = InputOption8X4Y_SSDC_3_WithDL40.NotUsed;
                        PCUP71Lj73.InputOption4 = InputOption8X4Y_SSDC_4_WithDL40.NotUsed;
                    }
                }

            // Input 7 follows the same rule as in DisplayInputOption8X4Y_SSDC_SimpleIO_78: the
            // default is written only when the type switches.
            WorkModeForAll workMode = this.WorkMode;
            if (workMode == WorkModeForAll.EtherCat)
            {
                if (PCUP71Lj73.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    PCUP71Lj73.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7_ForEtherCAT);
                    PCUP71Lj73.InputOption7 = InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
                }
            }
            else
            {
                if (PCUP71Lj73.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7))
                {
                    PCUP71Lj73.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7);
                    PCUP71Lj73.InputOption7 = InputOption8X4Y_SSDC_7.NotUsed;
                }
            }
            
        }
        /// <summary>
        /// Sets inputs 1, 2 and 5 of HMdPqftgKf for the Position and SCL work modes. Any other mode
        /// leaves the editor unchanged.
        /// </summary>
        protected void DisplayInputOption3X1Y_STF_6X_SX(OtherConfigDataInfo otherConfigDataInfo)
        {
            #region 参数判断
            // A null configuration returns before anything is read or written, so the editor keeps
            // its previous state.
            if (otherConfigDataInfo == null)
            {
                return;
            }
            #endregion

            WorkModeForAll workMode = this.WorkMode;

            // In Position mode, DGKWE7ik8r.PositionControlType decides whether inputs 1 and 2
            // carry pulse signals (Digital) or fall back to the general STF_B lists.
            if (workMode == WorkModeForAll.Position)
            {
                PositionControlType positionControlType =
                    (PositionControlType)this.DGKWE7ik8r.PositionControlType;

                if (positionControlType == PositionControlType.Digital)
                {
                    // Only the low two bits of PulseStepMode select the signal type. For example,
                    // PulseStepMode 6 (binary 110) masks to 2, and every bit above the second is
                    // ignored.
                    DigitalSignalType digitalSignalType = (DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 3);

                    if (digitalSignalType == DigitalSignalType.PulseAndDirection)
                    {
                        // The defaults (Pulse and Direction) are written only when the type
                        // changes, so a user's choice stays while the signal type stays the same.
                        if (HMdPqftgKf.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionPulseDirectionMode))
                        {
                            HMdPqftgKf.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionPulseDirectionMode);
                            HMdPqftgKf.InputOption1 = InputOption3X1Y_1ForPositionPulseDirectionMode.Pulse;
                        }

                        if (HMdPqftgKf.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionPulseDirectionMode))
                        {
                            HMdPqftgKf.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionPulseDirectionMode);
                            HMdPqftgKf.InputOption2 = InputOption3X1Y_2ForPositionPulseDirectionMode.Direction;
                        }

                    }
                    else if (digitalSignalType == DigitalSignalType.CWAndCCW)
                    {
                        // CW/CCW uses its own pair of enums, and on a type change it defaults
                        // input 1 to CWPulse and input 2 to CCWPulse.
                        if (HMdPqftgKf.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionCWCCWMode))
                        {
                            HMdPqftgKf.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionCWCCWMode);
                            HMdPqftgKf.InputOption1 = InputOption3X1Y_1ForPositionCWCCWMode.CWPulse;
                        }

                        if (HMdPqftgKf.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionCWCCWMode))
                        {
                            HMdPqftgKf.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionCWCCWMode);
                            HMdPqftgKf.InputOption2 = InputOption3X1Y_2ForPositionCWCCWMode.CCWPulse;
                        }

                    }
                    else
                    {
                        // Every masked value other than PulseAndDirection or CWAndCCW falls into
                        // this branch, which uses the A/B quadrature enums.
                        if (HMdPqftgKf.EnumInputOption1 != typeof(InputOption3X1Y_1ForPositionABQuadratureMode))
                        {
                            HMdPqftgKf.EnumInputOption1 = typeof(InputOption3X1Y_1ForPositionABQuadratureMode);
                            HMdPqftgKf.InputOption1 = InputOption3X1Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                        }

                        if (HMdPqftgKf.EnumInputOption2 != typeof(InputOption3X1Y_2ForPositionABQuadratureMode))
                        {
                            HMdPqftgKf.EnumInputOption2 = typeof(InputOption3X1Y_2ForPositionABQuadratureMode);
                            HMdPqftgKf.InputOption2 = InputOption3X1Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                        }

                    }
                }
                else
                {
                    // Non-digital position control puts inputs 1 and 2 on the STF_B enums,
                    // defaulting them to NotUsed only when the type changes.
                    if (HMdPqftgKf.EnumInputOption1 != typeof(InputOption8X4Y_STF_1_STF_B))
                    {
                        HMdPqftgKf.EnumInputOption1 = typeof(InputOption8X4Y_STF_1_STF_B);
                        HMdPqftgKf.InputOption1 = InputOption8X4Y_STF_1_STF_B.NotUsed;
                    }

                    if (HMdPqftgKf.EnumInputOption2 != typeof(InputOption8X4Y_STF_2_STF_B))
                    {
                        HMdPqftgKf.EnumInputOption2 = typeof(InputOption8X4Y_STF_2_STF_B);
                        HMdPqftgKf.InputOption2 = InputOption8X4Y_STF_2_STF_B.NotUsed;
                    }
                }

                InputOption8X4Y_STF_5 tempValue5 = (InputOption8X4Y_STF_5)otherConfigDataInfo.SERVO_ENABLE.Value;
                // Input 5 is rewritten on every call: SERVO_ENABLE 1 gives ServoOnWhenOpen, 2
                // gives ServoOnWhenClosed, and any other value gives NotUsed.
                if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                {
                    HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenOpen;
                }
                else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                {
                    HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenClosed;
                }
                else
                {
                    HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                }
            }
            else if (workMode == WorkModeForAll.SCL)
            {
                // In SCL mode, inputs 1 and 2 are forced to the STF_B types and cleared to NotUsed
                // on every call, not only when the type changes as in Position mode.
                if (HMdPqftgKf.EnumInputOption1 != typeof(InputOption8X4Y_STF_1_STF_B))
                {
                    HMdPqftgKf.EnumInputOption1 = typeof(InputOption8X4Y_STF_1_STF_B);
                }

                if (HMdPqftgKf.EnumInputOption2 != typeof(InputOption8X4Y_STF_2_STF_B))
                {
                    HMdPqftgKf.EnumInputOption2 = typeof(InputOption8X4Y_STF_2_STF_B);
                }

                HMdPqftgKf.InputOption1 = InputOption8X4Y_STF_1_STF_B.NotUsed;
                HMdPqftgKf.InputOption2 = InputOption8X4Y_STF_2_STF_B.NotUsed;

                // With auto-execute off, input 5 uses the SCL-mode enum and the same SERVO_ENABLE
                // and OPERATION_MODE rules as input 3 in DisplayInputOption8X4Y_TSMX_34. An
                // OPERATION_MODE outside 2, 5, 8 and 10 leaves input 5 unchanged.
                if (workMode == WorkModeForAll.SCL && this.qVUWfjF3s4.AutoExecuteQProgram == false)
                {
                    InputOption8X4Y_STF_5ForSCLMode tempValue5 =
                        (InputOption8X4Y_STF_5ForSCLMode)otherConfigDataInfo.SERVO_ENABLE.Value;
                    if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                    {
                        HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                    }
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    {
                        HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                    }
                    else
                    {
                        if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                        {
                            HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                        }
                        else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                        {
                            HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                        }
                    }
                }
                else
                {
                    // With auto-execute on, input 5 uses the general STF_5 mapping, the same as in
                    // Position mode.
                    InputOption8X4Y_STF_5 tempValue5 = (InputOption8X4Y_STF_5)otherConfigDataInfo.SERVO_ENABLE.Value;
                    if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                    {
                        HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenOpen;
                    }
                    else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    {
                        HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenClosed;
                    }
                    else
                    {
                        HMdPqftgKf.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                    }
                }
            }
        }
    }
}
