/*
 * Copies drive configuration values from an OtherConfigDataInfo into the input-function selections
 * of four IO settings objects on the main form. Each method first fills inputs 3 and 4 from
 * DEFINE_LIMITS, using whichever enum type input 3 currently holds. Most then fill inputs 5, 7 and
 * 8 by the form's WorkMode, the drive model's USB support and the SCL control mode's Q program
 * setting. A caller must set the input 3 enum type, WorkMode and the SCL control mode before
 * calling, because each method reads them rather than setting them.
 */
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using System;
using System.Resources;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗体类
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The SCL control mode panel, whose Q program option changes the input choices.
        /// </summary>
        private ControlModeSCL cmbControlModeSCL => qVUWfjF3s4;

        /// <summary>
        /// Fills inputs 3, 4, 5, 7 and 8 of ioSettings8X4Y_SS_1. Only the EtherCat branch checks
        /// whether the selected drive model supports USB, and this choice decides which of two
        /// emergency stop fields is read.
        /// </summary>
        protected void DisplayInputOption5X2Y_STF_34578(OtherConfigDataInfo otherConfigDataInfo)
        {
            // Input 3's current enum type decides how DEFINE_LIMITS is read. If it is neither of
            // the two types tested here, inputs 3 and 4 keep their current values.
            if (this.ioSettings8X4Y_SS_1.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                // The range check only looks at input 3's enum. A value it does not name, such as
                // an out-of-range code read from the drive, falls back to NotUsed and is never
                // cast into an undefined member.
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettings8X4Y_SS_1.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    // Inputs 3 and 4 get the same number cast to their own enum types. For
                    // example, a DEFINE_LIMITS value of 1 becomes member 1 of both enums.
                    this.ioSettings8X4Y_SS_1.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    // Both inputs are reset together, so they never point at different limit
                    // settings.
                    this.ioSettings8X4Y_SS_1.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                    this.ioSettings8X4Y_SS_1.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                }
            }
            else if (this.ioSettings8X4Y_SS_1.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettings8X4Y_SS_1.InputOption3 = (InputOption8X4Y_STF_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.ioSettings8X4Y_SS_1.InputOption4 = (InputOption8X4Y_STF_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.ioSettings8X4Y_SS_1.InputOption3 = InputOption8X4Y_STF_3.NotUsed;
                    this.ioSettings8X4Y_SS_1.InputOption4 = InputOption8X4Y_STF_4.NotUsed;
                }
            }

            // WorkMode picks the enum family used for inputs 5, 7 and 8. Modes other than EtherCat
            // and SCL are handled by the default branch.
            switch (this.WorkMode)
            {
                case WorkModeForAll.EtherCat:
                    // Drives without USB read EMERGENCY_STOP_MI and put the emergency stop on
                    // input 5. Drives with USB read EMERGENCY_STOP and put it on input 8 instead.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        // Only codes 1 and 2 choose an emergency stop. Any other code, 0 included,
                        // leaves input 5 unused.
                        if (otherConfigDataInfo.EMERGENCY_STOP_MI.Value == 1)
                        {
                            //------------------ 急停（NC）--------屏蔽DSM,FFB,CD--------
                            this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP_MI.Value == 2)
                        {
                            //------------------ 急停（NO）--------屏蔽DSM,FFB,CD--------
                            this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                        }
                        else
                        {
                            // Without an emergency stop code, input 5 is shown as unused in the
                            // EtherCAT emergency stop enum.
                            this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed;
                        }

                        // Input 8 is moved to the EtherCAT enum only when it holds another type. A
                        // choice already made in that enum is kept on repeated calls.
                        if (this.ioSettings8X4Y_SS_1.EnumInputOption8 != typeof(InputOption8X4Y_STF_8ForEtherCAT))
                        {
                            //------------------ Servo DSM/FFB/CD --------------------------
                            this.ioSettings8X4Y_SS_1.EnumInputOption8 = typeof(InputOption8X4Y_STF_8ForEtherCAT);
                            // The type is switched before a value of that type is assigned.
                            // TouchProb is the default only right after the switch.
                            this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT.TouchProb;
                        }
                    }
                    else
                    {
                        // Input 5 has no function here because the emergency stop moves to input 8
                        // in this branch.
                        this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT.NotUsed;
                        // Codes 1, 2, 5, 6, 7 and 8 each map to one emergency stop variant. Any
                        // other code, for example 0, 3 or 4, makes input 8 a touch probe. This
                        // branch assigns the value without changing input 8's enum type.
                        if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                        {
                            //----------------------急停常闭输入-------Error ----------------
                            this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                        {
                            //----------------------急停常开输入-------Error ----------------
                            this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                        {
                            //----------------------急停常闭输入-------Warning ----------------
                            this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                        {
                            //----------------------急停常开输入-------Warning ----------------
                            this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                        {
                            //----------------------急停常闭输入-------None ----------------
                            this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                        }
                        else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                        {
                            //----------------------急停常开输入-------None ----------------
                            this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                        }
                        else
                        {
                            //----------------------DSM,FFB,CD---------------
                            this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                        }
                    }

                    // Both USB branches end here. Input 7 is moved to the EtherCAT enum with
                    // TouchProb as its default, and only when its type differs, so an existing
                    // EtherCAT choice survives.
                    if (this.ioSettings8X4Y_SS_1.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                    {
                        //------------------ Index,DSM,FFB,CD --------------------------
                        this.ioSettings8X4Y_SS_1.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                        this.ioSettings8X4Y_SS_1.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                    }
                    break;

                // SCL mode uses the SCL enums and clears the extended inputs 7 and 8 after input 5
                // is set.
                case WorkModeForAll.SCL:
                    // Input 7 is given its plain enum type first, so the NotUsed value assigned
                    // below matches its type.
                    if (this.ioSettings8X4Y_SS_1.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                    {
                        //----------------- Extend IO NotUsed --------------------------
                        this.ioSettings8X4Y_SS_1.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                        this.ioSettings8X4Y_SS_1.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    }

                    // When the Q program is not run automatically, input 5 uses the SCL-mode enum,
                    // which has extra states tied to the operation mode.
                    if (this.cmbControlModeSCL.AutoExecuteQProgram == false)
                    {
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            //------App计算的数据：DO1+DO2作为ServoOn,NO输入----- Servo Enable/Disable
                            this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            //------App计算的数据：DO1+DO2作为ServoOn, NC输入----- Servo Enable/Disable
                            this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else   // otherConfigDataInfo.SERVO_ENABLE.Value == 0
                        {
                            // With SERVO_ENABLE 0, operation modes 2 and 8 choose NotUsedServoOn
                            // and modes 5 and 10 choose NotUsedServoOff. For any other mode, such
                            // as 7, input 5 keeps its previous value.
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }
                    else
                    {
                        // When the Q program runs automatically, input 5 uses the plain enum. Only
                        // codes 1 and 2 enable it, and every other code means unused.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.ioSettings8X4Y_SS_1.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                        }
                    }

                    // These run on every SCL call, whether or not the type switch above happened,
                    // so inputs 7 and 8 always end as NotUsed in SCL mode.
                    this.ioSettings8X4Y_SS_1.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                    break;

                default:
                    // The raw SERVO_ENABLE code is cast straight to the enum with no range check.
                    // A C# enum cast accepts a number with no named member, so an unknown code
                    // passes through unchanged.
                    this.ioSettings8X4Y_SS_1.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;  // 已经使用随机输入，直接写值
                    this.ioSettings8X4Y_SS_1.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    this.ioSettings8X4Y_SS_1.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                    break;
            }
        }

        /// <summary>
        /// Does the same work as the method above on ioSettings8X4Y_STF_1. Its EtherCat branch does
        /// not check USB support, and in that mode it always reads EMERGENCY_STOP for input 8.
        /// </summary>
        protected void DisplayInputOption5X3Y_STF4Axis_34578(OtherConfigDataInfo otherConfigDataInfo)
        {
            // As above, a DEFINE_LIMITS value that input 3's current enum does not name resets
            // inputs 3 and 4 to NotUsed. An enum type not tested here leaves both inputs
            // untouched.
            if (this.ioSettings8X4Y_STF_1.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettings8X4Y_STF_1.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.ioSettings8X4Y_STF_1.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.ioSettings8X4Y_STF_1.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                    this.ioSettings8X4Y_STF_1.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                }
            }
            else if (this.ioSettings8X4Y_STF_1.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettings8X4Y_STF_1.InputOption3 = (InputOption8X4Y_STF_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.ioSettings8X4Y_STF_1.InputOption4 = (InputOption8X4Y_STF_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.ioSettings8X4Y_STF_1.InputOption3 = InputOption8X4Y_STF_3.NotUsed;
                    this.ioSettings8X4Y_STF_1.InputOption4 = InputOption8X4Y_STF_4.NotUsed;
                }
            }

            switch (this.WorkMode)
            {
                case WorkModeForAll.EtherCat:
                    // Input 5 is always unused under EtherCat here, because the emergency stop
                    // always sits on input 8.
                    this.ioSettings8X4Y_STF_1.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT.NotUsed;
                    if (otherConfigDataInfo.EMERGENCY_STOP.Value == 1)
                    {
                        //----------------------急停常闭输入-------Error ----------------
                        this.ioSettings8X4Y_STF_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosed;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 2)
                    {
                        //----------------------急停常开输入-------Error ----------------
                        this.ioSettings8X4Y_STF_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpen;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 5)
                    {
                        //----------------------急停常闭输入-------Warning -----------------
                        this.ioSettings8X4Y_STF_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedWarning;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 6)
                    {
                        //----------------------急停常开输入-------Warning ----------------
                        this.ioSettings8X4Y_STF_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenWarning;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 7)
                    {
                        //----------------------急停常闭输入-------None ----------------
                        this.ioSettings8X4Y_STF_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenClosedNoAlarm;
                    }
                    else if (otherConfigDataInfo.EMERGENCY_STOP.Value == 8)
                    {
                        //----------------------急停常开输入-------None ----------------
                        this.ioSettings8X4Y_STF_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.EmgStopWhenOpenNoAlarm;
                    }
                    else
                    {
                     //----------------------DSM,FFB,CD---------------
                        this.ioSettings8X4Y_STF_1.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                    }

                    // Input 7 is reset to TouchProb only when its type changes, so a choice the
                    // user made in the EtherCAT enum is kept.
                    if (this.ioSettings8X4Y_STF_1.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                    {
                        //------------------ Index,DSM,FFB,CD --------------------------
                        this.ioSettings8X4Y_STF_1.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                        this.ioSettings8X4Y_STF_1.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                    }
                    break;

                case WorkModeForAll.SCL:
                    // Input 7 is switched back to the plain enum before SCL values are written to
                    // it.
                    if (this.ioSettings8X4Y_STF_1.EnumInputOption7 != typeof(InputOption8X4Y_STF_7))
                    {
                        //----------------- Extend IO NotUsed --------------------------
                        this.ioSettings8X4Y_STF_1.EnumInputOption7 = typeof(InputOption8X4Y_STF_7);
                        this.ioSettings8X4Y_STF_1.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    }

                    // Input 5 follows the same rules as the first method: the SCL-mode enum
                    // without an automatic Q program, and the plain enum with one.
                    if (this.cmbControlModeSCL.AutoExecuteQProgram == false)
                    {
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            //------App计算的数据：DO1+DO2作为ServoOn,NO输入----- Servo Enable/Disable
                            this.ioSettings8X4Y_STF_1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            //------App计算的数据：DO1+DO2作为ServoOn, NC输入----- Servo Enable/Disable
                            this.ioSettings8X4Y_STF_1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                        }
                        else   // otherConfigDataInfo.SERVO_ENABLE.Value == 0
                        {
                            // Only operation modes 2, 8, 5 and 10 set input 5 when SERVO_ENABLE is
                            // 0. Any other mode leaves input 5 unchanged.
                            if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                            {
                                this.ioSettings8X4Y_STF_1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                            {
                                this.ioSettings8X4Y_STF_1.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                            }
                        }
                    }
                    else
                    {
                        // SERVO_ENABLE 1 maps to ServoOnWhenOpen and 2 to ServoOnWhenClosed. Every
                        // other code means unused.
                        if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            this.ioSettings8X4Y_STF_1.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenOpen;
                        }
                        else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                        {
                            this.ioSettings8X4Y_STF_1.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenClosed;
                        }
                        else
                        {
                            this.ioSettings8X4Y_STF_1.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                        }
                    }

                    // Inputs 7 and 8 are cleared on every SCL call.
                    this.ioSettings8X4Y_STF_1.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    this.ioSettings8X4Y_STF_1.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                    break;

                default:
                    // Passes the stored SERVO_ENABLE number through without validation, as in the
                    // first method.
                    this.ioSettings8X4Y_STF_1.InputOption5 = (InputOption8X4Y_SS_5)otherConfigDataInfo.SERVO_ENABLE.Value;  // 已经使用随机输入，直接写值
                    this.ioSettings8X4Y_STF_1.InputOption7 = InputOption8X4Y_STF_7.NotUsed;
                    this.ioSettings8X4Y_STF_1.InputOption8 = InputOption8X4Y_STF_8.NotUsed;
                    break;
            }
        }

        /// <summary>
        /// Fills inputs 3, 4, 5 and 7 of ioSettings8X4Y_STF_12 and never touches input 8. Input 3
        /// is updated only when it already uses the DL40 enum.
        /// </summary>
        protected void DisplayInputOption3X2Y_STF4Axis(OtherConfigDataInfo otherConfigDataInfo)
        {
            // No branch handles the plain input 3 enum, so with that type inputs 3 and 4 keep
            // their current values.
            if (this.ioSettings8X4Y_STF_12.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettings8X4Y_STF_12.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.ioSettings8X4Y_STF_12.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.ioSettings8X4Y_STF_12.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                    this.ioSettings8X4Y_STF_12.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                }
            }

            switch (this.WorkMode)
            {
                case WorkModeForAll.EtherCat:
                    // In EtherCat mode, input 7 is moved to the EtherCAT enum with TouchProb only
                    // when its type differs.
                    if (this.ioSettings8X4Y_STF_12.EnumInputOption7 != typeof(InputOption8X4Y_STF_7ForEtherCAT))
                    {
                        //------------------ Index,DSM,FFB,CD --------------------------
                        this.ioSettings8X4Y_STF_12.EnumInputOption7 = typeof(InputOption8X4Y_STF_7ForEtherCAT);
                        this.ioSettings8X4Y_STF_12.InputOption7 = InputOption8X4Y_STF_7ForEtherCAT.TouchProb;
                    }

                    // Input 5 is cleared to null in EtherCat mode, not set to a NotUsed member.
                    this.ioSettings8X4Y_STF_12.InputOption5 = null;
                    break;

                // Every mode other than EtherCat, SCL included, takes this branch. Input 7 is left
                // as it is here.
                default:
                    // When input 5 has no enum type, for example after an earlier clear to null,
                    // nothing is written. This keeps a typed value from being assigned to an input
                    // without a type.
                    if (this.ioSettings8X4Y_STF_12.EnumInputOption5 == null)
                    {
                    }
                    else
                    {
                        // As in the other methods, the Q program setting chooses between the
                        // SCL-mode enum and the plain enum for input 5.
                        if (this.cmbControlModeSCL.AutoExecuteQProgram == false)
                        {
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                //------App计算的数据：DO1+DO2作为ServoOn,NO输入----- Servo Enable/Disable
                                this.ioSettings8X4Y_STF_12.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                //------App计算的数据：DO1+DO2作为ServoOn, NC输入----- Servo Enable/Disable
                                this.ioSettings8X4Y_STF_12.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed;
                            }
                            else   // otherConfigDataInfo.SERVO_ENABLE.Value == 0
                            {
                                // Unlike the other two methods, an operation mode other than 2, 5,
                                // 8 or 10 still sets input 5. For example, mode 7 with
                                // SERVO_ENABLE 0 gives NotUsedServoOn.
                                if (otherConfigDataInfo.OPERATION_MODE.Value == 2 || otherConfigDataInfo.OPERATION_MODE.Value == 8)
                                {
                                    this.ioSettings8X4Y_STF_12.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                                }
                                else if (otherConfigDataInfo.OPERATION_MODE.Value == 5 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                                {
                                    this.ioSettings8X4Y_STF_12.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff;
                                }
                                else
                                {
                                    this.ioSettings8X4Y_STF_12.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;
                                }
                            }
                        }
                        else
                        {
                            // With an automatic Q program, only SERVO_ENABLE 1 or 2 gives input 5
                            // a servo-on function.
                            if (otherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                this.ioSettings8X4Y_STF_12.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenOpen;
                            }
                            else if (otherConfigDataInfo.SERVO_ENABLE.Value == 2)
                            {
                                this.ioSettings8X4Y_STF_12.InputOption5 = InputOption8X4Y_STF_5.ServoOnWhenClosed;
                            }
                            else
                            {
                                this.ioSettings8X4Y_STF_12.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills only inputs 3 and 4 of ioSettings8X4Y_STF_34 from DEFINE_LIMITS, with no
        /// dependence on WorkMode.
        /// </summary>
        protected void DisplayInputOption8X4Y_STF_34(OtherConfigDataInfo otherConfigDataInfo)
        {
            // The DL40 enum is tested first. A DEFINE_LIMITS value it names is cast into both
            // inputs, and any other value clears both to NotUsed.
            if (this.ioSettings8X4Y_STF_34.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
            {
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3_WithDL40), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettings8X4Y_STF_34.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.ioSettings8X4Y_STF_34.InputOption4 = (InputOption8X4Y_STF_4_WithDL40)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.ioSettings8X4Y_STF_34.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                    this.ioSettings8X4Y_STF_34.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                }
            }
            else if (this.ioSettings8X4Y_STF_34.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
            {
                // The plain enum follows the same rule. With any other enum type on input 3,
                // neither input changes.
                if (Enum.IsDefined(typeof(InputOption8X4Y_STF_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    this.ioSettings8X4Y_STF_34.InputOption3 = (InputOption8X4Y_STF_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    this.ioSettings8X4Y_STF_34.InputOption4 = (InputOption8X4Y_STF_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    this.ioSettings8X4Y_STF_34.InputOption3 = InputOption8X4Y_STF_3.NotUsed;
                    this.ioSettings8X4Y_STF_34.InputOption4 = InputOption8X4Y_STF_4.NotUsed;
                }
            }
        }
    }
}
