/*
 * Assembles the per-axis OtherConfigDataInfo from application settings and the state of the form's
 * controls, then marks which download parameters differ from it. BuildOtherConfigDataInfo is the
 * hub: it takes a servo or step path from the selected drive model, copies settings, runs at most
 * one layout-specific IO builder chosen by which ioLayoutHelper flag is true, calls
 * BuildModbusInformationToOtherConfigDataInfo to settle OPERATION_MODE, and then fills the analog,
 * motion, control-mode and data-format fields. SetOtherDataInfoChange calls that hub, converts its
 * result through ConfigurationFileHelper, and compares it property by property against the current
 * axis's OneAxisDownloadData, setting IsChanged on each property. All of them read shared state
 * from AppSettings, namely the selected drive model, the 1-based CurrentSelectAxis and
 * AxisInfoList, and from form controls.
 */
#pragma warning disable 1591

namespace ELLATRO.SSQuickTuner.AppMain
{
    #region Using

    using System;
    using System.Windows.Forms;
    using System.Reflection;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;
    using ELLATRO.SSQuickTuner.Model;
    using ELLATRO.Comm;
    using ELLATRO.WinControl;
    using ELLATRO.WinControlForMServo;
    using ELLATRO.Utility;
    using ELLATRO.Globalization;
    using ZedGraph;

    #endregion

    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region 配置

        #region 2015-01-28 Add Modbus配置信息组织到OtherConfigDataInfo类型上

        /// <summary>
        /// 构建Modbus信息到OtherConfigDataInfo类型上
        /// </summary>
        /// <returns></returns>
        public bool BuildModbusInformationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target leaves nothing to fill, so the method reports false. Every other path
            // returns true, whether or not OPERATION_MODE was written.
            if (otherConfigDataInfo == null) return false;

            WorkModeForAll workMode = WorkMode;

            // OPERATION_MODE is written only when the selected drive model supports Modbus and
            // chk_UseModbus is checked. Otherwise the field keeps whatever value it already held.
            if (AppSettings.CurrentSelectedDriveModelInfo.SupportModbus_YN == true)
            {
                if (chk_UseModbus.Checked == true)
                {
                    // There are two groups of codes. With PowerupAutoExecuteQProgram set, the
                    // result is 7 or 9 and the work-mode switch is never reached. Without it, the
                    // base is 2 or 8, and the SCL case may override that base.
                    if (AppSettings.PowerupAutoExecuteQProgram == true)
                    {
                        // The pair is picked by whether the 3X2Y_STF4Axis IO layout is visible and
                        // IsRDrive_YN is true, and both must hold. For example, that layout with
                        // IsRDrive_YN false gets 9, not 7.
                        if (ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible == true && AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN == true)
                        {
                            otherConfigDataInfo.OPERATION_MODE.Value = 7;
                        }
                        else
                        {
                            otherConfigDataInfo.OPERATION_MODE.Value = 9;
                        }
                    }
                    else
                    {
                        // This is the same two-condition test as the auto-execute branch, giving 2
                        // when both hold and 8 otherwise.
                        if (ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible == true && AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN == true)
                        {
                            otherConfigDataInfo.OPERATION_MODE.Value = 2;
                        }
                        else
                        {
                            otherConfigDataInfo.OPERATION_MODE.Value = 8;
                        }

                        // Only SCL changes the base value. StandardMode and PositionTable break at
                        // once, and any other mode has no case, so all of them keep 2 or 8.
                        switch (workMode)
                        {
                            case WorkModeForAll.StandardMode:
                                break;

                            case WorkModeForAll.PositionTable:
                                break;

                            case WorkModeForAll.SCL:
                                {
                                    // The 3X1Y test stands alone, outside the else-if chain that
                                    // starts after it. If it and a later layout flag were both
                                    // true, the later branch could overwrite its value. Inside the
                                    // chain, only the first true flag is examined.
                                    if (ioLayoutHelper.IOSettings3X1YVisible == true)
                                    {
                                        // Each branch casts one input option of that layout's
                                        // control to the layout's own enum. Only NotUsedServoOff
                                        // changes the code: for example, a base of 8 becomes 10,
                                        // and any other option leaves 8.
                                        InputOption3X1Y_3ForSCLMode inputOption8_mode = (InputOption3X1Y_3ForSCLMode)(mmQ9TURfXN.InputOption3);

                                        if (inputOption8_mode == InputOption3X1Y_3ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }

                                    if (ioLayoutHelper.IOSettings3X1Y_TSMX08_Visible == true)
                                    {
                                        InputOption3X1Y_3ForSCLMode inputOption6_mode = (InputOption3X1Y_3ForSCLMode)(x2npPp1tHQ.InputOption3);

                                        if (inputOption6_mode == InputOption3X1Y_3ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings4X2YVisible == true)
                                    {
                                        InputOption4X2Y_3ForSCLMode inputOption6_mode = (InputOption4X2Y_3ForSCLMode)(Lwb94iBQiS.InputOption3);

                                        if (inputOption6_mode == InputOption4X2Y_3ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings4X3YVisible == true)
                                    {
                                        InputOption4X3Y_3ForSCLMode inputOption8_mode = (InputOption4X3Y_3ForSCLMode)(jx99ePMqMR.InputOption3);

                                        if (inputOption8_mode == InputOption4X3Y_3ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings5X3YVisible == true)
                                    {
                                        InputOption5X3YTXM34Series_3ForSCLMode inputOption8_mode = (InputOption5X3YTXM34Series_3ForSCLMode)(Ax29IZ1hk6.InputOption3);

                                        if (inputOption8_mode == InputOption5X3YTXM34Series_3ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings6X3YVisible == true)
                                    {
                                        InputOption6X3Y_3ForSCLMode inputOption10_mode = (InputOption6X3Y_3ForSCLMode)(bf1ho2bMgy.InputOption3);

                                        if (inputOption10_mode == InputOption6X3Y_3ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings8X4YVisible == true)
                                    {
                                        InputOption8X4Y_3ForSCLMode inputOption8_mode = (InputOption8X4Y_3ForSCLMode)(McwWzIJWOU.InputOption3);

                                        if (inputOption8_mode == InputOption8X4Y_3ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings6X2Y_SSVisible == true)
                                    {
                                        // For this layout, and for the SS, SSDC and STF layouts
                                        // with the same pattern below, the option read is
                                        // InputOption5 rather than InputOption3.
                                        InputOption6X2Y_SS_5ForSCLMode inputOption10_mode = (InputOption6X2Y_SS_5ForSCLMode)(lIO9rNDayY.InputOption5);

                                        if (inputOption10_mode == InputOption6X2Y_SS_5ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings8X4Y_SSVisible == true)
                                    {
                                        InputOption8X4Y_SS_5ForSCLMode inputOption10_mode = (InputOption8X4Y_SS_5ForSCLMode)(eY796WgfJk.InputOption5);

                                        if (inputOption10_mode == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings8X4Y_SSDCVisible == true)
                                    {
                                        InputOption8X4Y_SSDC_5_ForSCLMode inputOption10_mode = (InputOption8X4Y_SSDC_5_ForSCLMode)(vnT9nHMEOt.InputOption5);

                                        if (inputOption10_mode == InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible == true)
                                    {
                                        InputOption4X3Y_SSDC_3_ForSCLMode inputOption8_mode = (InputOption4X3Y_SSDC_3_ForSCLMode)(S6LpheLc8s.InputOption3);

                                        if (inputOption8_mode == InputOption4X3Y_SSDC_3_ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible == true)
                                    {
                                        InputOption8X4Y_TSMX_3_ForSCLMode inputOption10_mode = (InputOption8X4Y_TSMX_3_ForSCLMode)(UqBp4w8jOr.InputOption3);

                                        if (inputOption10_mode == InputOption8X4Y_TSMX_3_ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings8X4Y_ForNewTXM34_Visible == true)
                                    {
                                        InputOption5X3Y_ForNewTXM34_3_ForSCLMode inputOption10_mode = (InputOption5X3Y_ForNewTXM34_3_ForSCLMode)(gGkp61slNx.InputOption3);

                                        if (inputOption10_mode == InputOption5X3Y_ForNewTXM34_3_ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings8X4Y_STFVisible == true)
                                    {
                                        InputOption8X4Y_STF_5ForSCLMode inputOption10_mode = (InputOption8X4Y_STF_5ForSCLMode)(WKthfm41Xm.InputOption5);

                                        if (inputOption10_mode == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings5X2Y_STFVisible == true)
                                    {
                                        // This layout, like the 3X2Y_STF4Axis and 3X1Y_STF6X_SX
                                        // branches, reuses the InputOption8X4Y_STF_5ForSCLMode
                                        // enum for its cast.
                                        InputOption8X4Y_STF_5ForSCLMode inputOption10_mode = (InputOption8X4Y_STF_5ForSCLMode)(OsAp5NK76l.InputOption5);

                                        if (inputOption10_mode == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible == true)
                                    {
                                        // This layout yields 5 instead of 10, and only when
                                        // IsRDrive_YN is true. By then the base is already 2,
                                        // because that base needed the same two conditions.
                                        // Without IsRDrive_YN, the base of 8 is left as it is.
                                        if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN == true)
                                        {
                                            InputOption8X4Y_STF_5ForSCLMode inputOption10_mode = (InputOption8X4Y_STF_5ForSCLMode)(xmnP6THOxD.InputOption5);

                                            if (inputOption10_mode == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff)
                                            {
                                                otherConfigDataInfo.OPERATION_MODE.Value = 5;
                                            }
                                        }
                                    }
                                    else if (ioLayoutHelper.IOSettings8X4Y_SSDC_SimpleIOVisible == true)
                                    {
                                    }
                                    else if (ioLayoutHelper.IOSettings3X1Y_STF6X_SX_Visible == true)
                                    {
                                        // The 8X4Y_SSDC_SimpleIO branch just above has an empty
                                        // body but still ends the chain. So with that flag true,
                                        // this 3X1Y_STF6X_SX test is never reached and the base
                                        // value stays.
                                        InputOption8X4Y_STF_5ForSCLMode inputOption10_mode = (InputOption8X4Y_STF_5ForSCLMode)(HMdPqftgKf.InputOption5);

                                        if (inputOption10_mode == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff)
                                        {
                                            otherConfigDataInfo.OPERATION_MODE.Value = 10;
                                        }
                                    }

                                    break;
                                }
                        }
                    }
                }
            }

            return true;
        }

        #endregion

        #region 2014-07-21 Add IO配置8X4Y_SS_PT信息组织到OtherConfigDataInfo类型上

        /// <summary>
        /// 构建IO配置8X4Y_SS_PT信息到OtherConfigDataInfo类型上
        /// </summary>
        /// <returns></returns>
        public bool Build8X4Y_SS_PTIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            return true;
        }

        #endregion

        #region 内部方法

        /// <summary>
        /// 构建OtherConfigDataInfo的值
        /// </summary>
        /// <returns></returns>
        public OtherConfigDataInfo BuildOtherConfigDataInfo()
        {
            // With no drive model selected, the method returns null at once, before touching any
            // axis data.
            if (AppSettings.CurrentSelectedDriveModelInfo == null) return null;

            #region 构建OtherConfigDataInfo的值

            // CurrentSelectAxis is 1-based, so axis 1 maps to AxisInfoList[0]. All fields below
            // are written onto the object read from that entry's OneAxisUIData, and that same
            // object is returned.
            OtherConfigDataInfo otherConfigDataInfo = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;

            // Drives whose StepDrive_YN is false take the fuller path below. Step drives take the
            // shorter else branch, which writes no damping, regen, baud-rate, analog, VM, VELOCITY
            // or ACCEL fields.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN == false)
            {
                otherConfigDataInfo.ALARMMASK.Value = AppSettings.AlarmMask;
                otherConfigDataInfo.DAMPINGPOWER.Value = AppSettings.DampingPower;
                otherConfigDataInfo.REGEN_WATTAGE.Value = AppSettings.Regen_Wattage;
                otherConfigDataInfo.REGEN_RESISTOR_VALUE.Value = AppSettings.Regen_Resistor;
                otherConfigDataInfo.REGEN_PEAK_TIME.Value = AppSettings.Regen_PeakTime;
                otherConfigDataInfo.DRIVE_DISCONNECTION_ACTION.Value = AppSettings.DriveDisconnectionOption;
                otherConfigDataInfo.DRIVE_DISCONNECTION_TIME.Value = AppSettings.DriveDisconnectionTime;
                // Only the SCLCommand of BAUDRATE is set here, and it is taken from the NV0
                // download data of the same axis rather than from AppSettings like the fields
                // above.
                otherConfigDataInfo.BAUDRATE.SCLCommand = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData_NV0.BAUDRATE.SCLCommand;

                //处理驱动器基本配置
                BuildDriveBasicConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                // The work mode first chooses between the position-table layouts and the general
                // layout chain. It later selects which control supplies the analog offset and
                // deadband.
                WorkModeForAll workMode = WorkMode;

                // In PositionTable mode only the 8X4Y_PT and 8X4Y_SS_PT layouts are handled. If
                // neither flag is true, no IO builder runs at all.
                if (workMode == WorkModeForAll.PositionTable)
                {
                    if (ioLayoutHelper.IOSettings8X4Y_PTVisible == true)
                    {
                        Build8X4Y_PTIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings8X4Y_SS_PTVisible == true)
                    {
                        Build8X4Y_SS_PTIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                }
                else
                {
                    // The first true layout flag in this chain decides the single IO builder that
                    // runs, so test order matters wherever more than one flag could be true. For
                    // example, 8X4Y_ForNewTXM34 is tested before plain 8X4Y.
                    if (ioLayoutHelper.IOSettings2X1Y_STFVisible == true)
                    {
                        Build2X1Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings3X1YVisible == true)
                    {
                        Build3X1YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings3X1Y_TSMX08_Visible == true)
                    {
                        Build3X1Y_TSMX08_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings3X2Y_TSMX08_STD_Visible == true)
                    {
                        Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings4X2YVisible == true)
                    {
                        Build4X2YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings4X2Y_CSM_Visible == true)
                    {
                        Build4X2Y_CSM_IOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings4X3YVisible == true)
                    {
                        Build4X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings5X3YVisible == true)
                    {
                        Build5X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings8X4Y_ForNewTXM34_Visible == true)
                    {
                        Build5X3Y_ForNewTXM34X_IOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings8X4YVisible == true)
                    {
                        Build8X4YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings6X2Y_SSVisible == true)
                    {
                        Build6X2Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings6X3YVisible == true)
                    {
                        Build6X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings8X4Y_SSVisible == true)
                    {
                        Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings8X4Y_SSDCVisible == true)
                    {
                        Build8X4Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings8X4Y_TSMX_Visible == true)
                    {
                        Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings8X4Y_SSDC_SimpleIOVisible == true)
                    {
                        Build8X4Y_SSDC_SimpleIO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings8X4Y_SSDCNano_Visible == true)
                    {
                        Build8X4Y_SSDCNano_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings5X2Y_SSDCJ_Visible == true)
                    {
                        Build5X2Y_SSDCH_J_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings5X3Y_SSDC4Axis_Visible == true)
                    {
                        Build5X3Y_SSDC4Axis_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings8X4Y_STFVisible == true)
                    {
                        Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings5X2Y_STFVisible == true)
                    {
                        Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible == true)
                    {
                        Build5X3Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible == true)
                    {
                        Build3X2Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings4X3Y_SSDCVisible == true)
                    {
                        Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings2X0Y_TSMX17_MY_Visible == true)
                    {
                        Build2X0Y_TSM17X_MY_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else if (ioLayoutHelper.IOSettings3X0Y_TSMX24_MY_Visible == true)
                    {
                        Build3X0Y_TSM24X_MY_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                    else
                    {
                        // When no listed layout flag is true, the no-IO builder runs instead. So
                        // outside PositionTable mode, exactly one IO builder is always called.
                        BuildNOIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                    }
                }

                // Modbus handling runs after the IO builder, and nothing later in this method
                // writes OPERATION_MODE. Any value it sets therefore stands in the returned
                // object.
                BuildModbusInformationToOtherConfigDataInfo(ref otherConfigDataInfo);

                // Each mode with an analog command takes its offset and deadband from its own
                // control when that control is in analog or proportional use, and from vFg9VW4qV6
                // and coF9CkqLWT otherwise. StandardMode and PositionTable have no case and leave
                // both fields unchanged.
                switch (workMode)
                {
                    case WorkModeForAll.Torque:
                        {
                            // TorqueControlType on lrtWspfZAC is cast to the enum. Only the Analog
                            // value uses the control's own CommandOffset and Deadband.
                            var torqueControlType = (TorqueControlType)(lrtWspfZAC.TorqueControlType);

                            if (torqueControlType == TorqueControlType.Analog)
                            {
                                otherConfigDataInfo.ANALOG_OFFSET.Value = lrtWspfZAC.CommandOffset;
                                otherConfigDataInfo.ANALOG_DEADBAND.Value = lrtWspfZAC.Deadband;
                            }
                            else
                            {
                                // Convert.ToInt32 turns the two shared inputs into integers. The
                                // Velocity, Position and SCL cases use the same pair.
                                otherConfigDataInfo.ANALOG_OFFSET.Value = Convert.ToInt32(vFg9VW4qV6.Value);
                                otherConfigDataInfo.ANALOG_DEADBAND.Value = Convert.ToInt32(coF9CkqLWT.Value);
                            }

                            break;
                        }

                    case WorkModeForAll.Velocity:
                        {
                            // For Velocity the choice rests on SpeedProportional being true rather
                            // than on an enum value, but the fallback pair is the same.
                            if (this.UkNWmIEbAa.SpeedProportional == true)
                            {
                                otherConfigDataInfo.ANALOG_OFFSET.Value = UkNWmIEbAa.CommandOffset;
                                otherConfigDataInfo.ANALOG_DEADBAND.Value = this.UkNWmIEbAa.Deadband;
                            }
                            else
                            {
                                otherConfigDataInfo.ANALOG_OFFSET.Value = Convert.ToInt32(vFg9VW4qV6.Value);
                                otherConfigDataInfo.ANALOG_DEADBAND.Value = Convert.ToInt32(coF9CkqLWT.Value);
                            }

                            break;
                        }

                    case WorkModeForAll.Position:
                        {
                            // This follows the same pattern as Torque, with
                            // PositionControlType.Analog on DGKWE7ik8r selecting the control's own
                            // values.
                            var positionControlType = (PositionControlType)(DGKWE7ik8r.PositionControlType);

                            if (positionControlType == PositionControlType.Analog)
                            {
                                otherConfigDataInfo.ANALOG_OFFSET.Value = DGKWE7ik8r.CommandOffset;
                                otherConfigDataInfo.ANALOG_DEADBAND.Value = DGKWE7ik8r.Deadband;
                            }
                            else
                            {
                                otherConfigDataInfo.ANALOG_OFFSET.Value = Convert.ToInt32(vFg9VW4qV6.Value);
                                otherConfigDataInfo.ANALOG_DEADBAND.Value = Convert.ToInt32(coF9CkqLWT.Value);
                            }

                            break;
                        }

                    case WorkModeForAll.SCL:
                        {
                            // SCL always uses the shared pair, with no analog check.
                            otherConfigDataInfo.ANALOG_OFFSET.Value = Convert.ToInt32(vFg9VW4qV6.Value);
                            otherConfigDataInfo.ANALOG_DEADBAND.Value = Convert.ToInt32(coF9CkqLWT.Value);

                            break;
                        }
                }

                DigitalSignalType digitalSignalType = (DigitalSignalType)DGKWE7ik8r.DigitalSignalType;

                // These values are copied for every non-step drive, whatever the work mode. The VM
                // fields come from UkNWmIEbAa and the move fields from mXYW2gR97i.
                otherConfigDataInfo.VM_VELOCITY.Value = UkNWmIEbAa.Speed;
                otherConfigDataInfo.VM_DECEL.Value = UkNWmIEbAa.Decel;
                otherConfigDataInfo.VM_ACCEL.Value = UkNWmIEbAa.Accel;
                otherConfigDataInfo.VELOCITY.Value = mXYW2gR97i.MaxSpeed;
                // ACCEL and DECEL both receive MoveAccelDecel, so on this path the two are always
                // equal.
                otherConfigDataInfo.ACCEL.Value = mXYW2gR97i.MoveAccelDecel;
                otherConfigDataInfo.DECEL.Value = mXYW2gR97i.MoveAccelDecel;
                // STEPS_REV is read from ptTWHNia3I and converted to an int, in the same way as on
                // the step-drive path.
                otherConfigDataInfo.STEPS_REV.Value = Convert.ToInt32(ptTWHNia3I.Value);

                //如果正在采样就先要将控制类型改写
                if (AppState.IsSampling == true)
                {
                    // While sampling, CONTROL_MODE is forced to 10 when twvqzgNMWj uses the VLoop
                    // control loop, and to 21 for any other loop.
                    int controlMode = 0;

                    if (this.twvqzgNMWj.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.VLoop)
                    {
                        controlMode = 10;
                    }
                    else
                    {
                        controlMode = 21;
                    }

                    // IsChanged is raised only when the value actually moves. For example, a
                    // stored 21 with a non-VLoop loop stays unflagged, while a stored 21 with
                    // VLoop becomes 10 and is flagged.
                    if (otherConfigDataInfo.CONTROL_MODE.Value != controlMode)
                    {
                        otherConfigDataInfo.CONTROL_MODE.Value = controlMode;
                        otherConfigDataInfo.CONTROL_MODE.IsChanged = true;
                    }
                }

                // This EtherCAT test comes after the sampling block, so on an EtherCAT drive
                // CONTROL_MODE ends at 21 even while sampling. This write does not touch
                // IsChanged.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == true)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;

                    // DATA_FORMAT gets one of two fixed hex-string constants, converted to an int,
                    // depending on whether the data-format setting is HEXadecimal. EtherCAT drives
                    // read that setting from bgGh7i5XpV and all others from qVUWfjF3s4.
                    if (bgGh7i5XpV.DataFormat == ControlModeEtherCAT.EnumDataFormat.HEXadecimal)
                    {
                        otherConfigDataInfo.DATA_FORMAT.Value = Convert.ToInt32(StringConvertor.ConverHexString2Hexadecimal("A4D8"));
                    }
                    else
                    {
                        otherConfigDataInfo.DATA_FORMAT.Value = Convert.ToInt32(StringConvertor.ConverHexString2Hexadecimal("C8BA"));
                    }
                }
                else
                {
                    if (qVUWfjF3s4.DataFormat == ControlModeSCL.EnumDataFormat.HEXadecimal)
                    {
                        otherConfigDataInfo.DATA_FORMAT.Value = Convert.ToInt32(StringConvertor.ConverHexString2Hexadecimal("A4D8"));
                    }
                    else
                    {
                        otherConfigDataInfo.DATA_FORMAT.Value = Convert.ToInt32(StringConvertor.ConverHexString2Hexadecimal("C8BA"));
                    }
                }
            }
            else
            {
                // Step drives carry over only the alarm mask and the disconnection settings from
                // AppSettings, then use the _STF variant of the basic-configuration builder.
                otherConfigDataInfo.ALARMMASK.Value = AppSettings.AlarmMask;
                otherConfigDataInfo.DRIVE_DISCONNECTION_ACTION.Value = AppSettings.DriveDisconnectionOption;
                otherConfigDataInfo.DRIVE_DISCONNECTION_TIME.Value = AppSettings.DriveDisconnectionTime;

                //处理驱动器基本配置
                BuildDriveBasicConfigurationToOtherConfigDataInfo_STF(ref otherConfigDataInfo);

                // Only STF layouts are tested here, in a different order from the servo chain, and
                // there is no fallback. If none of these flags is true, no IO builder runs.
                if (ioLayoutHelper.IOSettings8X4Y_STFVisible == true)
                {
                    Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                }
                else if (ioLayoutHelper.IOSettings5X2Y_STFVisible == true)
                {
                    Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                }
                else if (ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible == true)
                {
                    Build5X3Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                }
                else if (ioLayoutHelper.IOSettings3X2Y_STF4AxisVisible == true)
                {
                    Build3X2Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                }
                else if (ioLayoutHelper.IOSettings2X1Y_STFVisible == true)
                {
                    Build2X1Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                }
                else if (ioLayoutHelper.IOSettings3X1Y_STF6X_SX_Visible == true)
                {
                    Build3X1Y_STF_6X_SX_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
                }
                // As on the servo path, Modbus runs after the IO builder, and its OPERATION_MODE
                // write is the last one in this method.
                BuildModbusInformationToOtherConfigDataInfo(ref otherConfigDataInfo);

                // Of the motion fields, only DECEL and STEPS_REV are set on this path. VELOCITY,
                // ACCEL and the VM fields keep whatever the object already held.
                otherConfigDataInfo.DECEL.Value = mXYW2gR97i.MoveAccelDecel;
                otherConfigDataInfo.STEPS_REV.Value = Convert.ToInt32(ptTWHNia3I.Value);

                // CONTROL_MODE and DATA_FORMAT follow the same rules as on the servo path, but
                // there is no sampling override before them.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == true)
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = 21;

                    if (bgGh7i5XpV.DataFormat == ControlModeEtherCAT.EnumDataFormat.HEXadecimal)
                    {
                        otherConfigDataInfo.DATA_FORMAT.Value = Convert.ToInt32(StringConvertor.ConverHexString2Hexadecimal("A4D8"));
                    }
                    else
                    {
                        otherConfigDataInfo.DATA_FORMAT.Value = Convert.ToInt32(StringConvertor.ConverHexString2Hexadecimal("C8BA"));
                    }
                }
                else
                {
                    if (qVUWfjF3s4.DataFormat == ControlModeSCL.EnumDataFormat.HEXadecimal)
                    {
                        otherConfigDataInfo.DATA_FORMAT.Value = Convert.ToInt32(StringConvertor.ConverHexString2Hexadecimal("A4D8"));
                    }
                    else
                    {
                        otherConfigDataInfo.DATA_FORMAT.Value = Convert.ToInt32(StringConvertor.ConverHexString2Hexadecimal("C8BA"));
                    }
                }
            }

            // Both paths return the same object read from OneAxisUIData, so callers get the filled
            // axis data and not an instance created in this method.
            return otherConfigDataInfo;

            #endregion
        }

        public void BuildPositionTableDataInfo()
        {
        }

        /// <summary>
        /// 设置OtherDataInfo更改过的属性
        /// </summary>
        public void SetOtherDataInfoChange()
        {
            // This builds data from the current form state first. The loop below treats it as the
            // new data and treats the axis's OneAxisDownloadData as the data whose flags get set.
            OtherConfigDataInfo newOtherConfigDataInfo = BuildOtherConfigDataInfo();
            OtherDataInfo newOtherDataInfo = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(newOtherConfigDataInfo, AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);

            // BAUDRATE.SCLCommand is copied onto the converted object from the NV0 download data
            // of the same axis, just as BuildOtherConfigDataInfo does for its own object.
            newOtherDataInfo.BAUDRATE.SCLCommand = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData_NV0.BAUDRATE.SCLCommand;

            // Properties are taken from the converted object's type but are also read from
            // OneAxisDownloadData, so that object must be of the same type or derived from it.
            // Each property must hold a non-null object with a Value property, and on the download
            // side it must also have IsChanged.
            PropertyInfo[] properties = newOtherDataInfo.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);

            foreach (var property in properties)
            {
                var value1 = property.GetValue(newOtherDataInfo, null);

                PropertyInfo myValue1 = value1.GetType().GetProperty("Value");

                // The same PropertyInfo is applied to the current axis's OneAxisDownloadData,
                // pairing each new value with the stored value of the same name.
                var value2 = property.GetValue(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData, null);

                PropertyInfo myValue2 = value2.GetType().GetProperty("Value");
                PropertyInfo myIsChanged = value2.GetType().GetProperty("IsChanged");

                // object.Equals compares the boxed values: 100 against 100 clears IsChanged, and
                // 100 against 120 sets it. Values of different runtime types, such as an int and a
                // long, never count as equal, and two nulls do.
                if (object.Equals(myValue1.GetValue(value1, null), myValue2.GetValue(value2, null)))
                {
                    myIsChanged.SetValue(value2, false, null);
                }
                else
                {
                    // IsChanged is written in both directions, so every property's flag from an
                    // earlier run is overwritten, not only raised.
                    myIsChanged.SetValue(value2, true, null);
                }
            }
        }

        #endregion

        #endregion
    }
}

#pragma warning restore 1591
