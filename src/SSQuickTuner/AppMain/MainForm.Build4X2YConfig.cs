/*
 * Turns the four-input, two-output I/O choices held in inputOption1X, together with the active
 * control mode panel, into register values on the passed OtherConfigDataInfo. The method first
 * requires every input and output slot to carry both an enum type and a value. It then writes the
 * shared speed and in-position values and branches on WorkMode (torque, velocity, position, SCL,
 * and every other mode) to set CONTROL_MODE, limits, servo enable and alarm reset. Finally it maps
 * the two outputs, with separate register layouts for integrated drives and for the series that
 * DriveModelHelper recognises. Several branches hand limit setup to
 * BuildDefineLimitToOtherConfigDataInfo, passing the same object by reference.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using ELLATRO.Comm;
using ELLATRO.Common;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
		// The control mode panels under the names this build code uses.
		private ControlModeTorque torqueModePanel => lrtWspfZAC;
		private ControlModeVelocity analogModePanel => UkNWmIEbAa;
		private ControlModePosition digitalConfigPanelForPositionMode => DGKWE7ik8r;
		private ControlModeSCL qProgramPanelForSCLMode => qVUWfjF3s4;
		/// <summary>
		/// Its SelectedValue goes through Convert.ToInt32 for VelocityControlType, so a non-numeric
		/// selection would throw rather than return false.
		/// </summary>
		private RadioButtonList vc_velocitypart => ctBWLs2TFq;

		/// <summary>
		/// 生成四轴二出输入输出配置信息到其它参数数据列表
		/// </summary>
		/// <param name="otherConfigDataInfo">其它参数数据列表</param>
		/// <returns>配置信息符合设定规则返回true，不符合设定规则返回false</returns>
		public Boolean Build4X2YIOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
		{
			// 参数合法性判断
			if (otherConfigDataInfo == null) { return false; }
			// Every slot needs both its enum type and its value, because later branches compare
			// the type and unbox the value. When any of them is null, the method returns false
			// before it writes anything, so the data object is left unchanged.
			if (inputOption1X.EnumInputOption1 == null || inputOption1X.InputOption1 == null ||
				inputOption1X.EnumInputOption2 == null || inputOption1X.InputOption2 == null ||
				inputOption1X.EnumInputOption3 == null || inputOption1X.InputOption3 == null ||
				inputOption1X.EnumInputOption4 == null || inputOption1X.InputOption4 == null ||
				inputOption1X.EnumOutputOption1 == null || inputOption1X.OutputOption1 == null ||
				inputOption1X.EnumOutputOption2 == null || inputOption1X.OutputOption2 == null
				) { return false; }
			else
			{
				// 操作模式
				AppEnum.WorkModeForAll currWorkMode = WorkMode;

				// 刷新时恒速参数
				otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = inputOption1X.ChangeSpeed4;
				// 静态定位误差
				otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = inputOption1X.InPositionCounts2;
				// 动态位置误差
				otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = inputOption1X.MotionCounts2;

				#region 操作模式为转矩模式
				// In torque mode CONTROL_MODE depends on the torque control type. For analog
				// control it also depends on which enum type the second input slot reports, and
				// that type decides how the stored value is unboxed.
				if (currWorkMode == AppEnum.WorkModeForAll.Torque)
				{
					// 获取转矩控制方式
					AppEnum.TorqueControlType torqueControlTypeTemp = (AppEnum.TorqueControlType)torqueModePanel.TorqueControlType;
					// The chosen control type is stored as an Int32 next to the register values,
					// before any register is written.
					otherConfigDataInfo.TorqueControlType = (Int32)torqueControlTypeTemp;

					//如果转矩控制方式为Analog
					if (torqueControlTypeTemp == AppEnum.TorqueControlType.Analog)
					{
						// With this enum type every value of the second input gives the CW-limit
						// mode, so the value itself is never compared.
						if (inputOption1X.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2))
						{
							AppEnum.InputOption4X2Y_2 inputOption2 = (AppEnum.InputOption4X2Y_2)inputOption1X.InputOption2;
							otherConfigDataInfo.CONTROL_MODE.Value = 2; // 0x0002 Driven by analog voltage(CW limit used)
							// Limit setup is delegated only for mode 2. The no-limit modes 3 and 4
							// write DEFINE_LIMITS themselves. If the slot's enum type matches none
							// of the three checked types, this branch writes neither CONTROL_MODE
							// nor limits.
							BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);	// 构造限位设置
						}
						else if (inputOption1X.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
						{
							AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS inputOption2 = (AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS)inputOption1X.InputOption2;
							// Example: DirectionCWWhenClosed gives CONTROL_MODE 3 with
							// DEFINE_LIMITS 3, and DirectionCWWhenOpen gives 4 with 3. Any other
							// value falls back to mode 2 plus limit setup.
							if (inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed)
							{
								otherConfigDataInfo.CONTROL_MODE.Value = 3; // 0x0003 Driven by analog voltage(no limit, CW direction when clockwise input is closed)
								otherConfigDataInfo.DEFINE_LIMITS.Value = 3;		// 0x0003 不设置限位
							}
							else if (inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
							{
								otherConfigDataInfo.CONTROL_MODE.Value = 4; // 0x0004 Driven by analog voltage(no limit, CCW direction when clockwise input is closed)
								otherConfigDataInfo.DEFINE_LIMITS.Value = 3;		// 0x0003 不设置限位
							}
							else
							{
								otherConfigDataInfo.CONTROL_MODE.Value = 2; // 0x0002 Driven by analog voltage(CW limit used)
								BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);	// 构造限位设置
							}	
						}
						else if (inputOption1X.EnumInputOption2 == typeof(AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A))
						{
							// This repeats the mapping above for the alternate enum type of the
							// second slot. Only the type used for unboxing differs.
							AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A inputOption2 = (AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A)inputOption1X.InputOption2;
							if (inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenClosed)
							{
								otherConfigDataInfo.CONTROL_MODE.Value = 3; // 0x0003 Driven by analog voltage(no limit, CW direction when clockwise input is closed)
								otherConfigDataInfo.DEFINE_LIMITS.Value = 3;		// 0x0003 不设置限位
							}
							else if (inputOption2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_105A.DirectionCWWhenOpen)
							{
								otherConfigDataInfo.CONTROL_MODE.Value = 4; // 0x0004 Driven by analog voltage(no limit, CCW direction when clockwise input is closed)
								otherConfigDataInfo.DEFINE_LIMITS.Value = 3;		// 0x0003 不设置限位
							}
							else
							{
								otherConfigDataInfo.CONTROL_MODE.Value = 2; // 0x0002 Driven by analog voltage(CW limit used)
								BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);	// 构造限位设置
							}
						}
						
					}
						// 如果转矩控制方式为Step
					else
					{
						// Every torque control type other than Analog takes this path. It sets
						// step-pulse mode 1 and then builds the limits.
						otherConfigDataInfo.CONTROL_MODE.Value = 1;    // Driven by step pulses(CW limit used)
						BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);	// 构造限位设置
					}

					//SERVO ON
					AppEnum.InputOption4X2Y_3 inputOption;
					// The third input maps servo enable: closed gives 2, open gives 1 and any
					// other value gives 3. The position, SCL and remaining-mode branches repeat
					// this mapping.
					inputOption = (AppEnum.InputOption4X2Y_3)inputOption1X.InputOption3;
					//闭合上电
					if ( inputOption == AppEnum.InputOption4X2Y_3.ServoOnWhenClosed)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 2;
					}
						//断开上电
					else if (inputOption == AppEnum.InputOption4X2Y_3.ServoOnWhenOpen)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 1;
					}
						//不使用
					else
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 3;
					}

					//报警复位
					AppEnum.InputOption4X2Y_4 inputOption1;
					// Torque mode writes ALARM_RESET only for the two reset options. Any other
					// value leaves the register as it already was, unlike the velocity and SCL
					// branches, which write 3.
					inputOption1 = (AppEnum.InputOption4X2Y_4)inputOption1X.InputOption4;
					//闭合复位
					if ( inputOption1 == AppEnum.InputOption4X2Y_4.ResetAlarmClosing)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 1;
					}
						//断开复位
					else if (inputOption1 == AppEnum.InputOption4X2Y_4.ResetAlarmOpening)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 2;
					}
				}
				#endregion

				#region 操作模式为恒速模式
				else if (currWorkMode == AppEnum.WorkModeForAll.Velocity)
				{
					// Velocity mode always uses CONTROL_MODE 11, whatever the panel settings are.
					otherConfigDataInfo.CONTROL_MODE.Value = 11;	// Driven by step pulses(1 pulse/rev resolution)
					//恒速模式速度类型0:VelocityPart;1:RangePart
					otherConfigDataInfo.VelocityControlType = Convert.ToInt32(vc_velocitypart.SelectedValue);
					// SpeedProportional is copied directly as the analog-use flag.
					otherConfigDataInfo.UseAnalog_YN = analogModePanel.SpeedProportional;
					//模拟量和电子齿轮比信号类型
					if (analogModePanel.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
					{
						// The panel reports which enum its signal type belongs to, and the value
						// is unboxed with that type before it is converted to Int32. If the
						// reported type matches neither check, AnalogSignalType keeps its previous
						// value.
						otherConfigDataInfo.AnalogSignalType = (Int32)(AppEnum.AnalogSignalType)analogModePanel.AnalogSignalType;
					}
					else if (analogModePanel.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
					{
						otherConfigDataInfo.AnalogSignalType = (Int32)(AppEnum.AnalogSignalTypeForSS)analogModePanel.AnalogSignalType;
					}
					//模拟量和电子齿轮比信号范围
					if (analogModePanel.EnumRange == typeof(AppEnum.AnalogRange))
					{
						// The range uses the same type dispatch. An unmatched type leaves
						// AnalogSignalRange untouched.
						otherConfigDataInfo.AnalogSignalRange = (Int32)(AppEnum.AnalogRange)analogModePanel.Range;
					}
					else if (analogModePanel.EnumRange == typeof(AppEnum.AnalogRangeForSS))
					{
						otherConfigDataInfo.AnalogSignalRange = (Int32)(AppEnum.AnalogRangeForSS)analogModePanel.Range;
					}
					// Offset and deadband are copied from the panel without any range check here.
					otherConfigDataInfo.ANALOG_OFFSET.Value = analogModePanel.CommandOffset;
					otherConfigDataInfo.ANALOG_DEADBAND.Value = analogModePanel.Deadband;

					AppEnum.InputOption4X2Y_1ForVelocityMode inputOption = (AppEnum.InputOption4X2Y_1ForVelocityMode)inputOption1X.InputOption1;
					// Only the RunStop option of the first input sets RunStop_YN to true. Every
					// other value stores false.
					otherConfigDataInfo.RunStop_YN = (inputOption == AppEnum.InputOption4X2Y_1ForVelocityMode.RunStop);

					//SERVO ON
					AppEnum.InputOption4X2Y_3 inputOption6;
					inputOption6 = (AppEnum.InputOption4X2Y_3)inputOption1X.InputOption3;
					//闭合上电
					if (inputOption6 == AppEnum.InputOption4X2Y_3.ServoOnWhenClosed)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 2;
					}
						//断开上电
					else if (inputOption6 == AppEnum.InputOption4X2Y_3.ServoOnWhenOpen)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 1;
					}
						//不使用
					else
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 3;
					}

					//报警复位
					AppEnum.InputOption4X2Y_4ForVelocityMode inputOption1;
					// In velocity mode the fourth input uses its own enum. Here a value that is
					// neither reset option gives 3, and that includes ChangeSpeedTo.
					inputOption1 = (AppEnum.InputOption4X2Y_4ForVelocityMode)inputOption1X.InputOption4;
					//闭合复位
					if (inputOption1 == AppEnum.InputOption4X2Y_4ForVelocityMode.ResetAlarmClosing)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 1;
					}
						//断开复位
					else if (inputOption1 == AppEnum.InputOption4X2Y_4ForVelocityMode.ResetAlarmOpening)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 2;
					}
						// 不使用
					else
					{
						otherConfigDataInfo.ALARM_RESET.Value = 3;
					}

					// A ChangeSpeedTo selection therefore sets ALARM_RESET to 3 above and
					// TwoSpeeds_YN to true here.
					otherConfigDataInfo.TwoSpeeds_YN = (inputOption1 == AppEnum.InputOption4X2Y_4ForVelocityMode.ChangeSpeedTo);

					// 强制不设定限位
					otherConfigDataInfo.DEFINE_LIMITS.Value = 3;		// 0x0003 不设置限位
				}
				#endregion

				#region 操作模式为定位模式
				else if (currWorkMode == AppEnum.WorkModeForAll.Position)
				{
					// 获取定位控制方式
					AppEnum.PositionControlType positionControlTypeTemp = (AppEnum.PositionControlType)digitalConfigPanelForPositionMode.PositionControlType;
					// The position control type is stored as an Int32 before it selects the
					// control mode.
					otherConfigDataInfo.PositionControlType = (Int32)positionControlTypeTemp;
					//数字控制
					if (positionControlTypeTemp == AppEnum.PositionControlType.Digital)
					{
						// Digital control writes DEFINE_LIMITS 3 directly. Analog control uses
						// mode 22 and delegates limit setup instead.
						otherConfigDataInfo.CONTROL_MODE.Value = 7; // 0x0007 Driven by step pulses&Dir defined travel limits
						otherConfigDataInfo.DEFINE_LIMITS.Value = 3;					   // 0x0003 不设置限位
					}
						//模拟量控制
					else
					{
						otherConfigDataInfo.CONTROL_MODE.Value = 22; // 0x0016 Driven by analog voltage&Dir defined travel limits
						BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);				// 构造限位设置
					}

					// PulseStepMode keeps only the high byte of InputNoiseFilter (mask 0xff00) and
					// adds the digital signal type in the low bits. Direction is added below,
					// multiplied by 4. Example: filter 0x0312, signal type 1 and direction 1 give
					// 0x0300 + 1 + 4 = 0x0305.
					otherConfigDataInfo.PulseStepMode = ((Convert.ToInt32(otherConfigDataInfo.InputNoiseFilter)) & 0xff00) + (Int32)(AppEnum.DigitalSignalType)digitalConfigPanelForPositionMode.DigitalSignalType;
					if (digitalConfigPanelForPositionMode.EnumDirection == typeof(AppEnum.DirectionInPD))
					{
						// Math.Pow(2, 2) yields 4.0, cast to 4, so the direction lands two bits
						// above the signal type. The three branches differ only in the enum used
						// to unbox Direction. An unmatched type adds nothing.
						otherConfigDataInfo.PulseStepMode += (Int32)(AppEnum.DirectionInPD)digitalConfigPanelForPositionMode.Direction * (Int32)Math.Pow(2, 2);
					}
					else if (digitalConfigPanelForPositionMode.EnumDirection == typeof(AppEnum.DirectionInCC))
					{
						otherConfigDataInfo.PulseStepMode += (Int32)(AppEnum.DirectionInCC)digitalConfigPanelForPositionMode.Direction * (Int32)Math.Pow(2, 2);
					}
					else if (digitalConfigPanelForPositionMode.EnumDirection == typeof(AppEnum.DirectionInAB))
					{
						otherConfigDataInfo.PulseStepMode += (Int32)(AppEnum.DirectionInAB)digitalConfigPanelForPositionMode.Direction * (Int32)Math.Pow(2, 2);
					}

					// This is the same type-dispatched copy of signal type, range, offset and
					// deadband as in velocity mode, read from the position panel instead.
					if (digitalConfigPanelForPositionMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
					{
						otherConfigDataInfo.AnalogSignalType = (Int32)(AppEnum.AnalogSignalType)digitalConfigPanelForPositionMode.AnalogSignalType;
					}
					else if (digitalConfigPanelForPositionMode.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
					{
						otherConfigDataInfo.AnalogSignalType = (Int32)(AppEnum.AnalogSignalTypeForSS)digitalConfigPanelForPositionMode.AnalogSignalType;
					}
					if (digitalConfigPanelForPositionMode.EnumRange == typeof(AppEnum.AnalogRange))
					{
						otherConfigDataInfo.AnalogSignalRange = (Int32)(AppEnum.AnalogRange)digitalConfigPanelForPositionMode.Range;
					}
					else if (digitalConfigPanelForPositionMode.EnumRange == typeof(AppEnum.AnalogRangeForSS))
					{
						otherConfigDataInfo.AnalogSignalRange = (Int32)(AppEnum.AnalogRangeForSS)digitalConfigPanelForPositionMode.Range;
					}
					otherConfigDataInfo.ANALOG_OFFSET.Value = digitalConfigPanelForPositionMode.CommandOffset;
					otherConfigDataInfo.ANALOG_DEADBAND.Value = digitalConfigPanelForPositionMode.Deadband;

					//SERVO ON
					AppEnum.InputOption4X2Y_3 inputOption3;
					// The servo-enable mapping is the same as in torque mode.
					inputOption3 = (AppEnum.InputOption4X2Y_3)inputOption1X.InputOption3;
					//闭合上电
					if (inputOption3 == AppEnum.InputOption4X2Y_3.ServoOnWhenClosed)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 2;
					}
						//断开上电
					else if (inputOption3 == AppEnum.InputOption4X2Y_3.ServoOnWhenOpen)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 1;
					}
						//不使用
					else
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 3;
					}

					//报警复位
					AppEnum.InputOption4X2Y_4 inputOption4;
					// As in torque mode, only the two reset options write ALARM_RESET, and any
					// other value leaves it unchanged.
					inputOption4 = (AppEnum.InputOption4X2Y_4)inputOption1X.InputOption4;
					//闭合复位
					if (inputOption4 == AppEnum.InputOption4X2Y_4.ResetAlarmClosing)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 1;
					}
						//断开复位
					else if (inputOption4 == AppEnum.InputOption4X2Y_4.ResetAlarmOpening)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 2;
					}
				}
				#endregion

				#region 操作模式为SCL模式
				else if (currWorkMode == AppEnum.WorkModeForAll.SCL)
				{
					// AutoExecuteQProgram chooses OPERATION_MODE 7 over 2. CONTROL_MODE is 21
					// either way.
					if (currWorkMode == AppEnum.WorkModeForAll.SCL && qProgramPanelForSCLMode.AutoExecuteQProgram)
					{
						otherConfigDataInfo.CONTROL_MODE.Value = 21; // 0x0015, SCL_MODE是伺服通过通用 IO 控制的方式, NORMAL_MODE 固定为 21 (FLANGE_MODE)
						otherConfigDataInfo.OPERATION_MODE.Value = 7; // 0x0007, 故障后自动运行 Q 程序
					}
					else
					{
						otherConfigDataInfo.CONTROL_MODE.Value = 21; // 0x0015, SCL_MODE是伺服通过通用 IO 控制的方式, NORMAL_MODE 固定为 21 (FLANGE_MODE)
						otherConfigDataInfo.OPERATION_MODE.Value = 2; // 0x0002, 故障后执行驱动器默认动作
					}
					// SCL mode always builds limits, after the mode registers have been set.
					BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);	// 构造限位设置
					// Without auto-execute, the third input is read with the SCL-specific enum.
					// Its two not-used options also rewrite OPERATION_MODE.
					if (currWorkMode == AppEnum.WorkModeForAll.SCL && !qProgramPanelForSCLMode.AutoExecuteQProgram)
					{
						AppEnum.InputOption4X2Y_3ForSCLMode inputOption3 = (AppEnum.InputOption4X2Y_3ForSCLMode)inputOption1X.InputOption3;
						//闭合上电
						if (inputOption3 == AppEnum.InputOption4X2Y_3ForSCLMode.ServoOnWhenClosed)
						{
							otherConfigDataInfo.SERVO_ENABLE.Value = 2;
						}
							//断开上电
						else if (inputOption3 == AppEnum.InputOption4X2Y_3ForSCLMode.ServoOnWhenOpen)
						{
							otherConfigDataInfo.SERVO_ENABLE.Value = 1;
						}
							//SCL, Open Loop
						else if (inputOption3 == AppEnum.InputOption4X2Y_3ForSCLMode.NotUsedServoOn)
						{
							otherConfigDataInfo.SERVO_ENABLE.Value = 3;
							// This writes the same 2 already set above. Only NotUsedServoOff
							// changes OPERATION_MODE, to 5.
							otherConfigDataInfo.OPERATION_MODE.Value = 2;
						}
							//SCL, Open Loop+On At Zero
						else if (inputOption3 == AppEnum.InputOption4X2Y_3ForSCLMode.NotUsedServoOff)
						{
							otherConfigDataInfo.SERVO_ENABLE.Value = 3;
							otherConfigDataInfo.OPERATION_MODE.Value = 5;
						}
							//不使用
						else
						{
							otherConfigDataInfo.SERVO_ENABLE.Value = 3;
						}
					}
					else
					{
						// With auto-execute, the third input is read with the common enum, so
						// OPERATION_MODE stays at 7.
						AppEnum.InputOption4X2Y_3 inputOption3 = (AppEnum.InputOption4X2Y_3)inputOption1X.InputOption3;
						//闭合上电
						if (inputOption3 == AppEnum.InputOption4X2Y_3.ServoOnWhenClosed)
						{
							otherConfigDataInfo.SERVO_ENABLE.Value = 2;
						}
							//断开上电
						else if (inputOption3 == AppEnum.InputOption4X2Y_3.ServoOnWhenOpen)
						{
							otherConfigDataInfo.SERVO_ENABLE.Value = 1;
						}
							//不使用
						else
						{
							otherConfigDataInfo.SERVO_ENABLE.Value = 3;
						}
					}

					//报警复位
					AppEnum.InputOption4X2Y_4 inputOption4;
					// SCL mode writes 3 when neither reset option is chosen.
					inputOption4 = (AppEnum.InputOption4X2Y_4)inputOption1X.InputOption4;
					//闭合复位
					if (inputOption4 == AppEnum.InputOption4X2Y_4.ResetAlarmClosing)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 1;
					}
						//断开复位
					else if (inputOption4 == AppEnum.InputOption4X2Y_4.ResetAlarmOpening)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 2;
					}
						// 不使用
					else
					{
						otherConfigDataInfo.ALARM_RESET.Value = 3;
					}
				}
				#endregion

				#region 操作模式为CANopen模式
				else
				{
					//初始化:
					// CONTROL_MODE: 0x0015 (FLANGE_MODE)
					// OPERATION_MODE: 0x0002 (Standard Position Mode)
					otherConfigDataInfo.CONTROL_MODE.Value = 21; // 0x0015, SCL_MODE是伺服通过通用 IO 控制的方式, CanOpen_MODE 固定为 21 (FLANGE_MODE)
					// Every mode not matched earlier reaches this branch, CANopen included. It
					// gets a fixed CONTROL_MODE 21 and OPERATION_MODE 2.
					otherConfigDataInfo.OPERATION_MODE.Value = 2; // 0x0002, 故障后执行驱动器默认动作

					// M2X11系列需要将速率和节点地址独立设置
					if (ELLATRO.SSQuickTuner.AppMain.CommonUI.DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
					{
						// For the series the helper recognises, the node ID and bit rate go into
						// two separate registers.
						otherConfigDataInfo.CANID.Value = GlobalConfigPanel.NodeID;
						otherConfigDataInfo.ETHERCAT_NODEID_TYPE.Value = (Int32)(AppEnum.CANopenBitRate)GlobalConfigPanel.BitRate;
					}
					else
					{
						if (AppSettings.CurrentSelectedDriveModelInfo.CANopenNodeIDConfigurable_YN)
						{
							otherConfigDataInfo.CANID.Value = GlobalConfigPanel.NodeID;
							// Otherwise CANID carries both values: the node ID plus the bit rate
							// times 256. Example: node 5 and bit rate value 3 give 5 + 3 * 256 =
							// 773. The two values stay apart only while the node ID is below 256.
							otherConfigDataInfo.CANID.Value += (Int32)(AppEnum.CANopenBitRate)GlobalConfigPanel.BitRate * 256;
						}
						else
						{
							// Drives whose node ID is not configurable store the node ID range
							// selection instead, and the bit rate is not written.
							otherConfigDataInfo.CANID.Value = (Int32)(AppEnum.CANopenNodeIDRange)GlobalConfigPanel.NodeIDRange;
						}
					}

					// Limit setup runs after the CAN registers, so it sees CONTROL_MODE already
					// set to 21.
					BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);	// 构造限位设置

					AppEnum.InputOption4X2Y_3 inputOption3 = (AppEnum.InputOption4X2Y_3)inputOption1X.InputOption3;
					//闭合上电
					if (inputOption3 == AppEnum.InputOption4X2Y_3.ServoOnWhenClosed)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 2;
					}
						//断开上电
					else if (inputOption3 == AppEnum.InputOption4X2Y_3.ServoOnWhenOpen)
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 1;
					}
						//不使用
					else
					{
						otherConfigDataInfo.SERVO_ENABLE.Value = 3;
					}

					//报警复位
					//闭合复位
					AppEnum.InputOption4X2Y_4 inputOption1;
					// Only the two reset options write ALARM_RESET here. Any other value leaves it
					// unchanged.
					inputOption1 = (AppEnum.InputOption4X2Y_4)inputOption1X.InputOption4;
					if (inputOption1 == AppEnum.InputOption4X2Y_4.ResetAlarmClosing)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 1;
					}
						//断开复位
					else if (inputOption1 == AppEnum.InputOption4X2Y_4.ResetAlarmOpening)
					{
						otherConfigDataInfo.ALARM_RESET.Value = 2;
					}
				}
				#endregion

				#region 输出输出配置
				// "报警输出"
				AppEnum.OutputOption4X2Y_1 outputOption;
				// For output 1, ClosedOnFault gives 1, OpenOnFault gives 2 and anything else gives
				// 3. The outer test mirrors the inner ones so that the not-used case is the single
				// else.
				outputOption = (AppEnum.OutputOption4X2Y_1)inputOption1X.OutputOption1;
				if (outputOption == AppEnum.OutputOption4X2Y_1.ClosedOnFault || outputOption == AppEnum.OutputOption4X2Y_1.OpenOnFault)
				{
					// 故障时闭合
					if (outputOption == AppEnum.OutputOption4X2Y_1.ClosedOnFault)
					{
						otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
					}
						// 故障时断开
					else if (outputOption == AppEnum.OutputOption4X2Y_1.OpenOnFault)
					{
						otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
					}
				}
					// 不使用
				else
				{
					otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
				}

				// "抱闸or定位诊断输出输出"
				AppEnum.OutputOption4X2Y_2 outputOption2;
				// Output 2 is mapped one way for integrated drives and another way for the rest. A
				// null drive model info takes the non-integrated path.
				outputOption2 = (AppEnum.OutputOption4X2Y_2)inputOption1X.OutputOption2;

				//集成伺服电机
				if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
				{
					// On integrated drives each option writes its target register and sets the
					// unused output registers to 3. The series check chooses MOTION_OUTPUT2 over
					// the MOTION_OUTPUT and TACH_OUTPUT pair.
					if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedToReleaseBrake || outputOption2 == AppEnum.OutputOption4X2Y_2.OpenToReleaseBrake)
					{
						if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedToReleaseBrake)
						{
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
						}
						else if (outputOption2 == AppEnum.OutputOption4X2Y_2.OpenToReleaseBrake)
						{
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
						}

						//其他
						if (AppMain.CommonUI.DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
						{
							// The series test reads ModelNo_ID, which the enclosing check has
							// already shown to be non-null.
							otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
						}
						else
						{
							otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
							otherConfigDataInfo.TACH_OUTPUT.Value = 3;
						}
					}
					else if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInStaticPositionError || outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInStaticPositionError)
					{
						//m2x11特殊设置出用不同的输出类型
						if (AppMain.CommonUI.DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
						{
							// For a static position error on the series, open gives 1 and closed
							// gives 2 on MOTION_OUTPUT2. Other integrated drives put the same
							// choice on TACH_OUTPUT as 12 and 13.
							if (outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInStaticPositionError)
							{
								otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
							}
							else if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInStaticPositionError)
							{
								otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
							}
							//其他
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						}
						else
						{
							//定位
							if (outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInStaticPositionError)
							{
								otherConfigDataInfo.TACH_OUTPUT.Value = 12;
							}
							else if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInStaticPositionError)
							{
								otherConfigDataInfo.TACH_OUTPUT.Value = 13;
							}
							//其他
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
							otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
						}
					}
					else if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError || outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError)
					{
						//m2x11特殊设置出用不同的输出类型
						if (AppMain.CommonUI.DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
						{
							// A dynamic position error uses 9 for closed and 10 for open, on
							// MOTION_OUTPUT2 or MOTION_OUTPUT depending on the model.
							if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError)
							{
								otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
							}
							else if (outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError)
							{
								otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
							}
							//其他
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						}
						else
						{
							//定位
							if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError)
							{
								otherConfigDataInfo.MOTION_OUTPUT.Value = 9;
							}
							else if (outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError)
							{
								otherConfigDataInfo.MOTION_OUTPUT.Value = 10;
							}
							//其他
							otherConfigDataInfo.TACH_OUTPUT.Value = 3;
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						}
					}
					else if (outputOption2 == AppEnum.OutputOption4X2Y_2.TachOut)
					{
						//m2x11特殊设置出用不同的输出类型
						if (AppMain.CommonUI.DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
						{
							// The tach selection is unboxed as TachOutOption and its numeric value
							// is written as the register value.
							otherConfigDataInfo.MOTION_OUTPUT2.Value = (Int32)(AppEnum.TachOutOption)inputOption1X.TachOutOption2;
						}
						else
						{
							//转速
							otherConfigDataInfo.TACH_OUTPUT.Value = (Int32)(AppEnum.TachOutOption)inputOption1X.TachOutOption2;
							//其他
							otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						}
					}
					//定时输出
					else if (outputOption2 == AppEnum.OutputOption4X2Y_2.TimingOut)
					{
						//m2x11特殊设置出用不同的输出类型
						if (AppMain.CommonUI.DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
						{
							// The timing output is code 11, on MOTION_OUTPUT2 for the series and
							// on TACH_OUTPUT otherwise.
							otherConfigDataInfo.MOTION_OUTPUT2.Value = 11;
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						}
						else
						{
							otherConfigDataInfo.TACH_OUTPUT.Value = 11;
							otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						}
					}
						// 不使用
					else
					{
						//m2x11特殊设置出用不同的输出类型
						if (AppMain.CommonUI.DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
						{
							// When output 2 is not used, every output register this model uses is
							// set to 3.
							otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						}
						else
						{
							otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
							otherConfigDataInfo.TACH_OUTPUT.Value = 3;
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						}
					}
				}
				else
				{
					// Non-integrated drives write only BRAKE_OUTPUT and MOTION_OUTPUT. TACH_OUTPUT
					// and MOTION_OUTPUT2 keep whatever values they already had.
					if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedToReleaseBrake || outputOption2 == AppEnum.OutputOption4X2Y_2.OpenToReleaseBrake)
					{
						if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedToReleaseBrake)
						{
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 1;
						}
						else if (outputOption2 == AppEnum.OutputOption4X2Y_2.OpenToReleaseBrake)
						{
							otherConfigDataInfo.BRAKE_OUTPUT.Value = 2;
						}
						// The brake choice goes to BRAKE_OUTPUT and the motion register is set to
						// 3.
						otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
					}
					else if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInStaticPositionError || outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInStaticPositionError)
					{
						//正反
						otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInStaticPositionError)
						{
							// A static position error goes to MOTION_OUTPUT as 2 for closed and 1
							// for open. The integrated non-series path uses TACH_OUTPUT with 13
							// and 12 instead.
							otherConfigDataInfo.MOTION_OUTPUT.Value = 2;
						}
						else if (outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInStaticPositionError)
						{
							otherConfigDataInfo.MOTION_OUTPUT.Value = 1;
						}
					}
					else if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError || outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError)
					{
						//正反
						otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						if (outputOption2 == AppEnum.OutputOption4X2Y_2.ClosedWhenInDynamicPositionError)
						{
							// The dynamic position error codes 9 and 10 match the integrated path,
							// written to MOTION_OUTPUT.
							otherConfigDataInfo.MOTION_OUTPUT.Value = 9;
						}
						else if (outputOption2 == AppEnum.OutputOption4X2Y_2.OpenWhenInDynamicPositionError)
						{
							otherConfigDataInfo.MOTION_OUTPUT.Value = 10;
						}
					}
					else if (outputOption2 == AppEnum.OutputOption4X2Y_2.TachOut)
					{
						otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						// The tach selection shares MOTION_OUTPUT with the other motion codes on
						// these drives.
						otherConfigDataInfo.MOTION_OUTPUT.Value = (Int32)(AppEnum.TachOutOption)inputOption1X.TachOutOption2;
					}
						//定时输出
					else if (outputOption2 == AppEnum.OutputOption4X2Y_2.TimingOut)
					{
						otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						// The timing output uses the same code 11 as on integrated drives, here on
						// MOTION_OUTPUT.
						otherConfigDataInfo.MOTION_OUTPUT.Value = 11;
					}
						// 不使用
					else
					{
						otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
						// When output 2 is not used, both written registers get 3.
						otherConfigDataInfo.MOTION_OUTPUT.Value = 3;
					}
				}
				#endregion

				// Every path past the initial null checks returns true. The option values
				// themselves are never checked against a rule that could give false.
				return true;
			}
		}
	}
}
