#define MODBUS_NOT_USE_LOAD_CECD_PE_LIMIT
#define SET_DIGITAL_SIGNALTYPE_BY_JSTYLE
#define COMPATIBLE_QIC60_BY_ALLOW_SET_OPERATIONMODE
#define SSQTUNER_UI_DEAL
#define OPEN_IN_FULL_CLOSEDLOOP_MODE
#define FIRMWARE_SUPPORT_LAG1_JUDGE_ADV
#define TUNING_UI_DEAL_BY_DIS
#define TICKETNO_2133TheFilterSTEP01InSIMU
#define TICKETNO_2216_ADDReadingMethodFor10Rev02IS
#define TICKETNO_2289
#define TICKETNO_2250
#define TICKETNO_2295
#define COMPATIBLE_WITH_V36_AND_V37_FIRMWARE_FINAL
#define TICKETNO2395
#define TICKETNO2413_CANOPENNEW
#define USE_MSERVO_INTERFACE
#define SCOPE_UI_NEW_DONE
#define SCOPE_UI_NEW_ORG
#define NEW_SCOPE_UI_DONE__V300
#define TUNING_V300_DEAL

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;

using DialogResult = System.Windows.Forms.DialogResult;
using System.Data.OleDb;


#if USE_MSERVO_INTERFACE
#endif

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        /// <summary>
        /// PE Gear Ratio，滤波常数，滤波方式等
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayDriveBasicConfiguration(OtherConfigDataInfo otherConfigDataInfo, bool alwaysFresh)
        {
            if (otherConfigDataInfo == null || AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            #region 赋值
            this.isDisplayingDriveBaiscConfig = true;
            this.txt_MotorDescription.Text = string.Empty;
            AppSettings.MaxCurrent = otherConfigDataInfo.MAX_CURRENT.Value;
            if (otherConfigDataInfo.PEAK_CURRENT == null) AppSettings.MaxPeakCurrent = 1.0;
            else AppSettings.MaxPeakCurrent = otherConfigDataInfo.PEAK_CURRENT.Value;
            AppSettings.InFullClosedLoopMode = false;
            AppSettings.IdleCurrent = otherConfigDataInfo.IDLE_CURRENT.Value;
            AppSettings.StallTime = (otherConfigDataInfo.STALL_TIME == null) ? 0 : otherConfigDataInfo.STALL_TIME.Value;
            AppSettings.AccelCurrent = otherConfigDataInfo.ACCEL_CURRENT.Value;
            this.chk_MotorTurnBack.Checked = (otherConfigDataInfo.MOTOR_DETAIL.Value & 0x8000) == 0x8000;
            this.chk_HiddenThisAxis.Checked = (otherConfigDataInfo.MOTOR_DETAIL.Value & 0x0008) == 0x0008;
            if (otherConfigDataInfo.RUNNING_MODE == null)
            {
                AppSettings.WithoutProbing = true;
            }
            else
            {
                if (otherConfigDataInfo.RUNNING_MODE.Value == 2)  //不需要Probing机制
                {
                    AppSettings.WithoutProbing = true;
                }
                else if (otherConfigDataInfo.RUNNING_MODE.Value == 3)  //需要使用Probing机制
                {
                    AppSettings.WithoutProbing = false;
                }
            }
            nud_NoiseFilterEx_Analog.Value = (otherConfigDataInfo.ANALOG_FILTER_GAIN == null) ? 0 : otherConfigDataInfo.ANALOG_FILTER_GAIN.Value;
            #region Input NoiseFilter
            if (AppSettings.CurrentSelectedDriveModelInfo != null
                    && AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX.StartsWith("D1"))
            {
                nud_FilterStep_MT.Value = otherConfigDataInfo.InputNoiseFilter;
            }
            else
            {
                nud_FilterStep_STEP.Value = otherConfigDataInfo.InputNoiseFilter;

            }
            #endregion



            this.nud_Step_Rev.Value = this.nud_EG.Value = otherConfigDataInfo.STEPS_REV.Value;
            this.nud_ExtEncoder_Resolution.Value = (otherConfigDataInfo.EXTERNAL_ENCODER_RESOLUTION == null) ? 0 : otherConfigDataInfo.EXTERNAL_ENCODER_RESOLUTION.Value;
            this.nud_FC_TransmissionConstant.Value = (otherConfigDataInfo.FC_TRANSMISSION_CONSTANT == null) ? 0 : otherConfigDataInfo.FC_TRANSMISSION_CONSTANT.Value;
            int fc_pe_threshold = (otherConfigDataInfo.FC_POSITIONERROR_THRESHOLD == null) ? 0 : otherConfigDataInfo.FC_POSITIONERROR_THRESHOLD.Value;
            if (fc_pe_threshold > 0)
            {
                this.rb_FC_PEFaultUsed.Checked = true;
                this.nud_FC_PEFault.Value = fc_pe_threshold;
            }
            else
            {
                this.rb_FC_PEFaultNotUsed.Checked = true;
            }
            this.nud_FC_TransmissionConstant.Value = (otherConfigDataInfo.FC_TRANSMISSION_CONSTANT == null) ? 0 : otherConfigDataInfo.FC_TRANSMISSION_CONSTANT.Value;
            this.nud_FC_MaxOffsetPerRev.Value = (otherConfigDataInfo.FC_CONTROLREVS == null) ? 0 : otherConfigDataInfo.FC_CONTROLREVS.Value;
            int peFault = (otherConfigDataInfo.POSITION_FAULT == null) ? 0 : otherConfigDataInfo.POSITION_FAULT.Value;
            if (peFault >= 10)
            {
                this.rb_PEFaultUsed.Checked = true;
                this.nud_PEFault.Value = peFault;
            }
            else
            {
                this.rb_PEFaultNotUsed.Checked = true;
            }
            int jerkCounts = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.JERK_TIME.Value;
            if (jerkCounts > 0)
            {
                this.rb_JerkFilterUsed.Checked = true;
                this.nud_JerkFilter.Value = jerkCounts;
            }
            else
            {
                this.rb_JerkFilterNotUsed.Checked = true;
            }

            nud_MaxSpeed.Value = AppSettings.MaxSpeed =
                        (otherConfigDataInfo.MAX_VELOCITY == null) ? 80 : otherConfigDataInfo.MAX_VELOCITY.Value;
            this.nud_MaxAccel.Value = AppSettings.MaxAccel = otherConfigDataInfo.MAX_ACCEL.Value;
            this.js.JogSpeed = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.VM_VELOCITY.Value;
            this.js.JogAccelDecel = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.VM_ACCEL.Value;
            this.js.MaxSpeed = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.P_TO_P_VELOCITY.Value;
            this.js.MoveAccelDecel = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.P_TO_P_ACCEL.Value;
            this.currentIntegGain = otherConfigDataInfo.CURRENT_INTEG_GAIN.Value;
            //--------------------------------------------------------------------
            int selectedMotorType = otherConfigDataInfo.CONTROL_MODE.Value;
            string strErrMsg = string.Empty;
            #region Default PID Parameters
            //使用默认值代替实际的驱动器值
            if (AppSettings.CurrentSelectedDriveModelInfo != null && !AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                int motorFlag = otherConfigDataInfo.MOTOR_FLAG.Value;
                DefaultPIDPara defaultPIDPara = new DefaultPIDPara();
                strErrMsg = string.Empty;
                string keyWord = string.Empty;
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN
                    && !AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith(AppConst.DRIVE_SERIES_BELLAREX_ECS))
                {
                    keyWord = AppConst.DRIVE_SERIES_BELLAREX_EtherCAT_H;
                }
                else
                {
                    keyWord = AppConst.DRIVE_SERIES_BELLAREX_EC_H;
                }
                AppSettings.CurrentSelectedMotorInfo = defaultPIDPara.GetDefaultPIDParaInfo(motorFlag,
                                                                                                AppSettings.CurrentDriveSupportMotorSerial,
                                                                                                keyWord,
                                                                                                ref strErrMsg);
                if (AppSettings.CurrentSelectedMotorInfo != null)
                {
                    if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
                    {
                        this.txt_MotorDescription.Text = AppSettings.CurrentSelectedMotorInfo.MotorNameAMP_CD;
                    }
                    else
                    {
                        this.txt_MotorDescription.Text = AppSettings.CurrentSelectedMotorInfo.MotorName_CD;
                    }
                }
                else
                {
                    this.txt_MotorDescription.Text = string.Empty;
                }

            }
            #endregion
            #endregion
            this.isDisplayingDriveBaiscConfig = false;
            this.ResetFormLayoutByCurrentConfig();
            #region RUN Current
            nud_DefaultMaxCurrent.Value = AppSettings.MaxCurrent;
            nud_MaxPeakCurrent.Value = AppSettings.MaxPeakCurrent;
            nud_IdleCurrent.Value = AppSettings.IdleCurrent;
            #endregion

            #region 使用运动命令计数进入Running
            //默认使用计数进入Tuning

            if (AppSettings.CurrentAxisUIData.RUNNING_MODE == null)
            {
                cmb_UsingSRVorCNTER.SelectedValue = "1";
            }
            else
            {
                cmb_UsingSRVorCNTER.SelectedValue = AppSettings.CurrentAxisUIData.RUNNING_MODE.Value.ToString();
            }
            #endregion

            #region RUNINING IN CLOSE LOOP，废弃该选项并改为显示CLOSEDLOOP_MODE Value
            if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.SupportFullColsedLoop_YN)
            {
                this.chk_RuningInClosedLoop.Checked = AppSettings.InFullClosedLoopMode = (otherConfigDataInfo.CLOSEDLOOP_MODE == null) ? false : (otherConfigDataInfo.CLOSEDLOOP_MODE.Value == 1);
            }
            #endregion

            #region 使用Modbus
            //使用Modbus Registor20值：8,9,10对应Modbus，4,5对应CANBUS,其余对应RS232

            if (otherConfigDataInfo.OPERATION_MODE.Value == 0x08 || otherConfigDataInfo.OPERATION_MODE.Value == 0x09
                    || otherConfigDataInfo.OPERATION_MODE.Value == 0x000A)
            {
                this.chk_UseModbus.Checked = true;
            }
            else
            {
                this.chk_UseModbus.Checked = false;
            }
            #endregion
            #region 工作模式
            if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                this.WorkMode = AppEnum.WorkModeForAll.CANopen;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsPulseDir_YN)
            {
                this.WorkMode = AppEnum.WorkModeForAll.Position;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.OnlyVelocityMode_YN)
            {
                this.WorkMode = AppEnum.WorkModeForAll.Velocity;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                this.WorkMode = AppEnum.WorkModeForAll.EtherCat;
            }
            else
            {
                if (otherConfigDataInfo.CONTROL_MODE.Value == 25)
                {
                    this.WorkMode = AppEnum.WorkModeForAll.PositionTable;
                }
                else
                {
                    if (otherConfigDataInfo.OPERATION_MODE.Value == 7)
                    {
                        this.WorkMode = AppEnum.WorkModeForAll.SCL;
                    }
                    else
                    {
                        if (otherConfigDataInfo.CONTROL_MODE.Value >= 1 && otherConfigDataInfo.CONTROL_MODE.Value <= 4)
                        {
                            this.WorkMode = AppEnum.WorkModeForAll.Torque;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 7 || otherConfigDataInfo.CONTROL_MODE.Value == 22)
                        {
                            this.WorkMode = AppEnum.WorkModeForAll.Position;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value >= 11 && otherConfigDataInfo.CONTROL_MODE.Value < 21)
                        {
                            this.WorkMode = AppEnum.WorkModeForAll.Velocity;
                            this._controlModeVelocity.SpeedProportional = otherConfigDataInfo.CONTROL_MODE.Value < 15;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == 21)
                        {

                            if (otherConfigDataInfo.OPERATION_MODE.Value == 5)
                            {
                                this.WorkMode = AppEnum.WorkModeForAll.SCL;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == 7)
                            {
                                this.WorkMode = AppEnum.WorkModeForAll.SCL;
                            }
                            else
                            {
                                this.WorkMode = AppEnum.WorkModeForAll.SCL;
                            }
                        }
                        else
                        {
                            this.WorkMode = AppEnum.WorkModeForAll.SCL;
                        }
                    }
                }
            }
            SaveToCurrentUIConfigData(null, null);
            switch (WorkMode)
            {
                case AppEnum.WorkModeForAll.EtherCat:
                    {
                        break;
                    }
                case AppEnum.WorkModeForAll.Torque:
                    {
                        if (this._controlModeTorque.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                        {
                            this._controlModeTorque.AnalogSignalType = (AppEnum.AnalogSignalType)otherConfigDataInfo.AnalogSignalType;
                        }
                        else if (this._controlModeTorque.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                        {
                            this._controlModeTorque.AnalogSignalType = (AppEnum.AnalogSignalTypeForSS)otherConfigDataInfo.AnalogSignalType;
                        }

                        if (this._controlModeTorque.EnumRange == typeof(AppEnum.AnalogRange))
                        {

                            this._controlModeTorque.Range = AppEnum.AnalogRange.Vol0To5;
                        }
                        else if (this._controlModeTorque.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                        {
                            this._controlModeTorque.Range = (AppEnum.AnalogRangeForSS)otherConfigDataInfo.AnalogSignalRange;
                        }

                        break;
                    }
                case AppEnum.WorkModeForAll.Velocity:
                    {
                        if (this._controlModeVelocity.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                        {
                            this._controlModeVelocity.AnalogSignalType = (AppEnum.AnalogSignalType)otherConfigDataInfo.AnalogSignalType;
                        }
                        else if (this._controlModeVelocity.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                        {
                            this._controlModeVelocity.AnalogSignalType = (AppEnum.AnalogSignalTypeForSS)otherConfigDataInfo.AnalogSignalType;
                        }

                        if (this._controlModeVelocity.EnumRange == typeof(AppEnum.AnalogRange))
                        {
                            this._controlModeVelocity.Range = AppEnum.AnalogRange.Vol0To5;
                        }
                        else if (this._controlModeVelocity.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                        {
                            this._controlModeVelocity.Range = (AppEnum.AnalogRangeForSS)otherConfigDataInfo.AnalogSignalRange;
                        }
                        break;
                    }
                case AppEnum.WorkModeForAll.Position:
                    {
                        if (this._controlModePosition.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
                        {
                            this._controlModePosition.AnalogSignalType = (AppEnum.AnalogSignalType)otherConfigDataInfo.AnalogSignalType;
                        }
                        else if (this._controlModePosition.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
                        {
                            this._controlModePosition.AnalogSignalType = (AppEnum.AnalogSignalTypeForSS)otherConfigDataInfo.AnalogSignalType;
                        }

                        if (this._controlModePosition.EnumRange == typeof(AppEnum.AnalogRange))
                        {
                            this._controlModePosition.Range = AppEnum.AnalogRange.Vol0To5;
                        }
                        else if (this._controlModePosition.EnumRange == typeof(AppEnum.AnalogRangeForSS))
                        {
                            this._controlModePosition.Range = (AppEnum.AnalogRangeForSS)otherConfigDataInfo.AnalogSignalRange;
                        }
                        break;
                    }

                default:
                    {
                        break;
                    }
            }
            if (this.AnalogEnumRange == typeof(AppEnum.AnalogRange))
            {
                this.AnalogRange = AppEnum.AnalogRange.Vol0To5;
            }
            if (this.AnalogEnumRange == typeof(AppEnum.AnalogRangeForSS))
            {
                this.AnalogRange = (AppEnum.AnalogRangeForSS)otherConfigDataInfo.AnalogSignalRange;
            }
            if (this._controlModeTorque.EnumTorqueControlType == typeof(AppEnum.TorqueControlTypeWithoutAnalog))
            {
                this._controlModeTorque.TorqueControlType = (AppEnum.TorqueControlTypeWithoutAnalog.SCL_Commanded);
            }
            else
            {
                this._controlModeTorque.TorqueControlType = (AppEnum.TorqueControlType)Convert.ToInt32(otherConfigDataInfo.TorqueControlType);
            }
            this._controlModeTorque.CommandOffset = otherConfigDataInfo.ANALOG_OFFSET == null ? 0 : otherConfigDataInfo.ANALOG_OFFSET.Value;
            this._controlModeTorque.Deadband = otherConfigDataInfo.ANALOG_DEADBAND == null ? 50 : otherConfigDataInfo.ANALOG_DEADBAND.Value;
            this.nud_TorqueOffset.Value = otherConfigDataInfo.ANALOG_OFFSET == null ? 0 : otherConfigDataInfo.ANALOG_OFFSET.Value;
            this.nud_TorqueDeadband.Value = otherConfigDataInfo.ANALOG_DEADBAND == null ? 50 : otherConfigDataInfo.ANALOG_DEADBAND.Value;
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan102R)
            {
                switch (WorkMode)
                {
                    case AppEnum.WorkModeForAll.Torque:
                        {
                            this._controlModeTorque.CommandScale = otherConfigDataInfo.ANALOG_POSITION_GAIN.Value / 100.0;//对于扭矩，脉冲按规范乘以100
                            this._controlModePosition.CommandScale = 8000;//对于扭矩模式，模拟量的标定必须是8000count每圈
                            break;
                        }
                    case AppEnum.WorkModeForAll.Position:
                        {
                            this._controlModeTorque.CommandScale = 1.0;
                            this._controlModePosition.CommandScale = otherConfigDataInfo.ANALOG_POSITION_GAIN.Value;


                            break;
                        }
                    default:
                        {
                            this._controlModeTorque.CommandScale = 1.0;
                            this._controlModePosition.CommandScale = 8000;
                            break;
                        }
                }
            }
            else
            {
                this._controlModeTorque.CommandScale = otherConfigDataInfo.ANALOG_TORQUE_GAIN == null ? 1.0 : otherConfigDataInfo.ANALOG_TORQUE_GAIN.Value;
                this._controlModePosition.CommandScale = otherConfigDataInfo.ANALOG_POSITION_GAIN == null ? 8000 : otherConfigDataInfo.ANALOG_POSITION_GAIN.Value;
            }
            this._controlModeVelocity.Speed = otherConfigDataInfo.VM_VELOCITY == null ? 10 : otherConfigDataInfo.VM_VELOCITY.Value;
            this._controlModeVelocity.Accel = otherConfigDataInfo.VM_ACCEL.Value;
            this._controlModeVelocity.Decel = otherConfigDataInfo.VM_DECEL.Value;
            //20200824 添加  点击JOG下拉框，改变模式，改变速度
            if (otherConfigDataInfo.JOG_MODE != null)
            {
                if (otherConfigDataInfo.JOG_MODE.Value == 0x1)
                {
                    this.cmb_JogPanel.SelectedValue = "1";
                }
                else if (otherConfigDataInfo.JOG_MODE.Value == 0x2)
                {
                    this.cmb_JogPanel.SelectedValue = "2";
                }
            }
            this._controlModeVelocity.CommandScale = otherConfigDataInfo.ANALOG_VELOCITY_GAIN == null ? 10.0 : otherConfigDataInfo.ANALOG_VELOCITY_GAIN.Value;
            this._controlModeVelocity.CommandOffset = otherConfigDataInfo.ANALOG_OFFSET == null ? 0 : otherConfigDataInfo.ANALOG_OFFSET.Value;
            this._controlModeVelocity.Deadband = otherConfigDataInfo.ANALOG_DEADBAND == null ? 50 : otherConfigDataInfo.ANALOG_DEADBAND.Value;
            if (this._controlModePosition.EnumPositionControlType == typeof(AppEnum.PositionControlType))
            {
                this._controlModePosition.PositionControlType = (AppEnum.PositionControlType)otherConfigDataInfo.PositionControlType;

                this.cmb_PositionControlType_SelectedIndexChanged(null, null);
            }
            else if (this._controlModePosition.EnumPositionControlType == typeof(AppEnum.PositionControlTypeForSS_P))
            {
                this._controlModePosition.PositionControlType = AppEnum.PositionControlTypeForSS_P.Digital;
            }
            this._controlModePosition.DigitalSignalType = (AppEnum.DigitalSignalType)(otherConfigDataInfo.PulseStepMode & 0x3);
            this.cmb_DigitalSignalType_SelectedIndexChanged(null, null);
            if (this._controlModePosition.EnumDirection == typeof(AppEnum.DirectionInPD))
            {
                this._controlModePosition.Direction = (AppEnum.DirectionInPD)((otherConfigDataInfo.PulseStepMode & 0x4) >> 2);
            }
            else if (this._controlModePosition.EnumDirection == typeof(AppEnum.DirectionInCC))
            {
                this._controlModePosition.Direction = (AppEnum.DirectionInCC)((otherConfigDataInfo.PulseStepMode & 0x4) >> 2);
            }
            else if (this._controlModePosition.EnumDirection == typeof(AppEnum.DirectionInAB))
            {
                this._controlModePosition.Direction = (AppEnum.DirectionInAB)((otherConfigDataInfo.PulseStepMode & 0x4) >> 2);
            }
            this._controlModePosition.SmoothFilter = otherConfigDataInfo.SMOOTH_FILTER == null ? 2500 : otherConfigDataInfo.SMOOTH_FILTER.Value;
            this._controlModePosition.TTTime = otherConfigDataInfo.PULSE_INPUT_DETECT_TIME == null ? 1.0 : otherConfigDataInfo.PULSE_INPUT_DETECT_TIME.Value;
            this._controlModePosition.CommandOffset = otherConfigDataInfo.ANALOG_OFFSET == null ? 0 : otherConfigDataInfo.ANALOG_OFFSET.Value;
            this._controlModePosition.Deadband = otherConfigDataInfo.ANALOG_DEADBAND == null ? 50 : otherConfigDataInfo.ANALOG_DEADBAND.Value;
            #region Modbus

            AppSettings.ModbusAddress = otherConfigDataInfo.ADDRESS.Value;
            AppSettings.ModbusBaudRate = otherConfigDataInfo.BAUDRATE.Value;
            AppSettings.ModbusTransmitDelay = otherConfigDataInfo.ACK_DELAY.Value;
            //读取modbus寻址方式
            if ((otherConfigDataInfo.PROTOCOL.Value & 0x80) == 0x80)
            {
                AppSettings.ModbusWordOrder = ControlModeModbus.EnumWordOrder32Bit.LittleEndian;
            }
            else
            {
                AppSettings.ModbusWordOrder = ControlModeModbus.EnumWordOrder32Bit.BigEndian;
            }
            if (otherConfigDataInfo.OPERATION_MODE.Value == 0x0007 ||
                otherConfigDataInfo.OPERATION_MODE.Value == 0x0009)
            {
                AppSettings.PowerupAutoExecuteQProgram = true;
            }
            else
            {
                AppSettings.PowerupAutoExecuteQProgram = false;
            }

            AppSettings.ModbusAxisHighLow = otherConfigDataInfo.AXISHIGHLOW.Value;
            this._controlModeModbus.RS485Address = AppSettings.ModbusAddress;
            this._controlModeModbus.CommandAddress = AppSettings.ModbusAddress;

            this._controlModeModbus.AutoExecuteQProgram = AppSettings.PowerupAutoExecuteQProgram;
            this.chk_UsePowerupAutoRunSCL.Checked = AppSettings.PowerupAutoExecuteQProgram;

            this._controlModeModbus.TransmitDelay = AppSettings.ModbusTransmitDelay;
            this._controlModeEtherCAT.TransmitDelay = AppSettings.ModbusTransmitDelay;
            AppSettings.Protocol = otherConfigDataInfo.PROTOCOL.Value;
            if ((AppSettings.Protocol & 0x100) == 0x100)  //使用Checksum
            {
                this._controlModeModbus.TransmitDelay = 0;
                this._controlModeModbus.TransmitDelayEnabled = false;
            }
            else //不使用Checksum
            {
                this._controlModeModbus.TransmitDelay = AppSettings.ModbusTransmitDelay;
                this._controlModeModbus.TransmitDelayEnabled = true;
            }
            this._controlModeModbus.BaudRate = (AppEnum.BaudRate)AppSettings.ModbusBaudRate;
            this._controlModeEtherCAT.BaudRate = (AppEnum.BaudRate)AppSettings.ModbusBaudRate;

            if (otherConfigDataInfo.DATA_FORMAT.Value.Equals(AppConst.COMM_DATAFORMAT_HEX))
            {
                this._controlModeModbus.DataFormat = ControlModeSCL.EnumDataFormat.HEXadecimal;
                this._controlModeEtherCAT.DataFormat = ControlModeEtherCAT.EnumDataFormat.HEXadecimal;
            }
            else
            {
                this._controlModeModbus.DataFormat = ControlModeSCL.EnumDataFormat.Decimal;
                this._controlModeEtherCAT.DataFormat = ControlModeEtherCAT.EnumDataFormat.Decimal;
            }

            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN &&
               !AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    this._controlModeModbus.AxisHighLow = (AppEnum.AxisHighLow)AppSettings.ModbusAxisHighLow;
                }
                else
                {
                    this._controlModeModbus.AxisHighLow = AppEnum.AxisHighLow.Low;
                }

                if (otherConfigDataInfo.ADDRESS.Value.Length == 1)
                {
                    var productAddress = new List<char>(AppConst.RS485AddressArray);
                    int index = productAddress.IndexOf(otherConfigDataInfo.ADDRESS.Value[0]);
                    this._controlModeModbus.RotarySwitchPosition = (index % 16);
                    this._controlModeModbus.CommandAddress = AppConst.RS485AddressArray[otherConfigDataInfo.AXISHIGHLOW.Value * 16 + index % 16].ToString();
                    this._controlModeModbus.LEDDisplay = Convert.ToString(index % 16, 16);//因为最大值为15
                    this._controlModeModbus.DecimalPointOn = otherConfigDataInfo.AXISHIGHLOW.Value > 0 ? true : false;
                }
            }
            #endregion
            if (WorkMode == AppEnum.WorkModeForAll.CANopen)
            {
                if (DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                {

                    this._controlModeCanopen.NodeID = otherConfigDataInfo.CANID.Value;
                    this._controlModeCanopen.BitRate = (AppEnum.CANopenBitRate)otherConfigDataInfo.ETHERCAT_NODEID_TYPE.Value;
                }
                else
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN)
                    {
                        this._controlModeCanopen.NodeID = otherConfigDataInfo.CANID.Value & 0x00FF;
                        this._controlModeCanopen.BitRate = (AppEnum.CANopenBitRate)(otherConfigDataInfo.CANID.Value / 256);
                    }
                    else
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConst.DRIVE_SERIES_BELLAREX_CAN))
                        {
                            string nodeID = CommunicationHelper.ExecuteSCLCommandWithData("PR SRCANNODEID", "SRCANNODEID=", 50);
                            int iNodeID = -1;
                            int.TryParse(nodeID, out iNodeID);
                            otherConfigDataInfo.CANID.Value = iNodeID;
                            this._controlModeCanopen.NodeIDRange = (AppEnum.CANopenNodeIDRange)(iNodeID / 16);
                            this._controlModeCanopen.BitRate = (AppEnum.CANopenBitRate)otherConfigDataInfo.ETHERCAT_NODEID_TYPE.Value;
                        }
                        else
                        {
                            this._controlModeCanopen.NodeIDRange = (AppEnum.CANopenNodeIDRange)otherConfigDataInfo.CANID.Value;
                        }
                    }
                }

            }
            #region EhterCAT
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.HasEtherCATNodeIDSwitch_YN)
                {
                    this.cmb_Ex_CommunicationNodeIDSetting.SelectedIndex = otherConfigDataInfo.ETHERCAT_NODEID_TYPE.Value;
                }
                else
                {
                    if (otherConfigDataInfo.CANID.Value == 0)
                    {
                        this._controlModeEtherCAT.NodeIDType = ControlModeEtherCAT.EnumNodeIDType.AssignedbyMaster;
                    }
                    else
                    {
                        this._controlModeEtherCAT.NodeIDType = ControlModeEtherCAT.EnumNodeIDType.Fixed;
                        this._controlModeEtherCAT.NodeID = otherConfigDataInfo.CANID.Value;
                    }
                }
            }
            #endregion
            #endregion
            #region InPosition & Motion Complete
            if (otherConfigDataInfo.STATIC_INPOSITION_COUNT != null)
            {
                #region Static
                /*静态值，不是所有模式都显示这个值*/
                this.cmb_VM_InPosition.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                cmb_IPR_InPosition.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                ctqInPositionSetting_CM.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                ctqInPositionSetting_CM.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;

                scOutput_InPositionSetting_CM.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_CM.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;

                ptMode_InPositionSetting_CM.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_CM.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_CM.InPositionCounts3 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;

                ptMode_InPositionSetting_SS.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_SS.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_SS.InPositionCounts3 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_SS.InPositionCounts4 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;

                ssInrngMode_InPositionSetting_SS.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                ssInrngMode_InPositionSetting_SS.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                ssInrngMode_InPositionSetting_SS.InPositionCounts3 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;

                u8InputMultiple_InPositionSetting_SS.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                u8InputMultiple_InPositionSetting_SS.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                u8InputMultiple_InPositionSetting_SS.InPositionCounts3 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                u8InputMultiple_InPositionSetting_SS.InPositionCounts4 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;

                jogButtonSetting_SS.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                jogButtonSetting_SS.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;

                scOutput_InPositionSetting_SS.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_SS.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_SS.InPositionCounts3 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_SS.InPositionCounts4 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;

                pLS_PD_CCCommand_InPositionSetting_SS.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                pLS_PD_CCCommand_InPositionSetting_SS.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                pLS_PD_CCCommand_InPositionSetting_SS.InPositionCounts3 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                pLS_PD_CCCommand_InPositionSetting_SS.InPositionCounts4 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;

                sAnalog_InPositionSetting_SS.InPositionCounts1 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                sAnalog_InPositionSetting_SS.InPositionCounts2 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                sAnalog_InPositionSetting_SS.InPositionCounts3 = otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value;
                #endregion
            }
            if (otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT != null)
            {
                #region Dynamic
                /*只有S系列和扩展S系列有动态到位*/
                this.cmb_VM_InPosition.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ctqInPositionSetting_CM.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ctqInPositionSetting_CM.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                this.cmb_CANLCompensationParam.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                this.cmb_CANLCompensationParam.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_CM.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_CM.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_CM.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                u8InputMultiple_InPositionSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                u8InputMultiple_InPositionSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                u8InputMultiple_InPositionSetting_SS.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                u8InputMultiple_InPositionSetting_SS.MotionCounts4 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_SS.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ptMode_InPositionSetting_SS.MotionCounts4 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                jogButtonSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                jogButtonSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ssInrngMode_InPositionSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ssInrngMode_InPositionSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                ssInrngMode_InPositionSetting_SS.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_SS.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_SS.MotionCounts4 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                pLS_PD_CCCommand_InPositionSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                pLS_PD_CCCommand_InPositionSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                pLS_PD_CCCommand_InPositionSetting_SS.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                pLS_PD_CCCommand_InPositionSetting_SS.MotionCounts4 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                pLSCommand_InPositionSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                pLSCommand_InPositionSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                pLSCommand_InPositionSetting_SS.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                pLSCommand_InPositionSetting_SS.MotionCounts4 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                uDSingleCmd_InPositionSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                uDSingleCmd_InPositionSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                uDSingleCmd_InPositionSetting_SS.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                uDSingleCmd_InPositionSetting_SS.MotionCounts4 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                UDCommand_InPositionSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                UDCommand_InPositionSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                UDCommand_InPositionSetting_SS.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                UDCommand_InPositionSetting_SS.MotionCounts4 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                this.cmb_PL_SCL_InPosition.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                this.cmb_PL_SCL_InPosition.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                sAnalog_InPositionSetting_SS.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                sAnalog_InPositionSetting_SS.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                sAnalog_InPositionSetting_SS.MotionCounts3 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_CM.MotionCounts1 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                scOutput_InPositionSetting_CM.MotionCounts2 = otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value;
                #endregion
            }
            #endregion
            #region Brake&In Position Range
            AppSettings.BrakeDelay = otherConfigDataInfo.BRAKE_DELAY.Value;
            AppSettings.BrakeEngage = otherConfigDataInfo.BRAKE_ENGAGE.Value;
            AppSettings.InPositionCount = otherConfigDataInfo.INRANGE_COUNT == null ? 10 : (int)otherConfigDataInfo.INRANGE_COUNT.Value;
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                AppSettings.HomeSwitchIndex = otherConfigDataInfo.ETHERCAT_HOMESWITCH.Value;
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConst.DRIVE_SERIES_BELLAREX_ECS) || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConst.DRIVE_SERIES_BELLAREX_RCS))
                {
                    if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT)AppSettings.HomeSwitchIndex).ToString());
                    }
                    else
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 5)
                        {
                            if (AppSettings.HomeSwitchIndex >= 0x10)
                            {
                                var homeSwitchNameValue = AppSettings.HomeSwitchIndex - 0x10;
                                cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchForSSDC_J)homeSwitchNameValue).ToString());
                                this.rb_HomeSwitchWhenOpen.Checked = true;
                            }
                            else
                            {
                                cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchForSSDC_J)AppSettings.HomeSwitchIndex).ToString());
                                this.rb_HomeSwitchWhenClosed.Checked = true;
                            }
                        }
                        else
                        {
                            if (AppSettings.HomeSwitchIndex >= 0x10)
                            {
                                var homeSwitchNameValue = AppSettings.HomeSwitchIndex - 0x10;
                                cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT)homeSwitchNameValue).ToString());
                                this.rb_HomeSwitchWhenOpen.Checked = true;
                            }
                            else
                            {
                                cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT)AppSettings.HomeSwitchIndex).ToString());
                                this.rb_HomeSwitchWhenClosed.Checked = true;
                            }
                        }

                    }

                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConst.DRIVE_SERIES_BELLAREX_ECMC))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.HasSTO_YN)
                    {
                        if (AppSettings.HomeSwitchIndex >= 0x10)
                        {
                            var homeSwitchNameValue = AppSettings.HomeSwitchIndex - 0x10;
                            cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchFor_TSMX_EtherCAT_ECS)homeSwitchNameValue).ToString());
                            rb_HomeSwitchWhenOpen.Checked = true;
                        }
                        else
                        {
                            try
                            {
                                cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchFor_TSMX_EtherCAT_ECS)AppSettings.HomeSwitchIndex).ToString());
                                rb_HomeSwitchWhenClosed.Checked = true;
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }
                    else
                    {
                        if (AppSettings.HomeSwitchIndex >= 0x10)
                        {
                            var homeSwitchNameValue = AppSettings.HomeSwitchIndex - 0x10;
                            cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchFor_TSMX_EtherCAT_EC)homeSwitchNameValue).ToString());
                            rb_HomeSwitchWhenOpen.Checked = true;
                        }
                        else
                        {
                            try
                            {
                                cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchFor_TSMX_EtherCAT_EC)AppSettings.HomeSwitchIndex).ToString());
                                rb_HomeSwitchWhenClosed.Checked = true;
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }

                }
                else
                {
                    cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchForEtherCAT)AppSettings.HomeSwitchIndex).ToString());
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConst.DRIVE_SERIES_BELLAREX_EtherCAT_H)
                        && AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                AppSettings.HomeSwitchIndex = otherConfigDataInfo.ETHERCAT_HOMESWITCH.Value;
                if (AppSettings.HomeSwitchIndex >= 0x10)
                {
                    var homeSwitchNameValue = AppSettings.HomeSwitchIndex - 0x10;
                    cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchForEtherCAT)homeSwitchNameValue).ToString());
                    rb_HomeSwitchWhenOpen.Checked = true;
                }
                else
                {
                    cmb_HomeSwitchSensors.ShowDefaultText(((AppEnum.HomeSwitchForEtherCAT)AppSettings.HomeSwitchIndex).ToString());
                    rb_HomeSwitchWhenClosed.Checked = true;
                }
            }
            DisplayBrakeSettings();
            DisplayInPositionSettings();
            this.cmb_VM_InPosition.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.cmb_VM_InPosition.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.cmb_VM_InPosition.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.cmb_IPR_InPosition.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.cmb_IPR_InPosition.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.cmb_IPR_InPosition.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.scOutput_InPositionSetting_CM.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.scOutput_InPositionSetting_CM.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.scOutput_InPositionSetting_CM.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.ctqInPositionSetting_CM.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ctqInPositionSetting_CM.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ctqInPositionSetting_CM.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ctqInPositionSetting_CM.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.ptMode_InPositionSetting_CM.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_CM.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_CM.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_CM.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.cmb_CANLCompensationParam.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.cmb_CANLCompensationParam.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.cmb_CANLCompensationParam.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.cmb_CANLCompensationParam.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.ptMode_InPositionSetting_SS.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_SS.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_SS.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_SS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_SS.ChangeSpeed5 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_SS.ChangeSpeed6 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_SS.ChangeSpeed7 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ptMode_InPositionSetting_SS.ChangeSpeed8 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.ssInrngMode_InPositionSetting_SS.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ssInrngMode_InPositionSetting_SS.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ssInrngMode_InPositionSetting_SS.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ssInrngMode_InPositionSetting_SS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ssInrngMode_InPositionSetting_SS.ChangeSpeed7 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.ssInrngMode_InPositionSetting_SS.ChangeSpeed8 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.u8InputMultiple_InPositionSetting_SS.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.u8InputMultiple_InPositionSetting_SS.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.u8InputMultiple_InPositionSetting_SS.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.u8InputMultiple_InPositionSetting_SS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.u8InputMultiple_InPositionSetting_SS.ChangeSpeed5 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.u8InputMultiple_InPositionSetting_SS.ChangeSpeed6 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.u8InputMultiple_InPositionSetting_SS.ChangeSpeed7 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.u8InputMultiple_InPositionSetting_SS.ChangeSpeed8 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.jogButtonSetting_SS.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.jogButtonSetting_SS.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.jogButtonSetting_SS.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.jogButtonSetting_SS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.scOutput_InPositionSetting_SS.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.scOutput_InPositionSetting_SS.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.scOutput_InPositionSetting_SS.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.scOutput_InPositionSetting_SS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.scOutput_InPositionSetting_SS.ChangeSpeed5 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.scOutput_InPositionSetting_SS.ChangeSpeed6 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.scOutput_InPositionSetting_SS.ChangeSpeed7 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.scOutput_InPositionSetting_SS.ChangeSpeed8 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.pLS_PD_CCCommand_InPositionSetting_SS.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLS_PD_CCCommand_InPositionSetting_SS.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLS_PD_CCCommand_InPositionSetting_SS.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLS_PD_CCCommand_InPositionSetting_SS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLS_PD_CCCommand_InPositionSetting_SS.ChangeSpeed5 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLS_PD_CCCommand_InPositionSetting_SS.ChangeSpeed6 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLS_PD_CCCommand_InPositionSetting_SS.ChangeSpeed7 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLS_PD_CCCommand_InPositionSetting_SS.ChangeSpeed8 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.sAnalog_InPositionSetting_SS.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.sAnalog_InPositionSetting_SS.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.sAnalog_InPositionSetting_SS.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.sAnalog_InPositionSetting_SS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.pLSCommand_InPositionSetting_SS.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLSCommand_InPositionSetting_SS.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLSCommand_InPositionSetting_SS.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLSCommand_InPositionSetting_SS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLSCommand_InPositionSetting_SS.ChangeSpeed5 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLSCommand_InPositionSetting_SS.ChangeSpeed6 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLSCommand_InPositionSetting_SS.ChangeSpeed7 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.pLSCommand_InPositionSetting_SS.ChangeSpeed8 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.uDSingleCmd_InPositionSetting_SS.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.uDSingleCmd_InPositionSetting_SS.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.uDSingleCmd_InPositionSetting_SS.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.uDSingleCmd_InPositionSetting_SS.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.uDSingleCmd_InPositionSetting_SS.ChangeSpeed5 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.uDSingleCmd_InPositionSetting_SS.ChangeSpeed6 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.uDSingleCmd_InPositionSetting_SS.ChangeSpeed7 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            this.uDSingleCmd_InPositionSetting_SS.ChangeSpeed8 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;

            this.inputFilters[0] = otherConfigDataInfo.INPUT_FILTER1.Value;
            this.inputFilters[1] = otherConfigDataInfo.INPUT_FILTER2.Value;
            this.inputFilters[2] = otherConfigDataInfo.INPUT_FILTER3.Value;
            this.inputFilters[3] = otherConfigDataInfo.INPUT_FILTER4.Value;
            this.inputFilters[4] = otherConfigDataInfo.INPUT_FILTER5.Value;
            this.inputFilters[5] = otherConfigDataInfo.INPUT_FILTER6.Value;
            this.inputFilters[6] = otherConfigDataInfo.INPUT_FILTER7.Value;
            this.inputFilters[7] = otherConfigDataInfo.INPUT_FILTER8.Value;

            #endregion
        }

        #region Fields and helpers

        /// <summary>
        /// Set while the drive's basic configuration is being shown.
        /// </summary>
        private bool isDisplayingDriveBaiscConfig;

        /// <summary>
        /// The current loop integral gain of the shown configuration.
        /// </summary>
        private int currentIntegGain;

        /// <summary>
        /// The eight input filter values of the current axis.
        /// </summary>
        private int[] inputFilters => inputFilterValues;

        /// <summary>
        /// Lays out the position panel for the position control type shown.
        /// </summary>
        private void cmb_PositionControlType_SelectedIndexChanged(object sender, EventArgs e) => cbxPositionControlType_SelectedIndexChanged(sender, e);

        /// <summary>
        /// Lays out the position panel for the digital signal type shown.
        /// </summary>
        private void cmb_DigitalSignalType_SelectedIndexChanged(object sender, EventArgs e) => cmbDigitalInput_SelectedIndexChanged(sender, e);

        /// <summary>
        /// Lays the form out again for the control mode now shown.
        /// </summary>
        private void ResetFormLayoutByCurrentConfig() => cmb_MainControlMode_SelectedIndexChanged(null, null);

        /// <summary>
        /// Keeps the work mode just chosen in the current UI data.
        /// </summary>
        private void SaveToCurrentUIConfigData(object sender, EventArgs e)
        {
            AppSettings.CurrentAxisUIData.WorkMode = Convert.ToInt32(WorkMode);
        }

        #endregion
    }
}
