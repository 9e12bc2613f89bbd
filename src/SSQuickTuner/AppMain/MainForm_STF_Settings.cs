/*
 * Loads one axis's stored drive configuration into this form. Values from an OtherConfigDataInfo
 * are copied into AppSettings and into the settings controls. The work mode comes from the drive
 * model flags, or, when none of those apply, from the CONTROL_MODE and OPERATION_MODE codes. The
 * mode is saved through DmfyoDU8sM before the pulse direction, communication, CANopen or EtherCAT
 * node, home switch and input values are filled. Most branches read
 * AppSettings.CurrentSelectedDriveModelInfo, so it must be set before the call. The two helpers at
 * the end forward to existing handlers, passing a null sender and null arguments.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using IPAddressEditor;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.DAL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.QProgramPlatform;
using ELLATRO.WinControlForMServo;
using C1.Win.C1FlexGrid.Classic;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        /// <summary>
        /// Most reads use .Value on the config's fields, so every field touched here must hold a
        /// value. Only IDLE_CURRENT_DELAY and CustomMotorName are checked for null.
        /// </summary>
        protected void DisplayDriveBasicConfiguration_STF(OtherConfigDataInfo otherConfigDataInfo,bool alwaysFresh)
        {
            // If either the config or the selected drive model is missing, the method returns
            // before any setting or control changes, and fillingControlsFromCode is left as it
            // was.
            if (otherConfigDataInfo == null || AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            // fillingControlsFromCode stays true while the current, filter, motor and related controls are
            // filled, and is cleared again before the work mode is chosen. If one of the .Value
            // reads below throws, it stays true.
            fillingControlsFromCode = true;
            AppSettings.RunningCurrent = otherConfigDataInfo.MAX_CURRENT.Value;
            AppSettings.IdleCurrent = otherConfigDataInfo.IDLE_CURRENT.Value;
            // A missing idle current delay falls back to 0.5 instead of throwing, unlike the other
            // current fields.
            AppSettings.IdleCurrentDelay = otherConfigDataInfo.IDLE_CURRENT_DELAY == null ? 0.5 : otherConfigDataInfo.IDLE_CURRENT_DELAY.Value;
            AppSettings.AccelCurrent = otherConfigDataInfo.ACCEL_CURRENT.Value;


            // Only the run and idle currents get controls here; the accel current and idle delay
            // are kept in AppSettings alone.
            XbKhPVIsTR.Value = otherConfigDataInfo.MAX_CURRENT.Value;
            sfFhv3BDFB.Value = otherConfigDataInfo.IDLE_CURRENT.Value;

            #region Motor Turn Back

            // Bit 15 of MOTOR_DETAIL holds the turn-back flag: 0x8000 checks the box, while 0x7FFF
            // leaves it cleared.
            chk_MotorTurnBack.Checked = (otherConfigDataInfo.MOTOR_DETAIL.Value & (1 << 15)) > 0;

            #endregion

            #region ECAxisSync
            // The axis sync count is shown only for multi-axis EtherCAT drives under
            // CompanyFlag.MW, and only while axis 1 is selected. The config value is used directly
            // as the combo box index.
            if (AppSettings.Company == CompanyFlag.MW && AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1 && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                if (AppSettings.CurrentSelectAxis == 1)
                    cmb_ECAxisSyncCount.SelectedIndex = otherConfigDataInfo.ETHERCAT_AXIS_SYNC.Value;
            }
            #endregion
            // The input noise filter goes to OX4hjVMtZw for non-EtherCAT drives and for STF 6X SX
            // models, and to IuO9XGsLcf for every other EtherCAT drive.
            if (!AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN || DriveModelHelper.DriveIsSTF_6X_SX(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID))
            {
                OX4hjVMtZw.Value = otherConfigDataInfo.InputNoiseFilter;
            }
            else
            {
                IuO9XGsLcf.Value = otherConfigDataInfo.InputNoiseFilter;
            }

            #region Steps Per Revolution

            ptTWHNia3I.Value = Convert.ToDouble(otherConfigDataInfo.STEPS_REV.Value);

            #endregion

            #region Jerk Filter

            int jerkFilterTime = otherConfigDataInfo.JERK_TIME.Value;
            // A jerk time of zero or less selects the not-used option and leaves nud_JerkFilter
            // holding its previous value.
            if (jerkFilterTime > 0)
            {
                rb_JerkFilterUsed.Checked = true;
                nud_JerkFilter.Value = Convert.ToDouble(jerkFilterTime);
            }
            else
            {
                rb_JerkFilterNotUsed.Checked = true;
            }

            #endregion

            #region Max Accel

            // The chained assignment stores the same maximum acceleration in AppSettings and in
            // the control.
            nud_MaxAccel.Value = AppSettings.MaxAccel = otherConfigDataInfo.MAX_ACCEL.Value;

            #endregion

            #region Integ Gain

            // The integrator gain is only kept in the field; no control is filled from it here.
            currentIntegratorGain = otherConfigDataInfo.CURRENT_INTEG_GAIN.Value;

            #endregion

            #region Control Mode

            var pulseInput = otherConfigDataInfo.CONTROL_MODE.Value;

            #endregion

            #region Motor Flag

            var motorInformation = string.Empty;
            var motorFlag = otherConfigDataInfo.MOTOR_FLAG.Value;
            // For a standard motor, a part name is built from MOTOR_FLAG with a pattern chosen by
            // AppSettings.Company and then looked up. For example, a flag of 3 gives "57Y3L" or
            // "11HS20-3S". A custom motor shows its trimmed stored name, or nothing if the name is
            // null.
            if (otherConfigDataInfo.StandardMotor_YN)
            {
                var stepperMotor = new StepperMotor();
                var motorModel = string.Empty;
                if (AppSettings.Company == CompanyFlag.AMP)
                {
                    motorModel = string.Format("57Y{0}L", motorFlag);
                }
                else
                {
                    motorModel = string.Format("11HS20-{0}S", motorFlag);
                }
                var motorInfo = stepperMotor.GetMotorInfo(motorModel, ref motorInformation);

                // When no motor matches the built name, the motor text is cleared rather than
                // showing the pattern.
                if (motorInfo != null)
                {
                    ypNWTEKtZa.Text = motorInfo.PartNumber_TX.Trim();
                }
                else
                {
                    ypNWTEKtZa.Text = string.Empty;
                }
            }
            else
            {
                ypNWTEKtZa.Text = otherConfigDataInfo.CustomMotorName == null ? string.Empty
                                                                               : otherConfigDataInfo.CustomMotorName.Trim();
            }
            fillingControlsFromCode = false;
            #endregion

            #region Operation Mode - STF - SCL

            // Drive model flags are checked first, in the order CANopen, pulse/direction,
            // EtherCAT. Only drives with none of these flags take their mode from the stored
            // control and operation codes.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                WorkMode = WorkModeForAll.CANopen;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsPulseDir_YN)
            {
                WorkMode = WorkModeForAll.Position;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                WorkMode = WorkModeForAll.EtherCat;
            }
            else
            {
                #region

                ///先根据ControlMode判定是否是PTMode,再判定是SCL还是ModbusMode

                if (otherConfigDataInfo.CONTROL_MODE.Value == (int)ControlMode.PositionTable)
                {
                    WorkMode = WorkModeForAll.PositionTable;
                }
                else
                {
                    // Operation mode 7 means SCL with auto execute. Codes 8, 9 and 10 mean SCL
                    // with Modbus checked, with auto execute on only for 9. In the 7 case and the
                    // position table case, chk_UseModbus keeps whatever state it already had.
                    if (otherConfigDataInfo.OPERATION_MODE.Value == 7)
                    {
                        WorkMode = WorkModeForAll.SCL;
                        qVUWfjF3s4.AutoExecuteQProgram = true;
                    }
                    else if (otherConfigDataInfo.OPERATION_MODE.Value == 8 || otherConfigDataInfo.OPERATION_MODE.Value == 9 || otherConfigDataInfo.OPERATION_MODE.Value == 10)
                    {
                        chk_UseModbus.Checked = true;
                        WorkMode = WorkModeForAll.SCL;
                        qVUWfjF3s4.AutoExecuteQProgram = otherConfigDataInfo.OPERATION_MODE.Value == 9;
                    }
                    else
                    {
                        chk_UseModbus.Checked = false;
                        // Torque covers the inclusive range TorqueHalfPulse to TorqueDualPulse.
                        // Velocity covers VelocityPulse_STF up to, but not including,
                        // Velocity_STF, which is handled separately by its operation mode. A
                        // control mode matching none of these falls through to SCL with
                        // AutoExecuteQProgram untouched.
                        if (otherConfigDataInfo.CONTROL_MODE.Value >= (int)ControlMode.TorqueHalfPulse && otherConfigDataInfo.CONTROL_MODE.Value <= (int)ControlMode.TorqueDualPulse)
                        {
                            WorkMode = WorkModeForAll.Torque;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == (int)ControlMode.PositionPulse || otherConfigDataInfo.CONTROL_MODE.Value == (int)ControlMode.PositionAB)
                        {
                            WorkMode = WorkModeForAll.Position;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value >= (int)ControlMode.VelocityPulse_STF && otherConfigDataInfo.CONTROL_MODE.Value < (int)ControlMode.Velocity_STF)
                        {
                            WorkMode = WorkModeForAll.Velocity;
                        }
                        else if (otherConfigDataInfo.CONTROL_MODE.Value == (int)ControlMode.Velocity_STF)
                        {
                            // Under Velocity_STF, only WriteAndExecute turns AutoExecuteQProgram
                            // on; Write and any other operation mode give SCL with it off.
                            if (otherConfigDataInfo.OPERATION_MODE.Value == (int)ESTFOperationMode.Write)
                            {
                                WorkMode = WorkModeForAll.SCL;
                                qVUWfjF3s4.AutoExecuteQProgram = false;
                            }
                            else if (otherConfigDataInfo.OPERATION_MODE.Value == (int)ESTFOperationMode.WriteAndExecute)
                            {
                                WorkMode = WorkModeForAll.SCL;
                                qVUWfjF3s4.AutoExecuteQProgram = true;
                            }
                            else
                            {
                                WorkMode = WorkModeForAll.SCL;
                                qVUWfjF3s4.AutoExecuteQProgram = false;
                            }
                        }
                        else
                        {
                            WorkMode = WorkModeForAll.SCL;
                        }
                    }
                }
                #endregion

            }
            // Runs right after the mode is chosen, so SaveToCurrentUIConfigData sees the new
            // WorkMode before the direction and communication values below are filled.
            DmfyoDU8sM(null, null);

            // The CANopen section further down tests this copy, taken after the save, rather than
            // reading WorkMode again.
            WorkModeForAll workMode = WorkMode;
            if (DriveModelHelper.DriveIsSTF_6X_SX( AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID))
            {
                // The low two bits of PULSE_TYPE give the signal type and bit 2 gives the
                // direction. For example, PULSE_TYPE 6 (binary 110) gives signal type 2 and
                // direction 1.
                DGKWE7ik8r.DigitalSignalType = (DigitalSignalType)(otherConfigDataInfo.PULSE_TYPE.Value & 3);
                // This runs before the direction is set, so EnumDirection already reflects the new
                // signal type. The checks below cast bit 2 to whichever enum type it reports; if
                // it matches none of the three, the direction is left unchanged.
                aKV4inR2f9(null, null);
                if (DGKWE7ik8r.EnumDirection == typeof(DirectionInPD))
                {
                    DGKWE7ik8r.Direction = (DirectionInPD)((otherConfigDataInfo.PULSE_TYPE.Value & (1 << 2)) >> 2);
                }
                else if (DGKWE7ik8r.EnumDirection == typeof(DirectionInCC))
                {
                    DGKWE7ik8r.Direction = (DirectionInCC)((otherConfigDataInfo.PULSE_TYPE.Value & (1 << 2)) >> 2);
                }
                else if (DGKWE7ik8r.EnumDirection == typeof(DirectionInAB))
                {
                    DGKWE7ik8r.Direction = (DirectionInAB)((otherConfigDataInfo.PULSE_TYPE.Value & (1 << 2)) >> 2);
                }
            }
            #region Communication

            // The stored address string goes to both RS485Address and CommandAddress. For a
            // one-character address on the drives handled below, CommandAddress is replaced.
            qVUWfjF3s4.RS485Address = otherConfigDataInfo.ADDRESS.Value;
            qVUWfjF3s4.CommandAddress = otherConfigDataInfo.ADDRESS.Value;
            qVUWfjF3s4.TransmitDelay = otherConfigDataInfo.ACK_DELAY.Value;
            bgGh7i5XpV.TransmitDelay = otherConfigDataInfo.ACK_DELAY.Value;
            AppSettings.Protocol = otherConfigDataInfo.PROTOCOL.Value;
            // Bit 0x100 of PROTOCOL zeroes and disables the transmit delay on qVUWfjF3s4;
            // otherwise ACK_DELAY is used and enabled. bgGh7i5XpV keeps ACK_DELAY in both cases.
            if ((AppSettings.Protocol & (0x100)) == 0x100)
            {
                qVUWfjF3s4.TransmitDelay = 0;
                qVUWfjF3s4.TransmitDelayEnabled = false;
            }
            else
            {
                qVUWfjF3s4.TransmitDelay = otherConfigDataInfo.ACK_DELAY.Value;
                qVUWfjF3s4.TransmitDelayEnabled = true;
            }
            // The comparison is exact and case-sensitive, so any DATA_FORMAT other than
            // "HEXadecimal" selects decimal for both qVUWfjF3s4 and bgGh7i5XpV.
            if (otherConfigDataInfo.DATA_FORMAT.Value.Equals("HEXadecimal"))
            {
                qVUWfjF3s4.DataFormat = ControlModeSCL.EnumDataFormat.HEXadecimal;
                bgGh7i5XpV.DataFormat = ControlModeEtherCAT.EnumDataFormat.HEXadecimal;
            }
            else
            {
                qVUWfjF3s4.DataFormat = ControlModeSCL.EnumDataFormat.Decimal;
                bgGh7i5XpV.DataFormat = ControlModeEtherCAT.EnumDataFormat.Decimal;
            }

            AppSettings.ModbusAddress = otherConfigDataInfo.ADDRESS.Value;
            AppSettings.ModbusBaudRate = otherConfigDataInfo.BAUDRATE.Value;
            AppSettings.ModbusTransmitDelay = otherConfigDataInfo.ACK_DELAY.Value;

            // Bit 0x80 of PROTOCOL picks the 32-bit word order. PROTOCOL 0x180 gives little endian
            // and also disables the transmit delay above, while 0x000 gives big endian.
            if ((otherConfigDataInfo.PROTOCOL.Value & 0x80) == 0x80)
            {
                AppSettings.ModbusWordOrder = ControlModeModbus.EnumWordOrder32Bit.LittleEndian;
            }
            else
            {
                AppSettings.ModbusWordOrder = ControlModeModbus.EnumWordOrder32Bit.BigEndian;
            }
            // Power-up auto execute follows operation codes 7 and 9. It is set even when the work
            // mode came from the drive model flags.
            if (otherConfigDataInfo.OPERATION_MODE.Value == 7 || otherConfigDataInfo.OPERATION_MODE.Value == 9)
            {
                AppSettings.PowerupAutoExecuteQProgram = true;
            }
            else
            {
                AppSettings.PowerupAutoExecuteQProgram = false;
            }
            AppSettings.ModbusAxisHighLow = otherConfigDataInfo.AXISHIGHLOW.Value;

            #endregion

            // Only drives that are neither integrated nor CANopen get axis high/low, baud rate and
            // rotary switch values. Models that are not R drives are forced to Low, and their baud
            // rate is not set here.
            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN && !AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                {
                    qVUWfjF3s4.AxisHighLow = (AxisHighLow)otherConfigDataInfo.AXISHIGHLOW.Value;
                    qVUWfjF3s4.BaudRate = (BaudRate)otherConfigDataInfo.BAUDRATE.Value;
                }
                else
                {
                    qVUWfjF3s4.AxisHighLow = AxisHighLow.Low;
                }
                // A one-character address is looked up in AppConst.RS485AddressArray and split
                // into a switch position of index % 16, with AXISHIGHLOW choosing the group of 16.
                // For example, the character at index 19 gives position 3 and LED text "3". With
                // AXISHIGHLOW 1 it gives command address RS485AddressArray[19]; with AXISHIGHLOW 0
                // it gives RS485AddressArray[3]. The LED shows the position in hexadecimal, so
                // position 10 displays "a".
                if (otherConfigDataInfo.ADDRESS.Value.Length == 1)
                {
                    int index = new List<char>(AppConst.RS485AddressArray).IndexOf(otherConfigDataInfo.ADDRESS.Value[0]);
                    qVUWfjF3s4.RotarySwitchPosition = index % 16;
                    qVUWfjF3s4.CommandAddress = AppConst.RS485AddressArray[otherConfigDataInfo.AXISHIGHLOW.Value * 16 + (index % 16)].ToString();
                    qVUWfjF3s4.LEDDisplay = Convert.ToString((index % 16), 16);
                    // The decimal point is lit for any AXISHIGHLOW above zero.
                    qVUWfjF3s4.DecimalPointOn = otherConfigDataInfo.AXISHIGHLOW.Value > 0;
                }
            }
            #endregion

            #region CANopen
            if (workMode == WorkModeForAll.CANopen)
            {
                // For series "F", only the low byte of CANID is the node ID, so 0x105 gives node
                // 5. Other series cast the whole CANID to a node ID range.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("F"))
                {
                    vLoWaB7jPO.NodeID = otherConfigDataInfo.CANID.Value& 255;
                }
                else
                {
                    vLoWaB7jPO.NodeIDRange = (CANopenNodeIDRange)otherConfigDataInfo.CANID.Value;
                }

                vLoWaB7jPO.BitRate = (CANopenBitRate)otherConfigDataInfo.CAN_BAUDRATE.Value;
            }
            // For EtherCAT drives with a node ID switch, CAN_BAUDRATE is used as the index of
            // zlqhKqnZQN. Without the switch, a CANID of 0 means the master assigns the node, and
            // any other value is a fixed node ID; for example, 5 gives fixed node 5.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.HasEtherCATNodeIDSwitch_YN)
                {
                    zlqhKqnZQN.SelectedIndex = otherConfigDataInfo.CAN_BAUDRATE.Value;
                }
                else
                {
                    if (otherConfigDataInfo.CANID.Value == 0)
                    {
                        bgGh7i5XpV.NodeIDType = ControlModeEtherCAT.EnumNodeIDType.AssignedbyMaster;
                    }
                    else
                    {
                        bgGh7i5XpV.NodeIDType = ControlModeEtherCAT.EnumNodeIDType.Fixed;
                        bgGh7i5XpV.NodeID = otherConfigDataInfo.CANID.Value;
                    }
                }
            }
            #endregion

            #region Brake

            AppSettings.BrakeDelay = otherConfigDataInfo.BRAKE_DELAY.Value;
            AppSettings.BrakeEngage = otherConfigDataInfo.BRAKE_ENGAGE.Value;
            #endregion

            #region Home Switch Sensors

            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                {
                    // Only USB-capable EtherCAT drives read the home switch index from the config.
                    // The other EtherCAT branch below works from whatever
                    // AppSettings.HomeSwitchIndex already holds.
                    AppSettings.HomeSwitchIndex = otherConfigDataInfo.ETHERCAT_HOMESWITCH.Value;
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConst.Series_STF_ETHERCAT_MM))
                    {
                        // Indexes at or above NormallyOpen encode a normally open switch, and
                        // subtracting NormallyOpen gives the sensor. So NormallyOpen + 2 shows
                        // sensor 2 and selects the open button, while lower indexes are the sensor
                        // itself with the closed button. This series uses
                        // HomeSwitchFor_STFH_EtherCAT; the others use HomeSwitchForEtherCAT.
                        if (AppSettings.HomeSwitchIndex >= (int)HomeSwitchFor_STFH_EtherCAT.NormallyOpen)
                        {
                            int m = AppSettings.HomeSwitchIndex - (int)HomeSwitchFor_STFH_EtherCAT.NormallyOpen;
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchFor_STFH_EtherCAT)m).ToString());
                            rb_HomeSwitchWhenOpen.Checked = true;
                        }
                        else
                        {
                            try
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchFor_STFH_EtherCAT)AppSettings.HomeSwitchIndex).ToString());
                                rb_HomeSwitchWhenClosed.Checked = true;
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }
                    else
                    {
                        if (AppSettings.HomeSwitchIndex >= (int)HomeSwitchForEtherCAT.NormallyOpen)
                        {
                            int m = AppSettings.HomeSwitchIndex - (int)HomeSwitchForEtherCAT.NormallyOpen;
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchForEtherCAT)m).ToString());
                            rb_HomeSwitchWhenOpen.Checked = true;
                        }
                        else
                        {
                            try
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchForEtherCAT)AppSettings.HomeSwitchIndex).ToString());
                                rb_HomeSwitchWhenClosed.Checked = true;
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }

                }
                else
                {
                    // Uses the same decoding with HomeSwitchForEtherCAT, applied to the index
                    // already held in AppSettings.
                    if (AppSettings.HomeSwitchIndex >= (int)HomeSwitchForEtherCAT.NormallyOpen)
                    {
                        int m = AppSettings.HomeSwitchIndex - (int)HomeSwitchForEtherCAT.NormallyOpen;
                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchForEtherCAT)m).ToString());
                        rb_HomeSwitchWhenOpen.Checked = true;
                    }
                    else
                    {
                        try
                        {
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ((HomeSwitchForEtherCAT)AppSettings.HomeSwitchIndex).ToString());
                            rb_HomeSwitchWhenClosed.Checked = true;
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }

            }

            #endregion


            #region Brake

            // This runs after BrakeDelay and BrakeEngage have been stored in AppSettings above.
            DisplayBrakeSettings();

            #endregion

            #region In-Position

            DisplayInPositionSettings();

            #endregion


            #region Input

            // The single CHANGE_VM_VELOCITY value is copied to all eight change speeds.
            WKthfm41Xm.ChangeSpeed1 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            WKthfm41Xm.ChangeSpeed2 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            WKthfm41Xm.ChangeSpeed3 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            WKthfm41Xm.ChangeSpeed4 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            WKthfm41Xm.ChangeSpeed5 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            WKthfm41Xm.ChangeSpeed6 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            WKthfm41Xm.ChangeSpeed7 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            WKthfm41Xm.ChangeSpeed8 = otherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
            // The eight input filter values come from AppSettings.CurrentAxisUIData, not from
            // otherConfigDataInfo. That object must already be loaded, and inputFilterValues must
            // have at least eight slots.
            inputFilterValues[0] = AppSettings.CurrentAxisUIData.INPUT_FILTER1.Value;
            inputFilterValues[1] = AppSettings.CurrentAxisUIData.INPUT_FILTER2.Value;
            inputFilterValues[2] = AppSettings.CurrentAxisUIData.INPUT_FILTER3.Value;
            inputFilterValues[3] = AppSettings.CurrentAxisUIData.INPUT_FILTER4.Value;
            inputFilterValues[4] = AppSettings.CurrentAxisUIData.INPUT_FILTER5.Value;
            inputFilterValues[5] = AppSettings.CurrentAxisUIData.INPUT_FILTER6.Value;
            inputFilterValues[6] = AppSettings.CurrentAxisUIData.INPUT_FILTER7.Value;
            inputFilterValues[7] = AppSettings.CurrentAxisUIData.INPUT_FILTER8.Value;


            #endregion


        }

        /// <summary>
        /// Keeps the work mode just chosen in the current UI data.
        /// </summary>
        private void DmfyoDU8sM(object sender, EventArgs e) => SaveToCurrentUIConfigData(sender, e);

        /// <summary>
        /// Sets the direction choices of the position panel for its digital signal type.
        /// </summary>
        private void aKV4inR2f9(object sender, EventArgs e) => cmbDigitalInput_SelectedIndexChanged(sender, e);
    }
}
