/*
 * Fills an OtherConfigDataInfo record with the drive's basic settings, taken from the form's
 * controls and from AppSettings. Some of those values are also written back into AppSettings:
 * currents, position fault, probing flag, home switch index and full-closed-loop state.
 * MOTOR_DETAIL flag bits are first built in a local copy and stored; later steps then edit the
 * stored value directly. The work mode is read once and decides the control mode code, which
 * analog signal control supplies type, range, offset and deadband, and where address, baud rate
 * and ack delay come from. GetSelectedHomeSwitch just forwards to GetHomeSwitchIndex.
 */
using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
		public void BuildDriveBasicConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
		{
			// A null record returns at once, before anything else runs, so AppSettings is left
			// untouched, including InFullClosedLoopMode.
			if (otherConfigDataInfo == null)
			{
				return;
			}
			// Reads the work mode once so that every later branch tests the same value.
			AppEnum.WorkModeForAll workMode = this.WorkMode;
			// Cleared up front so that drives without full-closed-loop support, which skip the
			// closed-loop block further down, always end with it false.
			AppSettings.InFullClosedLoopMode = false;
			string text = string.Empty;
			if (this.txt_MotorModel.Text.Length > 0)
			{
				DefaultPIDPara defaultPIDPara = new DefaultPIDPara();
				string str = string.Empty;
				// Picks "ClosedLoopEC" only for an EtherCAT drive whose series does not start with
				// "F4". Every other drive gets "ClosedLoop".
				str = ((!AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("F4")) ? "ClosedLoop" : "ClosedLoopEC");
				DefaultPIDParaInfo defaultPIDParaInfo = defaultPIDPara.GetDefaultPIDParaInfo(this.txt_MotorModel.Text, AppSettings.CurrentDriveSupportMotorSerial, str, ref text);
				// MOTOR_FLAG changes only when a motor model is typed and the lookup returns an
				// entry. Otherwise it keeps its previous value.
				if (defaultPIDParaInfo != null)
				{
					otherConfigDataInfo.MOTOR_FLAG.Value = defaultPIDParaInfo.MotorFlag_ID;
				}
			}
			// Starts from the record's current flags, so bits this method never touches survive.
			int num2 = otherConfigDataInfo.MOTOR_DETAIL.Value;
			if (this.chk_MotorTurnBack.Checked)
			{
				num2 |= 0x8000;
			}
			else
			{
				// Masking with 0x7FFF clears bit 15 and also every bit above it. For example,
				// 0x18044 becomes 0x0044.
				num2 &= 0x7FFF;
			}
			if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("FS") || AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("DS"))
			{
				// For FS and DS motor series, bit 0x40 is made to match bit 0x40 of
				// AppSettings.AbsEncoderUsage. Each add or subtract is guarded, so only that one
				// bit changes.
				if ((num2 & 0x40) == 64)
				{
					if ((AppSettings.AbsEncoderUsage & 0x40) != 64)
					{
						num2 -= 64;
					}
				}
				else if ((AppSettings.AbsEncoderUsage & 0x40) == 64)
				{
					num2 += 64;
				}
			}
			// Bit 4 is set for the two named motor models or for an ALH-series motor, and is
			// cleared for all others. Surrounding whitespace in the model text is ignored.
			if (this.txt_MotorModel.Text.Trim().Equals("N2.2HS-0Z") || this.txt_MotorModel.Text.Trim().Equals("N4.4HS-0Z") || (AppSettings.CurrentSelectedMotorInfo != null && AppSettings.CurrentSelectedMotorInfo.Series_CD.Equals("ALH")))
			{
				if ((num2 & 4) != 4)
				{
					num2 += 4;
				}
			}
			else if ((num2 & 4) == 4)
			{
				num2 -= 4;
			}
			// Bit 8 follows the hide-axis checkbox only on multi-axis drives. On single-axis
			// drives it is left as found.
			if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
			{
				if (this.chk_HiddenThisAxis.Checked)
				{
					if ((num2 & 8) != 8)
					{
						num2 += 8;
					}
				}
				else if ((num2 & 8) == 8)
				{
					num2 -= 8;
				}
			}
			// Stores the local flags now. The probing and soft-limit bits below modify the stored
			// value, so they must run after this write.
			otherConfigDataInfo.MOTOR_DETAIL.Value = num2;
			otherConfigDataInfo.MOTOR_MODEL.Value = this.txt_MotorModel.Text;
			// Each chained assignment updates AppSettings and the record with the same control
			// value.
			otherConfigDataInfo.MAX_CURRENT.Value = (AppSettings.MaxCurrent = this.nud_MaxCurrent.Value);
			otherConfigDataInfo.PEAK_CURRENT.Value = (AppSettings.MaxPeakCurrent = this.nud_PeakCurrent.Value);
			otherConfigDataInfo.IDLE_CURRENT.Value = (AppSettings.IdleCurrent = this.nud_IdleCurrent.Value);
			if (this.rb_JerkFilterUsed.Checked)
			{
				otherConfigDataInfo.JERK_TIME.Value = Convert.ToInt32(this.nud_JerkFilter.Value);
			}
			else
			{
				otherConfigDataInfo.JERK_TIME.Value = 0;
			}
			otherConfigDataInfo.ANALOG_FILTER_GAIN.Value = Convert.ToInt32(this.nud_AnalogFilter.Value);
			otherConfigDataInfo.ACCEL_CURRENT.Value = AppSettings.AccelCurrent;
			// IDLE_CURRENT is written again from AppSettings.IdleCurrent, which holds the value
			// just taken from nud_IdleCurrent.
			otherConfigDataInfo.IDLE_CURRENT.Value = AppSettings.IdleCurrent;
			otherConfigDataInfo.STALL_TIME.Value = AppSettings.StallTime;
			if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX.StartsWith("NER-R36"))
			{
				otherConfigDataInfo.InputNoiseFilter = this.nud_InputNoiseFilter36R.Value;
			}
			else
			{
				// Rounds to three decimal places through an integer. For example, 0.12345 becomes
				// 123.45, then 123, then 0.123. Convert.ToInt32 rounds halves to the even
				// neighbour.
				otherConfigDataInfo.InputNoiseFilter = Convert.ToInt32(this.nud_InputNoiseFilter.Value * 1000.0) / 1000.0;
			}
			otherConfigDataInfo.STEPS_REV.Value = Convert.ToInt32(this.nud_StepsRevolution.Value);
			otherConfigDataInfo.EXTERNAL_ENCODER_RESOLUTION.Value = Convert.ToInt32(this.nud_ExterEncoderRes.Value);
			otherConfigDataInfo.FC_CONTROLREVS.Value = Convert.ToInt32(this.nud_FC_MaxOffsetPerRev.Value);
			otherConfigDataInfo.FC_TRANSMISSION_CONSTANT.Value = Convert.ToInt32(this.nud_FC_TransmissionConstant.Value);
			// A position fault check that is turned off is stored as 0, both in the record and in
			// AppSettings.PFValue.
			if (this.rb_PEFaultUsed.Checked)
			{
				otherConfigDataInfo.POSITION_FAULT.Value = (AppSettings.PFValue = Convert.ToInt32(this.nud_PositionFault.Value));
			}
			else
			{
				otherConfigDataInfo.POSITION_FAULT.Value = (AppSettings.PFValue = 0);
			}
			if (this.rb_FC_PEFaultUsed.Checked)
			{
				otherConfigDataInfo.FC_POSITIONERROR_THRESHOLD.Value = Convert.ToInt32(this.nud_FC_PEFault.Value);
			}
			else
			{
				otherConfigDataInfo.FC_POSITIONERROR_THRESHOLD.Value = 0;
			}
			otherConfigDataInfo.MAX_ACCEL.Value = AppSettings.MaxAccel;
			otherConfigDataInfo.MAX_VELOCITY.Value = AppSettings.MaxSpeed;
			otherConfigDataInfo.WorkMode = Convert.ToInt32(workMode);
			// The selected value must be a name or number of RunningMode; otherwise Enum.Parse
			// throws.
			AppEnum.RunningMode runningMode = (AppEnum.RunningMode)Enum.Parse(typeof(AppEnum.RunningMode), this.rbl_DriveRuningMode.SelectedValue);
			otherConfigDataInfo.RUNNING_MODE.Value = (int)runningMode;
			// Running mode 2 sets WithoutProbing and bit 0x10 of MOTOR_DETAIL. Every other mode
			// clears both.
			if (otherConfigDataInfo.RUNNING_MODE.Value == 2)
			{
				AppSettings.WithoutProbing = true;
				if ((otherConfigDataInfo.MOTOR_DETAIL.Value & 0x10) != 16)
				{
					otherConfigDataInfo.MOTOR_DETAIL.Value += 16;
				}
			}
			else
			{
				AppSettings.WithoutProbing = false;
				if ((otherConfigDataInfo.MOTOR_DETAIL.Value & 0x10) == 16)
				{
					otherConfigDataInfo.MOTOR_DETAIL.Value -= 16;
				}
			}
			// While a drive is connected and IsLaterThan102R is false, ANALOG_POSITION_GAIN
			// carries the torque scale in torque mode (for example, 1.5 becomes 150) or the
			// position scale in position mode. It is marked changed, while the torque gain is
			// marked unchanged.
			if (AppState.DriveIsConnected && !AppSettings.IsLaterThan102R)
			{
				if (workMode == AppEnum.WorkModeForAll.Torque)
				{
					otherConfigDataInfo.ANALOG_POSITION_GAIN.Value = Convert.ToInt32(this.analogSignal_Torque.CommandScale * 100.0);
				}
				else if (workMode == AppEnum.WorkModeForAll.Position)
				{
					otherConfigDataInfo.ANALOG_POSITION_GAIN.Value = Convert.ToInt32(this.analogSignal_Position.CommandScale);
				}
				otherConfigDataInfo.ANALOG_POSITION_GAIN.IsChanged = true;
				otherConfigDataInfo.ANALOG_TORQUE_GAIN.Value = this.analogSignal_Torque.CommandScale;
				otherConfigDataInfo.ANALOG_TORQUE_GAIN.IsChanged = false;
			}
			else
			{
				otherConfigDataInfo.ANALOG_TORQUE_GAIN.Value = this.analogSignal_Torque.CommandScale;
				otherConfigDataInfo.ANALOG_POSITION_GAIN.Value = Convert.ToInt32(this.analogSignal_Position.CommandScale);
			}
			otherConfigDataInfo.ANALOG_VELOCITY_GAIN.Value = this.analogSignal_Velocity.CommandScale;
			// JOG_MODE is 2 for the SpeedOnly method and 1 for any other.
			AppEnum.VelocityControlType velocityControlType = (AppEnum.VelocityControlType)Convert.ToInt32(this.rbl_SpeedTuningMethod.SelectedValue);
			if (velocityControlType == AppEnum.VelocityControlType.SpeedOnly)
			{
				otherConfigDataInfo.JOG_MODE.Value = 2;
			}
			else
			{
				otherConfigDataInfo.JOG_MODE.Value = 1;
			}
			otherConfigDataInfo.SMOOTH_FILTER.Value = (int)this.analogSignal_Position.SmoothFilter;
			otherConfigDataInfo.PULSE_INPUT_DETECT_TIME.Value = this.analogSignal_Position.TTTime;
			if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
			{
				// Each soft-limit bit (0x1000 CW, 0x2000 CCW) is cleared when its limit is off and
				// then added when it is on. The add is guarded by a test so the bit is never
				// counted twice.
				if ((otherConfigDataInfo.MOTOR_DETAIL.Value & 0x2000) == 8192 && !this.lmtCfg.UseSWCCWLimit)
				{
					otherConfigDataInfo.MOTOR_DETAIL.Value -= 8192;
				}
				if ((otherConfigDataInfo.MOTOR_DETAIL.Value & 0x1000) == 4096 && !this.lmtCfg.UseSWCWLimit)
				{
					otherConfigDataInfo.MOTOR_DETAIL.Value -= 4096;
				}
				if (this.lmtCfg.UseSWCWLimit && (otherConfigDataInfo.MOTOR_DETAIL.Value & 0x1000) != 4096)
				{
					otherConfigDataInfo.MOTOR_DETAIL.Value += 4096;
				}
				if (this.lmtCfg.UseSWCCWLimit && (otherConfigDataInfo.MOTOR_DETAIL.Value & 0x2000) != 8192)
				{
					otherConfigDataInfo.MOTOR_DETAIL.Value += 8192;
				}
				// The (int) casts truncate toward zero. For example, -1234.7 is stored as -1234.
				if (this.lmtCfg.TempMinusLimit == 0.0 && this.lmtCfg.TempPlusLimit == 0.0)
				{
					otherConfigDataInfo.NEGATIVE_SOFTLIMIT.Value = 0;
					otherConfigDataInfo.POSITIVE_SOFTLIMIT.Value = 0;
				}
				else
				{
					otherConfigDataInfo.NEGATIVE_SOFTLIMIT.Value = (int)this.lmtCfg.TempMinusLimit;
					otherConfigDataInfo.POSITIVE_SOFTLIMIT.Value = (int)this.lmtCfg.TempPlusLimit;
				}
				// Absolute-encoder usage and soft limits are written only for drives with an
				// absolute encoder. Other drives keep the record's existing values.
				otherConfigDataInfo.ABS_ENCODER_FUNCTION.Value = AppSettings.AbsEncoderUsage;
			}
			// The chosen home switch is kept in AppSettings as well as in the record.
			AppSettings.HomeSwitchIndex = GetSelectedHomeSwitch();
			otherConfigDataInfo.ETHERCAT_HOMESWITCH.Value = AppSettings.HomeSwitchIndex;
			otherConfigDataInfo.PROTOCOL.Value = AppSettings.Protocol;
			if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
			{
				// 0x17F keeps bits 0–6 and bit 8 and clears bit 7 (0x80) along with all higher
				// bits. For example, 0x3A5 becomes 0x125.
				otherConfigDataInfo.PROTOCOL.Value &= 0x17F;
			}
			// Bit 0x80 ends up set only when Modbus is in use with little-endian 32-bit word
			// order. In every other case it is cleared.
			if (this.chk_UseModbus.Checked)
			{
				if (AppSettings.ModbusWordOrder == ControlModeModbus.EnumWordOrder32Bit.LittleEndian)
				{
					otherConfigDataInfo.PROTOCOL.Value |= 128;
				}
				else
				{
					otherConfigDataInfo.PROTOCOL.Value &= 0x17F;
				}
			}
			else
			{
				otherConfigDataInfo.PROTOCOL.Value &= 0x17F;
			}
			// Address source in priority order: Modbus address; the SCL command address when node
			// ID selection is visible; otherwise the RS485 address.
			if (this.chk_UseModbus.Checked)
			{
				otherConfigDataInfo.ADDRESS.Value = AppSettings.ModbusAddress;
			}
			else if (this.controlModeSCL1.SSNodeIDSelectionVisible)
			{
				otherConfigDataInfo.ADDRESS.Value = this.controlModeSCL1.CommandAddress;
			}
			else
			{
				otherConfigDataInfo.ADDRESS.Value = this.controlModeSCL1.RS485Address;
			}
			// If AnalogEnumRange is neither enum type, AnalogSignalRange keeps its previous value.
			// The torque, velocity and position branches below may overwrite it with their own
			// control's range.
			if (this.AnalogEnumRange == typeof(AppEnum.AnalogRange))
			{
				otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRange)AnalogRange);
			}
			else if (this.AnalogEnumRange == typeof(AppEnum.AnalogRangeForSS))
			{
				otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRangeForSS)AnalogRange);
			}
			// Ack delay and baud rate come from the Modbus settings first, then from the EtherCAT
			// control when the work mode and drive are both EtherCAT, and otherwise from the SCL
			// control.
			if (this.chk_UseModbus.Checked)
			{
				otherConfigDataInfo.ACK_DELAY.Value = AppSettings.ModbusTransmitDelay;
				otherConfigDataInfo.BAUDRATE.Value = AppSettings.ModbusBaudRate;
			}
			else if (workMode == AppEnum.WorkModeForAll.EtherCat && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
			{
				otherConfigDataInfo.ACK_DELAY.Value = this.controlModeEtherCAT1.TransmitDelay;
				otherConfigDataInfo.BAUDRATE.Value = (int)((AppEnum.BaudRate)this.controlModeEtherCAT1.BaudRate);
				otherConfigDataInfo.ANALOG_OFFSET.Value = Convert.ToInt32(this.nud_AnalogOffset.Value);
				otherConfigDataInfo.ANALOG_DEADBAND.Value = Convert.ToInt32(this.nud_AnalogDeadBand.Value);
			}
			else
			{
				otherConfigDataInfo.ACK_DELAY.Value = this.controlModeSCL1.TransmitDelay;
				otherConfigDataInfo.BAUDRATE.Value = (int)((AppEnum.BaudRate)this.controlModeSCL1.BaudRate);
			}
			// CLOSEDLOOP_MODE is written only for drives that support full closed loop.
			if (AppSettings.CurrentSelectedDriveModelInfo.SupportFullColsedLoop_YN)
			{
				if (this.chk_RuningInClosedLoop.Checked)
				{
					otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 1;
					AppSettings.InFullClosedLoopMode = true;
				}
				else
				{
					AppSettings.InFullClosedLoopMode = false;
					otherConfigDataInfo.CLOSEDLOOP_MODE.Value = 0;
				}
			}
			// Integrated drives always store 0 for AXISHIGHLOW. Other drives take it from Modbus
			// settings or from the SCL control.
			if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
			{
				if (this.chk_UseModbus.Checked)
				{
					otherConfigDataInfo.AXISHIGHLOW.Value = AppSettings.ModbusAxisHighLow;
				}
				else
				{
					otherConfigDataInfo.AXISHIGHLOW.Value = (int)((AppEnum.AxisHighLow)this.controlModeSCL1.AxisHighLow);
				}
			}
			else
			{
				otherConfigDataInfo.AXISHIGHLOW.Value = 0;
			}
			if (this.AnalogEnumRange == typeof(AppEnum.AnalogRange))
			{
				otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRange)AnalogRange);
			}
			else if (this.AnalogEnumRange == typeof(AppEnum.AnalogRangeForSS))
			{
				otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRangeForSS)AnalogRange);
			}
			// CONTROL_MODE is 1 for torque (with OPERATION_MODE 2), 11 for velocity, 7 for
			// position and 21 for SCL or CANopen. Any other work mode, such as EtherCat, leaves it
			// unchanged.
			if (workMode == AppEnum.WorkModeForAll.Torque)
			{
				otherConfigDataInfo.CONTROL_MODE.Value = 1;
				otherConfigDataInfo.OPERATION_MODE.Value = 2;
				if (this.analogSignal_Torque.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
				{
					otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalType)this.analogSignal_Torque.AnalogSignalType);
				}
				else if (this.analogSignal_Torque.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
				{
					otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalTypeForSS)this.analogSignal_Torque.AnalogSignalType);
				}
				if (this.analogSignal_Torque.EnumRange == typeof(AppEnum.AnalogRange))
				{
					otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRange)this.analogSignal_Torque.Range);
				}
				else if (this.analogSignal_Torque.EnumRange == typeof(AppEnum.AnalogRangeForSS))
				{
					otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRangeForSS)this.analogSignal_Torque.Range);
				}
			}
			else if (workMode == AppEnum.WorkModeForAll.Velocity)
			{
				otherConfigDataInfo.CONTROL_MODE.Value = 11;
				otherConfigDataInfo.VelocityControlType = Convert.ToInt32(this.rbl_SpeedTuningMethod.SelectedValue);
				otherConfigDataInfo.UseAnalog_YN = this.analogSignal_Velocity.SpeedProportional;
				if (this.analogSignal_Velocity.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
				{
					otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalType)this.analogSignal_Velocity.AnalogSignalType);
				}
				else if (this.analogSignal_Velocity.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
				{
					otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalTypeForSS)this.analogSignal_Velocity.AnalogSignalType);
				}
				if (this.analogSignal_Velocity.EnumRange == typeof(AppEnum.AnalogRange))
				{
					// When the range type is AnalogRange, the control's range is copied to the
					// record.
					otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRange)this.analogSignal_Velocity.Range);
				}
				else if (this.analogSignal_Velocity.EnumRange == typeof(AppEnum.AnalogRangeForSS))
				{
					otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRangeForSS)this.analogSignal_Velocity.Range);
				}
				// Velocity mode takes offset and deadband from its analog signal control instead
				// of the numeric boxes.
				otherConfigDataInfo.ANALOG_OFFSET.Value = this.analogSignal_Velocity.CommandOffset;
				otherConfigDataInfo.ANALOG_DEADBAND.Value = this.analogSignal_Velocity.Deadband;
			}
			else if (workMode == AppEnum.WorkModeForAll.Position)
			{
				otherConfigDataInfo.CONTROL_MODE.Value = 7;
				if (this.analogSignal_Position.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
				{
					otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalType)this.analogSignal_Position.AnalogSignalType);
				}
				else if (this.analogSignal_Position.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
				{
					otherConfigDataInfo.AnalogSignalType = (int)((AppEnum.AnalogSignalTypeForSS)this.analogSignal_Position.AnalogSignalType);
				}
				if (this.analogSignal_Position.EnumRange == typeof(AppEnum.AnalogRange))
				{
					otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRange)this.analogSignal_Position.Range);
				}
				else if (this.analogSignal_Position.EnumRange == typeof(AppEnum.AnalogRangeForSS))
				{
					otherConfigDataInfo.AnalogSignalRange = (int)((AppEnum.AnalogRangeForSS)this.analogSignal_Position.Range);
				}
				otherConfigDataInfo.ANALOG_OFFSET.Value = this.analogSignal_Position.CommandOffset;
				otherConfigDataInfo.ANALOG_DEADBAND.Value = this.analogSignal_Position.Deadband;
			}
			else if (workMode == AppEnum.WorkModeForAll.SCL || workMode == AppEnum.WorkModeForAll.CANopen)
			{
				// SCL and CANopen take offset and deadband from the shared numeric boxes, as the
				// EtherCAT branch above does.
				otherConfigDataInfo.ANALOG_OFFSET.Value = Convert.ToInt32(this.nud_AnalogOffset.Value);
				otherConfigDataInfo.ANALOG_DEADBAND.Value = Convert.ToInt32(this.nud_AnalogDeadBand.Value);
				if (workMode == AppEnum.WorkModeForAll.SCL || workMode == AppEnum.WorkModeForAll.CANopen)
				{
					otherConfigDataInfo.CONTROL_MODE.Value = 21;
				}
			}
			// On EtherCAT drives that have a node ID switch, only the node ID type is set, from
			// the switch's index, and CANID is left as found. Master-assigned IDs store CANID 0.
			// Non-EtherCAT drives always store -1.
			if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
			{
				if (AppSettings.CurrentSelectedDriveModelInfo.HasEtherCATNodeIDSwitch_YN)
				{
					otherConfigDataInfo.ETHERCAT_NODEID_TYPE.Value = this.cmb_NodeIDSwitch.SelectedIndex;
				}
				else if (this.controlModeEtherCAT1.NodeIDType == ELLATRO.WinControl.ControlModeEtherCAT.EnumNodeIDType.AssignedbyMaster)
				{
					otherConfigDataInfo.ETHERCAT_NODEID_TYPE.Value = 1;
					otherConfigDataInfo.CANID.Value = 0;
				}
				else
				{
					otherConfigDataInfo.ETHERCAT_NODEID_TYPE.Value = 0;
					otherConfigDataInfo.CANID.Value = this.controlModeEtherCAT1.NodeID;
				}
			}
			else
			{
				otherConfigDataInfo.CANID.Value = -1;
			}
			// inputFilters must hold at least eight entries; entries 0 to 7 map to filters 1 to 8.
			otherConfigDataInfo.INPUT_FILTER1.Value = this.inputFilters[0];
			otherConfigDataInfo.INPUT_FILTER2.Value = this.inputFilters[1];
			otherConfigDataInfo.INPUT_FILTER3.Value = this.inputFilters[2];
			otherConfigDataInfo.INPUT_FILTER4.Value = this.inputFilters[3];
			otherConfigDataInfo.INPUT_FILTER5.Value = this.inputFilters[4];
			otherConfigDataInfo.INPUT_FILTER6.Value = this.inputFilters[5];
			otherConfigDataInfo.INPUT_FILTER7.Value = this.inputFilters[6];
			otherConfigDataInfo.INPUT_FILTER8.Value = this.inputFilters[7];
			// Brake timing and in-position count are copied as stored in AppSettings, with no
			// control read.
			otherConfigDataInfo.BRAKE_DELAY.Value = AppSettings.BrakeDelay;
			otherConfigDataInfo.BRAKE_ENGAGE.Value = AppSettings.BrakeEngage;
			otherConfigDataInfo.INRANGE_COUNT.Value = AppSettings.InPositionCount;
		}

		/// <summary>
		/// The index of the home sensor chosen on screen, as the drive expects it.
		/// </summary>
		private int GetSelectedHomeSwitch() => GetHomeSwitchIndex();
	}
}
