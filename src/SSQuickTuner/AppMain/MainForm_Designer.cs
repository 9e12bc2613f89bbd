/*
 * Builds a drive configuration from the form's controls and settings.
 * BuildDriveBasicConfigurationToOtherConfigDataInfo_STF copies values from the form's controls,
 * AppSettings and AppSettings.CurrentAxisUIData into an OtherConfigDataInfo. Along the way it
 * packs on/off choices into bit flags of MOTOR_DETAIL and PROTOCOL. Partway through it calls
 * GetHomeSwitchIndex, which turns the home switch combo box text into a number by parsing it
 * against an enum picked from the selected drive model's series. That number is stored both in
 * AppSettings.HomeSwitchIndex and in ETHERCAT_HOMESWITCH. Several fields are written only for some
 * models or modes, and the running and idle currents are also saved back into AppSettings.
 */
using System;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Returns 3 when no combo item is selected or no branch below assigns a value. Otherwise
        /// it returns the value of the enum member whose name equals the selected item's text.
        /// Enum.Parse throws ArgumentException if the text names no member of the chosen enum, so
        /// the combo items must match that enum's member names.
        /// </summary>
        private int GetHomeSwitchIndex()
        {
            int homeSwitchIndex = 3;
            // This branch covers a selected drive model with LGrhgGxeMW shown. The enum depends on
            // Series_TX, and also on the digital input count for SSDCJ and on HasSTO_YN for
            // StepStack.
            if (AppSettings.CurrentSelectedDriveModelInfo != null && this.LGrhgGxeMW.Visible)
            {
                ELLATRO.ControlHelper.ComboBoxItem selectedObj = (ELLATRO.ControlHelper.ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                if (selectedObj == null)
                {
                    return homeSwitchIndex;
                }
                // Series strings are compared with exact, case-sensitive Equals, so "SSDCJ" here
                // and "SSDC-J" in the branch below count as different series.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSDCJ"))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 5)
                    {
                        homeSwitchIndex = (int)Enum.Parse(typeof(AppEnum.HomeSwitchForSSDC_J), selectedObj.Text);
                    }
                    else
                    {
                        homeSwitchIndex = (int)Enum.Parse(typeof(AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT), selectedObj.Text);
                    }
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSDCE"))
                {
                    homeSwitchIndex = (int)Enum.Parse(typeof(AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT), selectedObj.Text);
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("STF(H)-EtherCAT"))
                {
                    homeSwitchIndex = (int)Enum.Parse(typeof(AppEnum.HomeSwitchFor_STFH_EtherCAT), selectedObj.Text);
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("StepStack"))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.HasSTO_YN)
                    {
                        homeSwitchIndex = (int)Enum.Parse(typeof(AppEnum.HomeSwitchFor_TSMX_EtherCAT_ECS), selectedObj.Text);
                    }
                    else
                    {
                        homeSwitchIndex = (int)Enum.Parse(typeof(AppEnum.HomeSwitchFor_TSMX_EtherCAT_EC), selectedObj.Text);
                    }
                }
                else
                {
                    // Any series not named above falls back to the general EtherCAT enum.
                    homeSwitchIndex = (int)Enum.Parse(typeof(AppEnum.HomeSwitchForEtherCAT), selectedObj.Text);
                }
                // Adding 16 marks the switch as active when open, e.g. a parsed value of 2 becomes
                // 18. In this branch the offset applies only to USB-capable models.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                {
                    if (this.rb_HomeSwitchWhenOpen.Checked)
                    {
                        homeSwitchIndex = homeSwitchIndex + 16;
                    }
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSDC-J") && AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                ELLATRO.ControlHelper.ComboBoxItem selectedObj = (ELLATRO.ControlHelper.ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                if (selectedObj == null)
                {
                    return homeSwitchIndex;
                }
                homeSwitchIndex = (int)Enum.Parse(typeof(AppEnum.HomeSwitchForEtherCAT), selectedObj.Text);
                if (this.rb_HomeSwitchWhenOpen.Checked)
                {
                    homeSwitchIndex = homeSwitchIndex + 16;
                }
            }
            else
            {
                // Every other case keeps the default 3, unless the series is SCLe and the 3X0Y
                // TSMX24 layout is visible.
                ELLATRO.ControlHelper.ComboBoxItem selectedObj = (ELLATRO.ControlHelper.ComboBoxItem)this.cmb_HomeSwitchSensors.SelectedItem;
                if (selectedObj == null)
                {
                    return homeSwitchIndex;
                }
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SCLe") && ioLayoutHelper.IOSettings3X0Y_TSMX24_MY_Visible)
                {
                    homeSwitchIndex = (int)Enum.Parse(typeof(AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT), selectedObj.Text);
                }
            }
            return homeSwitchIndex;
        }
        /// <summary>
        /// The method assigns only fields of the passed object and never the reference itself. A
        /// null argument returns at once with nothing written. Fields not assigned for the current
        /// model or mode keep whatever values the object already held.
        /// </summary>
        public void BuildDriveBasicConfigurationToOtherConfigDataInfo_STF(ref ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null)
            {
                return;
            }
            // WorkMode is read once, so every mode test below sees the same value.
            ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll workMode = WorkMode;
            //motor configuration
            int tempValue = otherConfigDataInfo.MOTOR_DETAIL.Value;
            // Motor reversal bit 0x8000 is set when the box is checked and cleared when it is
            // unchecked.
            if (this.chk_MotorTurnBack.Checked)
            {
                if ((tempValue & 0x8000) != 0x8000)
                {
                    tempValue += 0x8000;
                }
            }
            else
            {
                if ((tempValue & 0x8000) == 0x8000)
                {
                    // The mask also clears the bit when the value is held as a negative 16-bit
                    // number, as this method stores it below.
                    tempValue &= 0x7FFF;
                }
            }
            // Bit 0 follows DampingOn_YN and bit 1 (0x2) follows SmoothingOn_YN. Each bit is
            // tested before adding or subtracting, so the arithmetic acts as a plain set or clear,
            // and running it twice changes nothing.
            if (AppSettings.CurrentAxisUIData.DampingOn_YN)
            {
                if ((tempValue & 1) != 1)
                {
                    tempValue++;
                }
            }
            else
            {
                if ((tempValue & 1) == 1)
                    tempValue--;
            }
            if (AppSettings.CurrentAxisUIData.SmoothingOn_YN)
            {
                if ((tempValue & 2) != 2)
                {
                    tempValue += 2;
                }
            }
            else
            {
                if ((tempValue & 2) == 2)
                {
                    tempValue -= 2;
                }
            }
            // Bit 0x0800 follows open winding detection at power on, 0x0040 follows motor short
            // detection and 0x0080 follows InertiaByRatio_YN, all with the same test-then-adjust
            // pattern.
            if (AppSettings.CurrentAxisUIData.OpenWindingDetectWhenPowerOn_YN)
            {
                if ((tempValue & 0x0800) != 0x0800)
                    tempValue += 0x0800;
            }
            else
            {
                if ((tempValue & 0x0800) == 0x0800)
                {
                    tempValue -= 0x0800;
                }
            }
            if (AppSettings.CurrentAxisUIData.UseMotorShortDetect_YN)
            {
                if ((tempValue & 0x0040) != 0x0040)
                    tempValue += 0x0040;
            }
            else
            {
                if ((tempValue & 0x0040) == 0x0040)
                {
                    tempValue -= 0x0040;
                }
            }
            if (AppSettings.CurrentAxisUIData.InertiaByRatio_YN)
            {
                if ((tempValue & 0x0080) != 0x0080)
                    tempValue += 0x0080;
            }
            else
            {
                if ((tempValue & 0x0080) == 0x0080)
                    tempValue -= 0x0080;
            }
            // Multiplication binds before %, so the mask is (4 × LoadInertiaUnit_ID) % 8. Unit ID
            // 1 or 3 gives 4; unit ID 0 or 2 gives 0 and leaves tempValue unchanged. Bit 0x4 is
            // added only when it is missing.
            int m_wUnitbyte = 4 * AppSettings.CurrentAxisUIData.LoadInertiaUnit_ID % 8;
            if ((tempValue & m_wUnitbyte) != m_wUnitbyte)
                tempValue += m_wUnitbyte;
            // Folds the value into the signed 16-bit range, e.g. 0x8083 (32899) becomes -32637,
            // which keeps the same low 16 bits. It runs after every bit edit, so the stored value
            // is the final pattern.
            if (tempValue > 32767)
            {
                tempValue -= 65536;
            }

            otherConfigDataInfo.MOTOR_DETAIL.Value = tempValue;
            // The motor, harmonic and current-limit parameters come straight from
            // CurrentAxisUIData; CustomMotorName is trimmed of surrounding whitespace.
            otherConfigDataInfo.OPENWINDINGVELOCITY_LIMIT.Value = AppSettings.CurrentAxisUIData.OPENWINDINGVELOCITY_LIMIT.Value;
            otherConfigDataInfo.MOTOR_FLAG.Value = AppSettings.CurrentAxisUIData.MOTOR_FLAG.Value;
            otherConfigDataInfo.CustomMotorName = AppSettings.CurrentAxisUIData.CustomMotorName.Trim();
            otherConfigDataInfo.OTHER_MAXCURRENT.Value = AppSettings.CurrentAxisUIData.OTHER_MAXCURRENT.Value;
            otherConfigDataInfo.CustomTorque_NR = AppSettings.CurrentAxisUIData.CustomTorque_NR;
            otherConfigDataInfo.OTHER_TORQUE_UNIT.Value = AppSettings.CurrentAxisUIData.OTHER_TORQUE_UNIT.Value;
            otherConfigDataInfo.CustomMotorInertia_NR = AppSettings.CurrentAxisUIData.CustomMotorInertia_NR;
            otherConfigDataInfo.OTHER_INERTIA_UNIT.Value = AppSettings.CurrentAxisUIData.OTHER_INERTIA_UNIT.Value;
            otherConfigDataInfo.OTHER_PWMMAX_PCT.Value = AppSettings.CurrentAxisUIData.OTHER_PWMMAX_PCT.Value;
            otherConfigDataInfo.OTHER_LEADANGLE_DEG.Value = AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_DEG.Value;
            otherConfigDataInfo.OTHER_LEADANGLE_RPS.Value = AppSettings.CurrentAxisUIData.OTHER_LEADANGLE_RPS.Value;
            otherConfigDataInfo.STD_HARMONIC_GAIN.Value = AppSettings.CurrentAxisUIData.STD_HARMONIC_GAIN.Value;
            otherConfigDataInfo.STD_HARMONIC_PHASE.Value = AppSettings.CurrentAxisUIData.STD_HARMONIC_PHASE.Value;
            otherConfigDataInfo.OTHER_HARMONIC_GAIN.Value = AppSettings.CurrentAxisUIData.OTHER_HARMONIC_GAIN.Value;
            otherConfigDataInfo.OTHER_HARMONIC_PHASE.Value = AppSettings.CurrentAxisUIData.OTHER_HARMONIC_PHASE.Value;
            otherConfigDataInfo.STDLOADINERTIA_RATIO.Value = AppSettings.CurrentAxisUIData.STDLOADINERTIA_RATIO.Value;
            otherConfigDataInfo.InertiaByRatio_YN = AppSettings.CurrentAxisUIData.InertiaByRatio_YN;
            // Only one inertia form is copied: the ratio when InertiaByRatio_YN is true, otherwise
            // the absolute inertia and its unit. The other form's fields stay untouched.
            if (AppSettings.CurrentAxisUIData.InertiaByRatio_YN)
            {
                otherConfigDataInfo.InertiaRatio_NR = AppSettings.CurrentAxisUIData.InertiaRatio_NR;
            }
            else
            {
                otherConfigDataInfo.LoadInertia_NR = AppSettings.CurrentAxisUIData.LoadInertia_NR;
                otherConfigDataInfo.LoadInertiaUnit_ID = AppSettings.CurrentAxisUIData.LoadInertiaUnit_ID;
            }
            // This is a chained assignment, so the control values are also saved into
            // AppSettings.RunningCurrent and AppSettings.IdleCurrent. The int cast drops any
            // fraction.
            otherConfigDataInfo.MAX_CURRENT.Value = AppSettings.RunningCurrent = (int)this.XbKhPVIsTR.Value;
            otherConfigDataInfo.IDLE_CURRENT.Value = AppSettings.IdleCurrent = (int)this.sfFhv3BDFB.Value;
            otherConfigDataInfo.IDLE_CURRENT_DELAY.Value = AppSettings.IdleCurrentDelay;
            otherConfigDataInfo.ACCEL_CURRENT.Value = AppSettings.AccelCurrent;
            // Non-EtherCAT models take a whole number from OX4hjVMtZw. EtherCAT models take
            // IuO9XGsLcf rounded to three decimals, e.g. 0.12345 × 1000 = 123.45 → 123 → 0.123.
            // Convert.ToInt32 rounds exact halves to the even integer.
            if (!AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                otherConfigDataInfo.InputNoiseFilter = (int)this.OX4hjVMtZw.Value;
            }
            else
            {
                otherConfigDataInfo.InputNoiseFilter = Convert.ToInt32(this.IuO9XGsLcf.Value * 1000.0) / 1000.0;
            }
            otherConfigDataInfo.STEPS_REV.Value = Convert.ToInt32(this.ptTWHNia3I.Value);
            // JERK_TIME is set to 0 whenever the jerk filter option is not chosen.
            if (this.rb_JerkFilterUsed.Checked)
            {
                otherConfigDataInfo.JERK_TIME.Value = Convert.ToInt32(this.nud_JerkFilter.Value);
            }
            else
            {
                otherConfigDataInfo.JERK_TIME.Value = 0;
            }
            otherConfigDataInfo.MAX_ACCEL.Value = AppSettings.MaxAccel;
            otherConfigDataInfo.SMOOTH_FILTER.Value = (int)this.DGKWE7ik8r.SmoothFilter;
            otherConfigDataInfo.WorkMode = Convert.ToInt32(workMode); //the setting of WorkMode 
            // GetHomeSwitchIndex reads the current combo and radio state at this moment, and the
            // result is kept in AppSettings.HomeSwitchIndex as well as in the configuration.
            AppSettings.HomeSwitchIndex = this.GetHomeSwitchIndex();
            otherConfigDataInfo.ETHERCAT_HOMESWITCH.Value = AppSettings.HomeSwitchIndex;
            // The axis sync count is the combo's selected index. It is written only for MW
            // multi-axis EtherCAT models; otherwise the field keeps its prior value.
            if (AppSettings.Company == AppEnum.CompanyFlag.MW && AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1 && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                otherConfigDataInfo.ETHERCAT_AXIS_SYNC.Value = this.cmb_ECAxisSyncCount.SelectedIndex;
            }
            // PROTOCOL starts from AppSettings.Protocol. Bit 7 (0x80) then carries the Modbus word
            // order: it is set for little-endian with Modbus on and cleared in every other case.
            otherConfigDataInfo.PROTOCOL.Value = AppSettings.Protocol;
            if (this.chk_UseModbus.Checked)
            {
                if (AppSettings.ModbusWordOrder == ELLATRO.WinControl.ControlModeModbus.EnumWordOrder32Bit.LittleEndian)
                {
                    otherConfigDataInfo.PROTOCOL.Value = otherConfigDataInfo.PROTOCOL.Value | (1 << 7);  //使用低位到高位 如 FDCBA9876543210 ②
                }
                else
                {
                    // Masking with 0x17F clears bit 7 and also every bit above bit 8, e.g. 0x1C5
                    // becomes 0x145.
                    otherConfigDataInfo.PROTOCOL.Value = otherConfigDataInfo.PROTOCOL.Value & 0x17F;  //使用高位到低位 如 7654321ZYX1987 ① 
                }
            }
            else
            {
                otherConfigDataInfo.PROTOCOL.Value = otherConfigDataInfo.PROTOCOL.Value & 0x17F;
            }
            // With Modbus on, the address comes from AppSettings.ModbusAddress. Otherwise it comes
            // from qVUWfjF3s4: its CommandAddress when node ID selection is visible, else its
            // RS485Address.
            if (this.chk_UseModbus.Checked)
            {
                otherConfigDataInfo.ADDRESS.Value = AppSettings.ModbusAddress;
            }
            else
            {
                if (this.qVUWfjF3s4.SSNodeIDSelectionVisible)
                {
                    otherConfigDataInfo.ADDRESS.Value = this.qVUWfjF3s4.CommandAddress;
                }
                else
                {
                    otherConfigDataInfo.ADDRESS.Value = this.qVUWfjF3s4.RS485Address;
                }
            }
            otherConfigDataInfo.ADDRESS.Value = this.qVUWfjF3s4.RS485Address;
            // Transmit delay and baud rate come from bgGh7i5XpV only in EtherCAT mode on an
            // EtherCAT model with Modbus off; all other cases read qVUWfjF3s4. The cast through
            // AppEnum.BaudRate stores the enum's numeric value.
            if (this.chk_UseModbus.Checked)
            {
                otherConfigDataInfo.ACK_DELAY.Value = this.qVUWfjF3s4.TransmitDelay;
                otherConfigDataInfo.BAUDRATE.Value = (int)(AppEnum.BaudRate)this.qVUWfjF3s4.BaudRate;
            }
            else
            {
                if (workMode == ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.EtherCat && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    otherConfigDataInfo.ACK_DELAY.Value = bgGh7i5XpV.TransmitDelay;
                    otherConfigDataInfo.BAUDRATE.Value = (int)(AppEnum.BaudRate)bgGh7i5XpV.BaudRate;
                }
                else
                {
                    otherConfigDataInfo.ACK_DELAY.Value = this.qVUWfjF3s4.TransmitDelay;
                    otherConfigDataInfo.BAUDRATE.Value = (int)(AppEnum.BaudRate)this.qVUWfjF3s4.BaudRate;
                }
            }
            // Integrated models always get AXISHIGHLOW 0. Other models take it from qVUWfjF3s4,
            // except in EtherCAT mode with Modbus off, where CAN settings are written instead.
            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
            {
                if (this.chk_UseModbus.Checked)
                {
                    otherConfigDataInfo.AXISHIGHLOW.Value = (int)(AppEnum.AxisHighLow)this.qVUWfjF3s4.AxisHighLow;
                }
                else if (workMode == AppEnum.WorkModeForAll.EtherCat)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("CME(H1)"))
                    {
                        otherConfigDataInfo.CAN_BAUDRATE.Value = this.zlqhKqnZQN.SelectedIndex;
                    }
                    else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("STF(H)-EtherCAT") || AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        otherConfigDataInfo.CANID.Value = this.bgGh7i5XpV.NodeID;
                        // A positive node ID gives CAN_BAUDRATE 0, and a node ID of 0 or less
                        // gives 1. These match the self-defined and master-assigned codes used
                        // further down.
                        if (this.bgGh7i5XpV.NodeID > 0)
                        {
                            otherConfigDataInfo.CAN_BAUDRATE.Value = 0;
                        }
                        else
                        {
                            otherConfigDataInfo.CAN_BAUDRATE.Value = 1;
                        }
                    }
                }
                else
                {
                    otherConfigDataInfo.AXISHIGHLOW.Value = (int)(AppEnum.AxisHighLow)this.qVUWfjF3s4.AxisHighLow;
                }
            }
            else
            {
                otherConfigDataInfo.AXISHIGHLOW.Value = 0;
            }
            //analog signal range 
            if (AnalogEnumRange == typeof(AppEnum.AnalogRange))
            {
                otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRange)AnalogRange;
            }
            else if (AnalogEnumRange == typeof(AppEnum.AnalogRangeForSS))
            {
                otherConfigDataInfo.AnalogSignalRange = (int)(AppEnum.AnalogRangeForSS)AnalogRange;
            }
            else if (workMode == AppEnum.WorkModeForAll.SCL || workMode == AppEnum.WorkModeForAll.CANopen)
            {
                // Reached only when AnalogEnumRange matches neither analog enum type. So the
                // offset and deadband are never written in the same call as AnalogSignalRange.
                otherConfigDataInfo.ANALOG_OFFSET.Value = Convert.ToInt32(this.vFg9VW4qV6.Value);
                otherConfigDataInfo.ANALOG_DEADBAND.Value = Convert.ToInt32(this.coF9CkqLWT.Value);
            }
            // For EtherCAT models this block runs after the ones above, so its CAN_BAUDRATE and
            // CANID values are the ones kept. Models with a node ID switch take the combo index.
            // Others write code 1 with CANID 0 when the master assigns the ID, or code 0 with the
            // chosen node ID.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.HasEtherCATNodeIDSwitch_YN)//该机型有专门的CoE窗口，固定显示在选项中
                {
                    otherConfigDataInfo.CAN_BAUDRATE.Value = this.zlqhKqnZQN.SelectedIndex;
                }
                else
                {
                    if (this.bgGh7i5XpV.NodeIDType == ELLATRO.WinControl.ControlModeEtherCAT.EnumNodeIDType.AssignedbyMaster)
                    {
                        otherConfigDataInfo.CAN_BAUDRATE.Value = 1; //1 ：master 分配
                        otherConfigDataInfo.CANID.Value = 0; //kongid为0
                    }
                    else
                    {
                        otherConfigDataInfo.CAN_BAUDRATE.Value = 0; //0 ：self define
                        otherConfigDataInfo.CANID.Value = this.bgGh7i5XpV.NodeID;
                    }
                }
            }
            // inputFilterValues must hold at least eight entries. Indexes 0 to 7 map to filters 1 to 8.
            otherConfigDataInfo.INPUT_FILTER1.Value = inputFilterValues[0];
            otherConfigDataInfo.INPUT_FILTER2.Value = inputFilterValues[1];
            otherConfigDataInfo.INPUT_FILTER3.Value = inputFilterValues[2];
            otherConfigDataInfo.INPUT_FILTER4.Value = inputFilterValues[3];
            otherConfigDataInfo.INPUT_FILTER5.Value = inputFilterValues[4];
            otherConfigDataInfo.INPUT_FILTER6.Value = inputFilterValues[5];
            otherConfigDataInfo.INPUT_FILTER7.Value = inputFilterValues[6];
            otherConfigDataInfo.INPUT_FILTER8.Value = inputFilterValues[7];
            // Brake delay and brake engage come from AppSettings rather than from form controls.
            otherConfigDataInfo.BRAKE_DELAY.Value = AppSettings.BrakeDelay;
            otherConfigDataInfo.BRAKE_ENGAGE.Value = AppSettings.BrakeEngage;
        }
    }
}
