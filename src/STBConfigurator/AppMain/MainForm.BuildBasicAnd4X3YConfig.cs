/*
 * Copies settings from this form's controls and from AppSettings into an OtherConfigDataInfo that
 * callers pass by ref. BuildDriveBasicConfigurationToOtherConfigDataInfo fills the motor, motion,
 * communication, brake and digital input filter fields.
 * Build4X3YIOConfigurationToOtherConfigDataInfo fills the control mode, operation mode, servo
 * enable, alarm reset and output fields from the 4X3Y panel, and calls
 * BuildDefineLimitToOtherConfigDataInfo for DEFINE_LIMITS. The work mode, read once per call from
 * WorkMode, decides whether the WVjqhZStFe panel or the c3AqnlmUy0 panel supplies the
 * communication values. Both builders write PROTOCOL and CANID, so whichever runs last decides
 * those fields; the basic builder also stores the home sensor index in
 * AppSettings.HomeSwitchIndex.
 */
using ELLATRO.ControlHelper;
using ELLATRO.CRC;
using ELLATRO.QProgramPlatform;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using static ELLATRO.STBConfigurator.Common.AppEnum;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.WinControl;
using System;
using System.Resources;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm
    {
        #region 公共方法

        /// <summary>
        /// 构建"切除速度"'DEFINE_LIMITS'
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        public void BuildDefineLimitToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // In PositionTable mode DEFINE_LIMITS is left as it already is on the object.
            if (this.WorkMode == WorkModeForAll.PositionTable)
            {
                return;
            }

            // The 4X3Y layout is tested first, so if both layout flags are true only the 4X3Y
            // panel is read.
            if (is4X3YLayout)
            {
                // All four option values and their enum types must be set, even though only option
                // 1 is read; if any is null the method returns without writing anything.
                if (this.c5a7z8jDhx.EnumInputOption1 == null || this.c5a7z8jDhx.InputOption1 == null
                    || this.c5a7z8jDhx.EnumInputOption2 == null || this.c5a7z8jDhx.InputOption2 == null)
                {
                    return;
                }

                // DEFINE_LIMITS is written only when option 1 holds an InputOption4X3Y_1 value;
                // the stored number is that enum member's integer value. For any other enum type
                // the field keeps its earlier value.
                if (this.c5a7z8jDhx.EnumInputOption1 == typeof(InputOption4X3Y_1))
                {
                    var option1 = (InputOption4X3Y_1)this.c5a7z8jDhx.InputOption1;
                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)option1;
                }
            }
            else if (is8X4YLayout)
            {
                // Same pattern on the 8X4Y panel: options 3 and 4 must both be set, and only
                // option 3 is read.
                if (this.y5AUygSZid.EnumInputOption3 == null || this.y5AUygSZid.InputOption3 == null
                        || this.y5AUygSZid.EnumInputOption4 == null || this.y5AUygSZid.InputOption4 == null)
                {
                    return;
                }

                if (this.y5AUygSZid.EnumInputOption3 == typeof(InputOption8X4Y_SS_3))
                {
                    var option3 = (InputOption8X4Y_SS_3)this.y5AUygSZid.InputOption3;
                    otherConfigDataInfo.DEFINE_LIMITS.Value = (int)option3;
                }
            }
        }

        /// <summary>
        /// Home感应器选项值
        /// </summary>
        /// <returns></returns>
        private int GetHomeSwitchIndex()
        {
            // Drives that are not EtherCAT always get 8, whatever the combo box shows.
            int result = 8;
            //EtherCAT
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                ComboBoxItem selcectItem = (ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                // An EtherCAT drive with no sensor selected gives -1. Otherwise the selected index
                // is offset by 3, so index 0 gives 3 and index 2 gives 5.
                if (selcectItem == null)
                {
                    return -1;
                }
                else
                    return this.cmb_HomeSwitchSensors.SelectedIndex + 3;
            }
            return result;
        }

        /// <summary>
        /// 构建【驱动基础配置】项
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        public void BuildDriveBasicConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // A null target returns at once and leaves AppSettings.HomeSwitchIndex untouched as
            // well.
            if (otherConfigDataInfo == null)
                return;

            WorkModeForAll workMode = this.WorkMode;

            #region PowerOn 默认报警项
            // MOTOR_DETAILS is assembled as a bit field: 32768 for motor turn back, 1 damping, 2
            // smoothing, 64 short detection, 128 inertia by ratio, 2048 open winding detection at
            // power on.
            int powerOnFaults = 0; //上电无故障

            if (this.chk_MotorTurnBack.Checked)
            {
                powerOnFaults += 32768;
            }

            if (AppSettings.CurrentMotorInfo.DampingOn_YN)
            {
                powerOnFaults += 1;
            }

            if (AppSettings.CurrentMotorInfo.SmoothingOn_YN)
            {
                powerOnFaults += 2;
            }

            if (AppSettings.CurrentMotorInfo.UseMotorShortDetect_YN)
            {
                powerOnFaults += 64;
            }

            if (AppSettings.CurrentMotorInfo.OpenWindingDetectWhenPowerOn_YN)
            {
                powerOnFaults += 2048;
            }

            if (AppSettings.CurrentMotorInfo.InertiaByRatio_YN)
            {
                powerOnFaults += 128;
            }

            // Multiplication binds before %, so this adds (4 * ID) % 8: an even unit ID adds 0 and
            // an odd one adds 4. For example, ID 3 gives 12 % 8 = 4 and ID 2 gives 8 % 8 = 0.
            powerOnFaults += 4 * AppSettings.CurrentMotorInfo.LoadInertiaUnit_ID % 8;

            // Folds the unsigned 16-bit pattern into a signed value. When bit 15 (32768) is set
            // the total exceeds 32767 and 65536 is subtracted; for example, 32768 + 1 + 2 = 32771
            // becomes -32765.
            if (powerOnFaults > 32767)
            {
                powerOnFaults -= 65536;
            }

            otherConfigDataInfo.MOTOR_DETAILS.Value = powerOnFaults;
            #endregion

            #region Motor Configuration
            //绕组开路速度下限
            otherConfigDataInfo.OPENWINDINGVELOCITY_LIMIT.Value = AppSettings.CurrentMotorInfo.OpenWindingVelocityLimit_NR;

            //马达型号(标识)
            otherConfigDataInfo.MOTOR_FLAG.Value = AppSettings.CurrentMotorInfo.MotorFlag_NR;

            //马达名称
            otherConfigDataInfo.CustomMotorName = AppSettings.CurrentMotorInfo.CusPartNumber_TX.Trim();

            //马达电流(A)
            otherConfigDataInfo.OTHER_MAXCURRENT.Value = AppSettings.CurrentMotorInfo.CusMaxCurrent_NR;

            //马达力矩(?)
            otherConfigDataInfo.CustomTorque_NR = AppSettings.CurrentMotorInfo.CusTorque_NR;

            //马达力矩单位
            otherConfigDataInfo.OTHER_TORQUE_UNIT.Value = AppSettings.CurrentMotorInfo.CusTorqueUnit_NR;

            //马达惯量
            otherConfigDataInfo.CustomMotorInertia_NR = AppSettings.CurrentMotorInfo.CusRotorInertia_NR;

            //马达惯量单位
            otherConfigDataInfo.OTHER_INERTIA_UNIT.Value = AppSettings.CurrentMotorInfo.CusRotorInertiaUnit_NR;

            //最大功率
            otherConfigDataInfo.OTHER_PWMMAX_PCT.Value = AppSettings.CurrentMotorInfo.CusPWMMaxPct_NR;

            //前角(度)
            otherConfigDataInfo.OTHER_LEADANGLE_DEG.Value = AppSettings.CurrentMotorInfo.CusLeadAngleDeg_NR;

            //前角Rps(转/秒)
            otherConfigDataInfo.OTHER_LEADANGLE_RPS.Value = AppSettings.CurrentMotorInfo.CusLeadAngleRps_NR;

            //标准马达谐波增益
            otherConfigDataInfo.STD_HARMONIC_GAIN.Value = AppSettings.CurrentMotorInfo.HarmonicGain_NR;

            //标准马达谐波相位
            otherConfigDataInfo.STD_HARMONIC_PHASE.Value = AppSettings.CurrentMotorInfo.HarmonicPhase_NR;

            //自定义马达谐波增益
            otherConfigDataInfo.OTHER_HARMONIC_GAIN.Value = AppSettings.CurrentMotorInfo.CusHarmonicGain_NR;

            //自定义马达谐波相位
            otherConfigDataInfo.OTHER_HARMONIC_PHASE.Value = AppSettings.CurrentMotorInfo.CusHarmonicPhase_NR;

            //标准马达负载惯量
            otherConfigDataInfo.STDLOADINERTIA_RATIO.Value = AppSettings.CurrentMotorInfo.StdLoadInertia_NR;

            //负载惯量
            otherConfigDataInfo.InertiaByRatio_YN = AppSettings.CurrentMotorInfo.InertiaByRatio_YN;
            // Only one form of load inertia is copied: the ratio when InertiaByRatio_YN is set,
            // otherwise the absolute inertia with its unit. The other fields keep whatever values
            // the object already had.
            if (AppSettings.CurrentMotorInfo.InertiaByRatio_YN)
            {
                //负载惯量比率
                otherConfigDataInfo.InertiaRatio_NR = AppSettings.CurrentMotorInfo.InertiaRatio_NR;
            }
            else
            {
                //负载惯量
                otherConfigDataInfo.LoadInertia_NR = AppSettings.CurrentMotorInfo.LoadInertia_NR;
                //负载惯量单位
                otherConfigDataInfo.LoadInertiaUnit_ID = AppSettings.CurrentMotorInfo.LoadInertiaUnit_ID;
            }
            #endregion

            #region Motion Config
            //max_current
            otherConfigDataInfo.MAX_CURRENT.Value = AppSettings.RunningCurrent = this.B03qq9oqdG.Value;

            //space_current
            otherConfigDataInfo.IDLE_CURRENT.Value = AppSettings.IdleCurrent;

            //idle_current_delay
            otherConfigDataInfo.IDLE_CURRENT_DELAY.Value = AppSettings.IdleCurrentDelay;

            //accel_current
            otherConfigDataInfo.ACCEL_CURRENT.Value = AppSettings.AccelCurrent;

            //analog_filter_gain  
            otherConfigDataInfo.ANALOG_FILTER_GAIN.Value = Convert.ToInt32(this.FZ5UeKST0c.Value);

            //inputnoisefilter
            //（输入)）滤波(ms)ss.xxx
            if (!AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                // Non-EtherCAT drives take the filter value straight from IfEUvBHDGG.
                otherConfigDataInfo.InputNoiseFilter = this.IfEUvBHDGG.Value;
            }
            else
            {
                // EtherCAT drives round the value to three decimals: it is scaled by 1000,
                // Convert.ToInt32 rounds to the nearest integer, and the result is divided back.
                // For example, 1.2346 becomes 1234.6, then 1235, then 1.235.
                otherConfigDataInfo.InputNoiseFilter = Convert.ToInt32(this.iim7xFhadU.Value * 1000) / 1000.0;
            }

            //steps_rev
            otherConfigDataInfo.STEPS_REV.Value = Convert.ToInt32(this.o7K7loQQgI.Value);

            //jerk_time
            if (this.rb_JerkFilterUsed.Checked)
            {
                // Convert.ToInt32 rounds the control value to the nearest integer; when the jerk
                // filter is not selected the time is forced to 0.
                otherConfigDataInfo.JERK_TIME.Value = Convert.ToInt32(this.nud_JerkFilter.Value);
            }
            else
            {
                otherConfigDataInfo.JERK_TIME.Value = 0;
            }

            //max_accel
            otherConfigDataInfo.MAX_ACCEL.Value = AppSettings.MaxAccel;

            //工作模式
            otherConfigDataInfo.WorkMode = Convert.ToInt32(workMode);

            // Writes to AppSettings and not to otherConfigDataInfo, so building a configuration
            // also changes the shared home sensor setting.
            AppSettings.HomeSwitchIndex = this.GetHomeSwitchIndex();
            #endregion

            #region IO输入通信部分
            // PROTOCOL is reset from AppSettings.Protocol on every call, and bit 128 is then set
            // or cleared below.
            otherConfigDataInfo.PROTOCOL.Value = AppSettings.Protocol;

            if (workMode == WorkModeForAll.Modbus)
            {
                if (this.WVjqhZStFe.WordOrder32Bit == ControlModeModbus.EnumWordOrder32Bit.LittleEndian)
                {
                    // Bit 128 marks little endian 32-bit word order in Modbus mode.
                    otherConfigDataInfo.PROTOCOL.Value |= 128;
                }
                else
                {
                    // 383 is binary 1_0111_1111. The AND clears bit 7 (128) and every bit from 9
                    // upward, and keeps bits 0 to 6 and bit 8.
                    otherConfigDataInfo.PROTOCOL.Value &= 383;
                }
            }
            else
            {
                // Every mode other than Modbus also clears bit 128 with the same mask.
                otherConfigDataInfo.PROTOCOL.Value &= 383;
            }

            //controlModeModbus或controlModeSCL
            if (workMode == WorkModeForAll.Modbus)
            {
                // The address comes from CommandAddress while the node ID selection is visible,
                // and from RS485Address otherwise. The Modbus panel serves Modbus mode and
                // c3AqnlmUy0 serves every other mode.
                if (this.WVjqhZStFe.SSNodeIDSelectionVisible)
                {
                    otherConfigDataInfo.ADDRESS.Value = this.WVjqhZStFe.CommandAddress;
                }
                else
                {
                    otherConfigDataInfo.ADDRESS.Value = this.WVjqhZStFe.RS485Address;
                }
            }
            else
            {
                if (this.c3AqnlmUy0.SSNodeIDSelectionVisible)
                {
                    otherConfigDataInfo.ADDRESS.Value = this.c3AqnlmUy0.CommandAddress;
                }
                else
                {
                    otherConfigDataInfo.ADDRESS.Value = this.c3AqnlmUy0.RS485Address;
                }

                // The analog range is cast through whichever enum type AnalogEnumRange names. If
                // it names neither type, AnalogSignalRange is not written here.
                if (AnalogEnumRange == typeof(AnalogRange))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRange)this.AnalogRange;
                } else
                {
                    if (AnalogEnumRange == typeof(AnalogRangeForSS))
                    {
                        otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRangeForSS)this.AnalogRange;
                    }
                   
                }
            }

            //controlModeModbus或controlModeSCL
            if (workMode == WorkModeForAll.Modbus)
            {
                // Modbus mode takes the transmit delay from the Modbus panel.
                otherConfigDataInfo.ACK_DELAY.Value = this.WVjqhZStFe.TransmitDelay;
            }
            else
            {
                // EtherCAT mode on an EtherCAT drive leaves ACK_DELAY unchanged; every other
                // combination uses c3AqnlmUy0.
                if (workMode == WorkModeForAll.EtherCat && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                { }
                else
                {
                    otherConfigDataInfo.ACK_DELAY.Value = this.c3AqnlmUy0.TransmitDelay;
                }
            }

            // Integrated drives always get AXISHIGHLOW 0. Separate drives take it from the panel
            // that matches the work mode.
            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                if (workMode == WorkModeForAll.Modbus)
                {
                    otherConfigDataInfo.AXISHIGHLOW.Value = (int)(AxisHighLow)this.WVjqhZStFe.AxisHighLow;
                }
                else if (workMode == WorkModeForAll.EtherCat)
                {
                    // EtherCAT mode stores the selected index of BmxqJFDhRq directly, not an enum
                    // value.
                    otherConfigDataInfo.AXISHIGHLOW.Value = this.BmxqJFDhRq.SelectedIndex;
                }
                else
                {
                    otherConfigDataInfo.AXISHIGHLOW.Value = (int)(AxisHighLow)this.c3AqnlmUy0.AxisHighLow;
                }
            }
            else
            {
                otherConfigDataInfo.AXISHIGHLOW.Value = 0;
            }
            #endregion

            #region IO输出通信部分
            // AnalogSignalRange is written again here for every work mode, including Modbus.
            // Offset and deadband are written only when AnalogEnumRange matches neither enum type
            // and the mode is SCL, CANopen or Modbus.
            if (AnalogEnumRange == typeof(AnalogRange))
            {
                otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRange)this.AnalogRange;
            }
            else
            {
                if (AnalogEnumRange == typeof(AnalogRangeForSS))
                {
                    otherConfigDataInfo.AnalogSignalRange = (int)(AnalogRangeForSS)this.AnalogRange;
                } else
                {
                    switch (workMode)
                    {
                        case WorkModeForAll.SCL:
                        case WorkModeForAll.CANopen:
                        case WorkModeForAll.Modbus:
                            otherConfigDataInfo.ANALOG_OFFSET.Value = Convert.ToInt32(this.siBU1AnN0X.Value);
                            otherConfigDataInfo.ANALOG_DEADBAND.Value = Convert.ToInt32(this.amEUoodVl3.Value);
                            break;
                    }
                }
            }
            
            // On EtherCAT drives this overwrites the AXISHIGHLOW value chosen above, whatever the
            // work mode and even on integrated drives. On other drives CANID is set to -1, which
            // the 4X3Y builder can later replace.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                otherConfigDataInfo.AXISHIGHLOW.Value = this.BmxqJFDhRq.SelectedIndex;
            }
            else
            {
                otherConfigDataInfo.CANID.Value = -1;
            }

            //数字输入滤波
            otherConfigDataInfo.INPUT_FILTER1.Value = inputFilterValues[0];
            // inputFilterValues must hold at least eight entries; entry i goes to
            // INPUT_FILTER(i+1).
            otherConfigDataInfo.INPUT_FILTER2.Value = inputFilterValues[1];
            otherConfigDataInfo.INPUT_FILTER3.Value = inputFilterValues[2];
            otherConfigDataInfo.INPUT_FILTER4.Value = inputFilterValues[3];
            otherConfigDataInfo.INPUT_FILTER5.Value = inputFilterValues[4];
            otherConfigDataInfo.INPUT_FILTER6.Value = inputFilterValues[5];
            otherConfigDataInfo.INPUT_FILTER7.Value = inputFilterValues[6];
            otherConfigDataInfo.INPUT_FILTER8.Value = inputFilterValues[7];

            //brake_delay
            otherConfigDataInfo.BRAKE_DELAY.Value = AppSettings.BrakeDelay;

            //brake_engage
            otherConfigDataInfo.BRAKE_ENGAGE.Value = AppSettings.BrakeEngage;
            #endregion
        }

        /// <summary>
        /// 构建4X3Y输入输出配置
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        public bool Build4X3YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            // Returns false for a null target, without writing anything.
            if (otherConfigDataInfo == null)
                return false;

            // Every input and output option and its enum type must be set. The check runs before
            // any write, so a false result leaves the object unchanged.
            if (this.c5a7z8jDhx.EnumInputOption1 == null || this.c5a7z8jDhx.InputOption1 == null
                || this.c5a7z8jDhx.EnumInputOption2 == null || this.c5a7z8jDhx.InputOption2 == null
                || this.c5a7z8jDhx.EnumInputOption3 == null || this.c5a7z8jDhx.InputOption3 == null
                || this.c5a7z8jDhx.EnumInputOption4 == null || this.c5a7z8jDhx.InputOption4 == null
                || this.c5a7z8jDhx.EnumOutputOption1 == null || this.c5a7z8jDhx.OutputOption1 == null
                || this.c5a7z8jDhx.EnumOutputOption2 == null || this.c5a7z8jDhx.OutputOption2 == null
                || this.c5a7z8jDhx.EnumOutputOption3 == null || this.c5a7z8jDhx.OutputOption3 == null)
            {
                return false;
            }

            WorkModeForAll workMode = this.WorkMode;

            // CHANGE_VM_VELOCITY is written in every work mode.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = this.c5a7z8jDhx.ChangeSpeed4;

            // Modbus and SCL share this branch. Every other mode, including CANopen and EtherCAT,
            // takes the branch further down that also sets CANID.
            if (workMode == WorkModeForAll.Modbus || workMode == WorkModeForAll.SCL)
            {
                if (workMode == WorkModeForAll.Modbus)
                {
                    // CONTROL_MODE is ModbusMode in every branch of this method; only
                    // OPERATION_MODE differs.
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)ControlModeEnum.ModbusMode;

                    if (!this.WVjqhZStFe.AutoExecuteQProgram)
                    {
                        otherConfigDataInfo.OPERATION_MODE.Value = (int)WorkModeEnum.RS485Mode;
                    }
                    else
                    {
                        otherConfigDataInfo.OPERATION_MODE.Value = (int)WorkModeEnum.RS485QProgram;
                    }

                    // This repeats the word order bit logic, but on whatever PROTOCOL already
                    // holds, because the value is not reloaded from AppSettings here.
                    if (this.WVjqhZStFe.WordOrder32Bit == ControlModeModbus.EnumWordOrder32Bit.LittleEndian)
                    {
                        otherConfigDataInfo.PROTOCOL.Value |= 128;
                    }
                    else
                    {
                        otherConfigDataInfo.PROTOCOL.Value &= 383;
                    }
                }
                else if (workMode == WorkModeForAll.SCL && this.c3AqnlmUy0.AutoExecuteQProgram)
                {
                    // SCL mode with automatic Q program execution runs as QProgram, and option 3
                    // is then read as InputOption4X3Y_3.
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)ControlModeEnum.ModbusMode;
                    otherConfigDataInfo.OPERATION_MODE.Value = (int)WorkModeEnum.QProgram;
                }
                else
                {
                    otherConfigDataInfo.CONTROL_MODE.Value = (int)ControlModeEnum.ModbusMode;
                    // Plain SCL starts in IOMode; option 3 below can change this to IODisable.
                    otherConfigDataInfo.OPERATION_MODE.Value = (int)WorkModeEnum.IOMode;
                }

                // Only Modbus and SCL reach this call, so the PositionTable early return inside it
                // cannot apply here.
                BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);


                // Without automatic Q program execution, option 3 is cast to
                // InputOption4X3Y_3ForSCLMode; the cast does not check EnumInputOption3. Mapping:
                // closed gives 2, open gives 1, every other value gives 3.
                if (workMode == WorkModeForAll.SCL && !this.c3AqnlmUy0.AutoExecuteQProgram)
                {
                    var option3 = (InputOption4X3Y_3ForSCLMode)this.c5a7z8jDhx.InputOption3;
                    if (option3 == InputOption4X3Y_3ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (option3 == InputOption4X3Y_3ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else if (option3 == InputOption4X3Y_3ForSCLMode.NotUsedServoOn)
                    {
                        // Not used with servo on keeps IOMode; not used with servo off switches
                        // the drive to IODisable.
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = (int)WorkModeEnum.IOMode;
                    }
                    else if (option3 == InputOption4X3Y_3ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = (int)WorkModeEnum.IODisable;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
                else if (workMode == WorkModeForAll.Modbus && !this.WVjqhZStFe.AutoExecuteQProgram)
                {
                    // Same mapping for Modbus without automatic Q program execution, but the
                    // not-used cases select RS485Mode or Disable instead of the IO modes.
                    var option3 = (InputOption4X3Y_3ForSCLMode)this.c5a7z8jDhx.InputOption3;
                    if (option3 == InputOption4X3Y_3ForSCLMode.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (option3 == InputOption4X3Y_3ForSCLMode.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else if (option3 == InputOption4X3Y_3ForSCLMode.NotUsedServoOn)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = (int)WorkModeEnum.RS485Mode;
                    }
                    else if (option3 == InputOption4X3Y_3ForSCLMode.NotUsedServoOff)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                        otherConfigDataInfo.OPERATION_MODE.Value = (int)WorkModeEnum.Disable;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }
                else
                {
                    // With automatic Q program execution the value is read as InputOption4X3Y_3;
                    // only the two active options get 2 or 1, and everything else gets 3.
                    var option3 = (InputOption4X3Y_3)this.c5a7z8jDhx.InputOption3;
                    if (option3 == InputOption4X3Y_3.ServoOnWhenClosed)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                    }
                    else if (option3 == InputOption4X3Y_3.ServoOnWhenOpen)
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                    }
                    else
                    {
                        otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                    }
                }

                // ALARM_RESET is written only for the two reset options; any other choice leaves
                // the earlier value in place.
                var option4 = (InputOption4X3Y_4)this.c5a7z8jDhx.InputOption4;
                if (option4 == InputOption4X3Y_4.ResetAlarmClosing)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 1;  //报警复位(闭合有效)
                }
                else if (option4 == InputOption4X3Y_4.ResetAlarmOpening)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 2;  //报警复位(断开有效)
                }
            }
            else
            {
                // Other modes always use IOMode, and CANID takes the integer value of the CANopen
                // node ID range.
                otherConfigDataInfo.CONTROL_MODE.Value = (int)ControlModeEnum.ModbusMode;  //Modbus
                otherConfigDataInfo.OPERATION_MODE.Value = (int)WorkModeEnum.IOMode;
                otherConfigDataInfo.CANID.Value = (int)(CANopenNodeIDRange)this.mHmq7ELlg7.NodeIDRange;

                // In PositionTable mode this call returns without setting DEFINE_LIMITS.
                BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);

                // Same servo enable mapping as above: closed gives 2, open gives 1, anything else
                // gives 3.
                var option3 = (InputOption4X3Y_3)this.c5a7z8jDhx.InputOption3;
                if (option3 == InputOption4X3Y_3.ServoOnWhenClosed)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                }
                else if (option3 == InputOption4X3Y_3.ServoOnWhenOpen)
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                }
                else
                {
                    otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                }

                var option4 = (InputOption4X3Y_4)this.c5a7z8jDhx.InputOption4;
                if (option4 == InputOption4X3Y_4.ResetAlarmClosing)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 1;  //报警复位(闭合有效)
                }
                else if (option4 == InputOption4X3Y_4.ResetAlarmOpening)
                {
                    otherConfigDataInfo.ALARM_RESET.Value = 2;  //报警复位(断开有效)
                }
            }

            // Output 1 is cast without checking EnumOutputOption1. Closed on fault gives 1, open
            // on fault gives 2, anything else gives 3.
            var out_option1 = (OutputOption4X3Y_1)this.c5a7z8jDhx.OutputOption1;
            if (out_option1 == OutputOption4X3Y_1.ClosedOnFault)
            {
                otherConfigDataInfo.ALARM_OUTPUT.Value = 1; //错误输出(报警时)
            }
            else if (out_option1 == OutputOption4X3Y_1.OpenOnFault)
            {
                otherConfigDataInfo.ALARM_OUTPUT.Value = 2; //错误输出(正常时)
            }
            else
            {
                otherConfigDataInfo.ALARM_OUTPUT.Value = 3; //错误输出(不使用)
            }

            // The brake output is set only when output 2 uses the OutputOption4X3Y_2 enum, and
            // there is no fallback, so other values keep the earlier setting. Open to release
            // gives 2 and closed to release gives 1.
            if (this.c5a7z8jDhx.EnumOutputOption2 == typeof(OutputOption4X3Y_2))
            {
                var out_option2 = (OutputOption4X3Y_2)this.c5a7z8jDhx.OutputOption2;
                if (out_option2 == OutputOption4X3Y_2.OpenToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;    //释放制动器(断开时)
                }
                else if (out_option2 == OutputOption4X3Y_2.ClosedToReleaseBrake)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;    //释放制动器(闭合时)
                }
                else if (out_option2 == OutputOption4X3Y_2.NotUsed)
                {
                    otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;    //释放制动器(不使用)
                }
            }

            // The motion output is set only for the OutputOption4X3Y_3 enum. Closed while moving
            // gives 2, open gives 1, timing output gives 11, and anything else gives 3.
            if (this.c5a7z8jDhx.EnumOutputOption3 == typeof(OutputOption4X3Y_3))
            {
                var out_option3 = (OutputOption4X3Y_3)this.c5a7z8jDhx.OutputOption3;
                if (out_option3 == OutputOption4X3Y_3.ClosedWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT.Value = 2;    //运动指示(闭合运动时)
                }
                else if (out_option3 == OutputOption4X3Y_3.OpenWhenMoving)
                {
                    otherConfigDataInfo.MOTION_OUTPUT.Value = 1;    //运动指示(断开运动时)
                }
                else if (out_option3 == OutputOption4X3Y_3.TimingOut)
                {
                    otherConfigDataInfo.MOTION_OUTPUT.Value = 11;    //运动指示(时序输出)
                }
                else if (out_option3 == OutputOption4X3Y_3.TachOut)
                {
                    // For tach output the stored code is the integer value of the separate
                    // TachOutOption3 selection.
                    otherConfigDataInfo.MOTION_OUTPUT.Value = (int)(TachOutOption)this.c5a7z8jDhx.TachOutOption3;    //运动指示(测速输出)
                }
                else
                {
                    otherConfigDataInfo.MOTION_OUTPUT.Value = 3;    //运动指示(不使用)
                }
            }

            // True means every option was present; it does not mean every output field was
            // written, since unmatched enum types are skipped.
            return true;
        }
        #endregion
    }
}
