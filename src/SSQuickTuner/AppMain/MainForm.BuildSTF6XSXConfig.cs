/*
 * Translates the form's current settings into the numeric field codes of an OtherConfigDataInfo
 * model, so that a configuration built on the STF 6X/SX I/O screens can be saved in another
 * model's format. The single method first refuses a null model or missing option data. It then
 * branches on the form's work mode: Position mode fills control mode, limits, pulse type, analog
 * and servo-enable fields, while SCL mode fills control and operation mode and servo enable.
 * Finally, for every work mode, it fills the output fields. Settings are read from HMdPqftgKf,
 * DGKWE7ik8r and qVUWfjF3s4 and are written into the model passed by reference.
 */
using System;
using System.Resources;
using System.Windows.Forms;

using ELLATRO.Globalization;
using ELLATRO.Comm;
using ELLATRO.Utility;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using log4net;
using ELLATRO.SSQuickTuner.AppMain.UserControls;


namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 应用程序窗体。
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region 由STF6X_SX_IO型号转换为其它型号的配置文件
  
        /// <summary>
        /// 由STF系列IO型号(3X1Y,6X4Y,6X2Y/2X_PN.qpj)转换为其它型号的配置文件信息.
        /// </summary>
        /// <param name="otherConfigDataInfo">STF系列3X1Y,6X4Y,6X2Y/2X_PN.qpj配置文件信息Model</param>
        /// <returns>成功or失败</returns>
        public bool Build3X1Y_STF_6X_SX_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null model gets no fields written and the caller receives false.
            if (otherConfigDataInfo == null)
            {
                return false;
            }

            // Every one of these option types and values must be present, or nothing is written.
            // InputOption5 and OutputOption3 are cast and switched on further down.
            if ((HMdPqftgKf.EnumInputOption1 == null || HMdPqftgKf.InputOption1 == null)
                || (HMdPqftgKf.EnumInputOption2 == null || HMdPqftgKf.InputOption2 == null)
                || (HMdPqftgKf.EnumInputOption5 == null || HMdPqftgKf.InputOption5 == null)
                || (HMdPqftgKf.EnumOutputOption3 == null || HMdPqftgKf.OutputOption3 == null))
            {
                return false;
            }

            //一. 先处理各模式公用部分.
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            
            //二. 再处理每种模式的特殊部分.
            switch (workMode)
            {
                case AppEnum.WorkModeForAll.Position://定位模式
                    {
                        #region Position Command Position

                        // The chosen type is stored as its integer value, and it also selects the
                        // control mode code: Digital gives 7 and any other type gives 22.
                        AppEnum.PositionControlType posiontCmd = (AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType;

                        otherConfigDataInfo.PositionControlType = (int)posiontCmd;

                        if (posiontCmd == AppEnum.PositionControlType.Digital)
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 7;
                        }
                        else
                        {
                            otherConfigDataInfo.CONTROL_MODE.Value = 22;
                        }

                        #endregion Position Command Position

                        #region limits DEFINE_LIMITS

                        // Position mode always writes a limits code of 3, whatever the other
                        // settings are.
                        otherConfigDataInfo.DEFINE_LIMITS.Value = 3;

                        #endregion limits DEFINE_LIMITS

                        #region Pulse and Directon PULSE_TYPE

                        // PULSE_TYPE packs two settings into one number: the signal type sits in
                        // the low part and the direction is added as a multiple of 4. For example,
                        // a signal type of 1 with direction 2 gives 1 + 2 * 4 = 9.
                        otherConfigDataInfo.PULSE_TYPE.Value 
                            = (int)(AppEnum.DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType;
                        // The direction is cast through whichever enum type EnumDirection reports,
                        // and each of the three cases uses the same weight of 4. If the type
                        // matches none of them, PULSE_TYPE keeps only the signal type value.
                        if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInPD))
                        {
                            otherConfigDataInfo.PULSE_TYPE.Value 
                                += (int)(AppEnum.DirectionInPD)this.DGKWE7ik8r.Direction * 4;
                        }
                        else if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInCC))
                        {
                            otherConfigDataInfo.PULSE_TYPE.Value 
                                += (int)(AppEnum.DirectionInCC)this.DGKWE7ik8r.Direction * 4;
                        }
                        else if (this.DGKWE7ik8r.EnumDirection == typeof(AppEnum.DirectionInAB))
                        {
                            otherConfigDataInfo.PULSE_TYPE.Value 
                                += (int)(AppEnum.DirectionInAB)this.DGKWE7ik8r.Direction * 4;
                        }

                        #endregion Pulse and Directon PULSE_TYPE

                        #region Analog

                        // The analog signal type can be held in either of two enum types. If
                        // EnumAnalogSignalType is neither, the model's AnalogSignalType is left as
                        // it was.
                        if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                        {
                            otherConfigDataInfo.AnalogSignalType
                                = (int)(AppEnum.AnalogSignalType)this.DGKWE7ik8r.AnalogSignalType;
                        }
                        else if (this.DGKWE7ik8r.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                        {
                            otherConfigDataInfo.AnalogSignalType
                                = (int)(AppEnum.AnalogSignalTypeForSS)this.DGKWE7ik8r.AnalogSignalType;
                        }

                        // The range follows the same rule as the signal type: it is cast through
                        // the reported enum type, and an unmatched type leaves AnalogSignalRange
                        // unchanged.
                        if (this.DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRange))
                        {
                            otherConfigDataInfo.AnalogSignalRange
                                = (int)(AppEnum.AnalogRange)this.DGKWE7ik8r.Range;
                        }
                        else if (this.DGKWE7ik8r.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                        {
                            otherConfigDataInfo.AnalogSignalRange
                                = (int)(AppEnum.AnalogRangeForSS)this.DGKWE7ik8r.Range;
                        }

                        #endregion Analog

                        #region IO input

                        AppEnum.InputOption8X4Y_STF_5 inputOption5 =
                            (AppEnum.InputOption8X4Y_STF_5)this.HMdPqftgKf.InputOption5;

                        // ServoOnWhenClosed maps to SERVO_ENABLE 2, ServoOnWhenOpen maps to 1, and
                        // any other value maps to 3. ALARM_RESET is 3 in every case.
                        switch (inputOption5)
                        {
                            case AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                break;
                            case AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                break;
                            default:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                break;
                        }
                        #endregion IO Input
                    }
                    break;

                // Both SCL sub-modes write CONTROL_MODE 21. Inside this case the work mode is
                // already SCL, so only AutoExecuteQProgram decides the operation mode: 7 when it
                // is set, 2 when it is not.
                case AppEnum.WorkModeForAll.SCL://SCLMode or QProgram Mode.

                    //SCL Mode and SCL Q Program Mode.
                    if (workMode == AppEnum.WorkModeForAll.SCL && this.qVUWfjF3s4.AutoExecuteQProgram)
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 7;
                    }
                    else
                    {
                        //SCL
                        otherConfigDataInfo.CONTROL_MODE.Value = 21;
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;
                    }

                    //For SCL Only Mode.
                    if (workMode == AppEnum.WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
                    {
                        // The operation mode is set here, before the switch, so that the
                        // NotUsedServoOff case below can override it with 5.
                        otherConfigDataInfo.OPERATION_MODE.Value = 2;

                        #region IO input

                        AppEnum.InputOption8X4Y_STF_5ForSCLMode inputOption5 =
                            (AppEnum.InputOption8X4Y_STF_5ForSCLMode)this.HMdPqftgKf.InputOption5;

                        switch (inputOption5)
                        {
                            case AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenClosed:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                break;
                            case AppEnum.InputOption8X4Y_STF_5ForSCLMode.ServoOnWhenOpen:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                break;
                            // Servo enable is not used, and the operation mode stays 2, the same
                            // value as plain SCL.
                            case AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                otherConfigDataInfo.OPERATION_MODE.Value = 2;
                                break;
                            // This is the only input choice that changes OPERATION_MODE away from
                            // the code chosen earlier.
                            case AppEnum.InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                otherConfigDataInfo.OPERATION_MODE.Value = 5;
                                break;
                            default:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                break;
                        }
                        #endregion IO Input
                    }
                    else
                    {
                        #region IO input

                        // When Q programs auto-execute, InputOption5 is read with the plain enum,
                        // so the operation mode of 7 set above is kept. The servo mapping here is
                        // the same one used in Position mode.
                        AppEnum.InputOption8X4Y_STF_5 inputOption5 =
                            (AppEnum.InputOption8X4Y_STF_5)this.HMdPqftgKf.InputOption5;

                        switch (inputOption5)
                        {
                            case AppEnum.InputOption8X4Y_STF_5.ServoOnWhenClosed:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                break;
                            case AppEnum.InputOption8X4Y_STF_5.ServoOnWhenOpen:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                break;
                            default:
                                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                                otherConfigDataInfo.ALARM_RESET.Value = 3;
                                break;
                        }
                        #endregion IO Input
                    }
                    break;
            }

            #region IO Output

            // The output section runs after every work-mode branch. It writes only when
            // EnumOutputOption3 is this enum type; otherwise the output fields are left untouched
            // and the method still returns true.
            if (this.HMdPqftgKf.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_STF_3))
            {
                AppEnum.OutputOption8X4Y_STF_3 outputOption3 =
                    (AppEnum.OutputOption8X4Y_STF_3)this.HMdPqftgKf.OutputOption3;

                switch (outputOption3)
                {
                    // The two "moving" choices share alarm and brake codes of 3. MOTION_OUTPUT3
                    // then records the contact sense: 1 for closed while moving and 2 for open.
                    case AppEnum.OutputOption8X4Y_STF_3.ClosedWhenMoving:
                    case AppEnum.OutputOption8X4Y_STF_3.OpenWhenMoving:
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                        if (outputOption3 == AppEnum.OutputOption8X4Y_STF_3.ClosedWhenMoving)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 1;
                        }
                        else if (outputOption3 == AppEnum.OutputOption8X4Y_STF_3.OpenWhenMoving)
                        {
                            otherConfigDataInfo.MOTION_OUTPUT3.Value = 2;
                        }
                        break;
                    case AppEnum.OutputOption8X4Y_STF_3.TachOut:
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                        // For TachOut, the tach sub-option's integer value is written directly
                        // into MOTION_OUTPUT3.
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = (int)(AppEnum.TachOutOption)this.HMdPqftgKf.TachOutOption3;
                        break;
                    case AppEnum.OutputOption8X4Y_STF_3.TimingOut:
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                        // The timing output is written as the fixed code 11.
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 11;
                        break;
                    // Any other output choice sets alarm, brake and motion output 3 all to code 3.
                    default:
                        otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
                        otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
                        otherConfigDataInfo.MOTION_OUTPUT3.Value = 3;
                        break;
                }

                // Motion outputs 1, 2 and 4 are reset to 3 for every OutputOption3 choice, so only
                // output 3 can carry a function.
                otherConfigDataInfo.MOTION_OUTPUT1.Value = 3;
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
                otherConfigDataInfo.MOTION_OUTPUT4.Value = 3;
            }
            #endregion IO Output

            // The method returns true whenever the null checks pass, even if an unmatched enum
            // type meant some fields were skipped.
            return true;
        }

        #endregion 由STF6X_SX_IO型号转换为其它型号的配置文件
    }
}
