/*
 * Sets the labels and the option enum behind the input pickers on the main form so that each input
 * offers the functions that fit the drive's current work mode, control type and model. Each method
 * reads the mode from WorkMode, along with settings held by other form fields (lrtWspfZAC for
 * torque, DGKWE7ik8r for position, qVUWfjF3s4 for SCL). It then writes display names and replaces
 * the enum type behind an option only when that type differs. When a type is replaced, many
 * branches also set the option to a default member of the new enum. Calling a method again in an
 * unchanged mode therefore keeps whatever the user picked. The results depend only on state read
 * at call time, so a method must run again for its pickers to follow a change of mode or model.
 */
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.AppMain.Properties;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using System;
using System.IO.Ports;
using System.Windows.Forms;
namespace ELLATRO.SSQuickTuner.AppMain
{
	public partial class MainForm : BaseForm
	{
		/// <summary>
		/// Fills inputs 1 and 2 of bf1ho2bMgy. Analog torque wins only if three tests all pass: the
		/// mode is Torque, the selected model reports at least one analog input, and the torque
		/// control type is Analog. For example, a Torque drive whose model has AnalogInputCount_NR
		/// of 0 fails the first test and matches neither Velocity nor Position, so it lands in the
		/// final else with "Analog command" and "Trigger".
		/// </summary>
		public void BindInputOption6X3Y_12()
		{
			AppEnum.WorkModeForAll workModeForAll = WorkMode;
			// Read before the mode test, but only used when the mode is Torque; the unchecked cast
			// yields a value matching no member if the stored integer is outside the enum.
			AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType)lrtWspfZAC.TorqueControlType;
			if (workModeForAll == AppEnum.WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 && torqueControlType == AppEnum.TorqueControlType.Analog)
			{
				bf1ho2bMgy.InputOption1Name = "Analog command";
				bf1ho2bMgy.InputOption2Name = "Not used";
				// In this branch only the enum types are replaced, and the current InputOption1
				// and InputOption2 values are not set to a new member.
				if (bf1ho2bMgy.EnumInputOption1 != typeof(AppEnum.InputOption6X3Y_1))
				{
					bf1ho2bMgy.EnumInputOption1 = typeof(AppEnum.InputOption6X3Y_1);
				}
				if (bf1ho2bMgy.EnumInputOption2 != typeof(AppEnum.InputOption6X3Y_2ForAnalogTorqueMode))
				{
					bf1ho2bMgy.EnumInputOption2 = typeof(AppEnum.InputOption6X3Y_2ForAnalogTorqueMode);
				}
			}
			else if (workModeForAll == AppEnum.WorkModeForAll.Velocity)
			{
				bf1ho2bMgy.InputOption1Name = "Enable";
				bf1ho2bMgy.InputOption2Name = "Direction";
				if (bf1ho2bMgy.EnumInputOption1 != typeof(AppEnum.InputOption6X3Y_1ForVelocityMode))
				{
					bf1ho2bMgy.EnumInputOption1 = typeof(AppEnum.InputOption6X3Y_1ForVelocityMode);
				}
				if (bf1ho2bMgy.EnumInputOption2 != typeof(AppEnum.InputOption6X3Y_2ForVelocityMode))
				{
					// Direction is chosen only when the type actually changes, so re-binding in
					// Velocity mode keeps the user's choice; input 1 gets its type here with no
					// default value.
					bf1ho2bMgy.EnumInputOption2 = typeof(AppEnum.InputOption6X3Y_2ForVelocityMode);
					bf1ho2bMgy.InputOption2 = AppEnum.InputOption6X3Y_2ForVelocityMode.Direction;
				}
			}
			else if (workModeForAll == AppEnum.WorkModeForAll.Position)
			{
				// Position and signal type are read only in Position mode, and the signal type
				// matters only when the control type is not Analog.
				AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType;
				AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
				// Analog position uses the same labels and NotUsed defaults as the final fallback
				// branch.
				if (positionControlType == AppEnum.PositionControlType.Analog)
				{
					bf1ho2bMgy.InputOption1Name = "Analog command";
					bf1ho2bMgy.InputOption2Name = "Trigger";
					if (bf1ho2bMgy.EnumInputOption1 != typeof(AppEnum.InputOption6X3Y_1))
					{
						bf1ho2bMgy.EnumInputOption1 = typeof(AppEnum.InputOption6X3Y_1);
						bf1ho2bMgy.InputOption1 = AppEnum.InputOption6X3Y_1.NotUsed;
					}
					if (bf1ho2bMgy.EnumInputOption2 != typeof(AppEnum.InputOption6X3Y_2))
					{
						bf1ho2bMgy.EnumInputOption2 = typeof(AppEnum.InputOption6X3Y_2);
						bf1ho2bMgy.InputOption2 = AppEnum.InputOption6X3Y_2.NotUsed;
					}
				}
				else
				{
					// If the signal type is none of the three handled values, nothing is written,
					// so inputs 1 and 2 keep the labels and types set by the previous call.
					if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
					{
						bf1ho2bMgy.InputOption1Name = "Enable / Pulse";
						bf1ho2bMgy.InputOption2Name = "Direction / Trigger";
						if (bf1ho2bMgy.EnumInputOption1 != typeof(AppEnum.InputOption6X3Y_1ForPositionPulseDirectionMode))
						{
							bf1ho2bMgy.EnumInputOption1 = typeof(AppEnum.InputOption6X3Y_1ForPositionPulseDirectionMode);
							bf1ho2bMgy.InputOption1 = AppEnum.InputOption6X3Y_1ForPositionPulseDirectionMode.Pulse;
						}
						if (bf1ho2bMgy.EnumInputOption2 != typeof(AppEnum.InputOption6X3Y_2ForPositionPulseDirectionMode))
						{
							bf1ho2bMgy.EnumInputOption2 = typeof(AppEnum.InputOption6X3Y_2ForPositionPulseDirectionMode);
							bf1ho2bMgy.InputOption2 = AppEnum.InputOption6X3Y_2ForPositionPulseDirectionMode.Direction;
						}
					}
					else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
					{
						// In CW/CCW mode the trigger function moves onto input 1, the opposite of
						// pulse/direction mode, where input 2 carries it.
						bf1ho2bMgy.InputOption1Name = "CW Pulse / Trigger";
						bf1ho2bMgy.InputOption2Name = "CCW Pulse";
						if (bf1ho2bMgy.EnumInputOption1 != typeof(AppEnum.InputOption6X3Y_1ForPositionCWCCWMode))
						{
							bf1ho2bMgy.EnumInputOption1 = typeof(AppEnum.InputOption6X3Y_1ForPositionCWCCWMode);
							bf1ho2bMgy.InputOption1 = AppEnum.InputOption6X3Y_1ForPositionCWCCWMode.CWPulse;
						}
						if (bf1ho2bMgy.EnumInputOption2 != typeof(AppEnum.InputOption6X3Y_2ForPositionCWCCWMode))
						{
							bf1ho2bMgy.EnumInputOption2 = typeof(AppEnum.InputOption6X3Y_2ForPositionCWCCWMode);
							bf1ho2bMgy.InputOption2 = AppEnum.InputOption6X3Y_2ForPositionCWCCWMode.CCWPulse;
						}
					}
					else if (digitalSignalType == AppEnum.DigitalSignalType.AorBQuadrature)
					{
						bf1ho2bMgy.InputOption1Name = "Quadrature A / Trigger";
						bf1ho2bMgy.InputOption2Name = "Quadrature B";
						if (bf1ho2bMgy.EnumInputOption1 != typeof(AppEnum.InputOption6X3Y_1ForPositionABQuadratureMode))
						{
							bf1ho2bMgy.EnumInputOption1 = typeof(AppEnum.InputOption6X3Y_1ForPositionABQuadratureMode);
							bf1ho2bMgy.InputOption1 = AppEnum.InputOption6X3Y_1ForPositionABQuadratureMode.QuadratureAPulse;
						}
						if (bf1ho2bMgy.EnumInputOption2 != typeof(AppEnum.InputOption6X3Y_2ForPositionABQuadratureMode))
						{
							bf1ho2bMgy.EnumInputOption2 = typeof(AppEnum.InputOption6X3Y_2ForPositionABQuadratureMode);
							bf1ho2bMgy.InputOption2 = AppEnum.InputOption6X3Y_2ForPositionABQuadratureMode.QuadratureBPulse;
						}
					}
				}
			}
			else
			{
				bf1ho2bMgy.InputOption1Name = "Analog command";
				bf1ho2bMgy.InputOption2Name = "Trigger";
				if (bf1ho2bMgy.EnumInputOption1 != typeof(AppEnum.InputOption6X3Y_1))
				{
					bf1ho2bMgy.EnumInputOption1 = typeof(AppEnum.InputOption6X3Y_1);
					bf1ho2bMgy.InputOption1 = AppEnum.InputOption6X3Y_1.NotUsed;
				}
				if (bf1ho2bMgy.EnumInputOption2 != typeof(AppEnum.InputOption6X3Y_2))
				{
					bf1ho2bMgy.EnumInputOption2 = typeof(AppEnum.InputOption6X3Y_2);
					bf1ho2bMgy.InputOption2 = AppEnum.InputOption6X3Y_2.NotUsed;
				}
			}
		}
		/// <summary>
		/// Fills inputs 3, 4, 7 and 8 of bf1ho2bMgy, leaving inputs 1 and 2 to
		/// BindInputOption6X3Y_12. Only input 3 depends on the mode, and no branch here sets a
		/// default value after replacing a type.
		/// </summary>
		public void BindInputOption6X3Y_3478()
		{
			AppEnum.WorkModeForAll workModeForAll = WorkMode;
			// SCL mode with AutoExecuteQProgram set skips this branch and falls to the
			// limit-switch variant in the else.
			if (workModeForAll == AppEnum.WorkModeForAll.SCL && !qVUWfjF3s4.AutoExecuteQProgram)
			{
				bf1ho2bMgy.InputOption3Name = "Run ST program#";
				if (bf1ho2bMgy.EnumInputOption3 != typeof(AppEnum.InputOption6X3Y_3ForSCLMode))
				{
					bf1ho2bMgy.EnumInputOption3 = typeof(AppEnum.InputOption6X3Y_3ForSCLMode);
				}
			}
			else if (workModeForAll == AppEnum.WorkModeForAll.Velocity)
			{
				bf1ho2bMgy.InputOption3Name = "No effect (Velocity mode)";
				if (bf1ho2bMgy.EnumInputOption3 != typeof(AppEnum.InputOption6X3Y_3ForVelocityMode))
				{
					bf1ho2bMgy.EnumInputOption3 = typeof(AppEnum.InputOption6X3Y_3ForVelocityMode);
				}
			}
			else
			{
				bf1ho2bMgy.InputOption3Name = " CW Limit (T)";
				if (bf1ho2bMgy.EnumInputOption3 != typeof(AppEnum.InputOption6X3Y_3))
				{
					bf1ho2bMgy.EnumInputOption3 = typeof(AppEnum.InputOption6X3Y_3);
				}
			}
			// Inputs 4, 7 and 8 get the same labels and enum types in every mode; the type check
			// avoids reassigning a type that is already in place.
			bf1ho2bMgy.InputOption4Name = "Home sensor (G)";
			bf1ho2bMgy.InputOption7Name = "End sensor (T)";
			bf1ho2bMgy.InputOption8Name = "CCW Limit (T)";
			if (bf1ho2bMgy.EnumInputOption4 != typeof(AppEnum.InputOption6X3Y_4))
			{
				bf1ho2bMgy.EnumInputOption4 = typeof(AppEnum.InputOption6X3Y_4);
			}
			if (bf1ho2bMgy.EnumInputOption7 != typeof(AppEnum.InputOption6X3Y_7))
			{
				bf1ho2bMgy.EnumInputOption7 = typeof(AppEnum.InputOption6X3Y_7);
			}
			if (bf1ho2bMgy.EnumInputOption8 != typeof(AppEnum.InputOption6X3Y_8))
			{
				bf1ho2bMgy.EnumInputOption8 = typeof(AppEnum.InputOption6X3Y_8);
			}
		}
		/// <summary>
		/// Mirrors BindInputOption6X3Y_12 for eY796WgfJk with the 8X4Y_SS enums and the same branch
		/// order and conditions. It differs in a few places. Analog torque labels input 2 "Error
		/// clear" and resets input 1 to NotUsed. Analog position and the fallback label input 2
		/// "Not used" rather than "Trigger".
		/// </summary>
		public void BindInputOption8X4Y_SS_12()
		{
			AppEnum.WorkModeForAll workModeForAll = WorkMode;
			AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType)lrtWspfZAC.TorqueControlType;
			// Same three-part test as the 6X3Y version, so a torque drive with no analog input
			// also ends in the final else.
			if (workModeForAll == AppEnum.WorkModeForAll.Torque && AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 && torqueControlType == AppEnum.TorqueControlType.Analog)
			{
				eY796WgfJk.InputOption1Name = "Analog command";
				eY796WgfJk.InputOption2Name = "Error clear";
				if (eY796WgfJk.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SS_1))
				{
					eY796WgfJk.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SS_1);
					eY796WgfJk.InputOption1 = AppEnum.InputOption8X4Y_SS_1.NotUsed;
				}
				if (eY796WgfJk.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode))
				{
					eY796WgfJk.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SS_2ForAnalogTorqueMode);
				}
			}
			else if (workModeForAll == AppEnum.WorkModeForAll.Velocity)
			{
				eY796WgfJk.InputOption1Name = "Enable";
				eY796WgfJk.InputOption2Name = "Direction";
				if (eY796WgfJk.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SS_1ForVelocityMode))
				{
					eY796WgfJk.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SS_1ForVelocityMode);
				}
				if (eY796WgfJk.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SS_2ForVelocityMode))
				{
					// As in the 6X3Y version, Direction is only forced when the enum type is
					// replaced, and input 1 has no default set.
					eY796WgfJk.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SS_2ForVelocityMode);
					eY796WgfJk.InputOption2 = AppEnum.InputOption8X4Y_SS_2ForVelocityMode.Direction;
				}
			}
			else if (workModeForAll == AppEnum.WorkModeForAll.Position)
			{
				AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType;
				AppEnum.DigitalSignalType digitalSignalType = (AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
				if (positionControlType == AppEnum.PositionControlType.Analog)
				{
					eY796WgfJk.InputOption1Name = "Analog command";
					eY796WgfJk.InputOption2Name = "Not used";
					if (eY796WgfJk.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SS_1))
					{
						eY796WgfJk.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SS_1);
						eY796WgfJk.InputOption1 = AppEnum.InputOption8X4Y_SS_1.NotUsed;
					}
					if (eY796WgfJk.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SS_2))
					{
						eY796WgfJk.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SS_2);
						eY796WgfJk.InputOption2 = AppEnum.InputOption8X4Y_SS_2.NotUsed;
					}
				}
				else
				{
					// An unmatched signal type again leaves inputs 1 and 2 untouched.
					if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
					{
						eY796WgfJk.InputOption1Name = "Enable / Pulse";
						eY796WgfJk.InputOption2Name = "Direction / Trigger";
						if (eY796WgfJk.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SS_1ForPositionPulseDirectionMode))
						{
							eY796WgfJk.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SS_1ForPositionPulseDirectionMode);
							eY796WgfJk.InputOption1 = AppEnum.InputOption8X4Y_SS_1ForPositionPulseDirectionMode.Pulse;
						}
						if (eY796WgfJk.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SS_2ForPositionPulseDirectionMode))
						{
							eY796WgfJk.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SS_2ForPositionPulseDirectionMode);
							eY796WgfJk.InputOption2 = AppEnum.InputOption8X4Y_SS_2ForPositionPulseDirectionMode.Direction;
						}
					}
					else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
					{
						eY796WgfJk.InputOption1Name = "CW Pulse / Trigger";
						eY796WgfJk.InputOption2Name = "CCW Pulse";
						if (eY796WgfJk.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SS_1ForPositionCWCCWMode))
						{
							eY796WgfJk.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SS_1ForPositionCWCCWMode);
							eY796WgfJk.InputOption1 = AppEnum.InputOption8X4Y_SS_1ForPositionCWCCWMode.CWPulse;
						}
						if (eY796WgfJk.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SS_2ForPositionCWCCWMode))
						{
							eY796WgfJk.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SS_2ForPositionCWCCWMode);
							eY796WgfJk.InputOption2 = AppEnum.InputOption8X4Y_SS_2ForPositionCWCCWMode.CCWPulse;
						}
					}
					else if (digitalSignalType == AppEnum.DigitalSignalType.AorBQuadrature)
					{
						eY796WgfJk.InputOption1Name = "Quadrature A / Trigger";
						eY796WgfJk.InputOption2Name = "Quadrature B";
						if (eY796WgfJk.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SS_1ForPositionABQuadratureMode))
						{
							eY796WgfJk.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SS_1ForPositionABQuadratureMode);
							eY796WgfJk.InputOption1 = AppEnum.InputOption8X4Y_SS_1ForPositionABQuadratureMode.QuadratureAPulse;
						}
						if (eY796WgfJk.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SS_2ForPositionABQuadratureMode))
						{
							eY796WgfJk.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SS_2ForPositionABQuadratureMode);
							eY796WgfJk.InputOption2 = AppEnum.InputOption8X4Y_SS_2ForPositionABQuadratureMode.QuadratureBPulse;
						}
					}
				}
			}
			else
			{
				// Fallback for SCL, non-analog torque and any other mode, with both inputs reset
				// to NotUsed when their types change.
				eY796WgfJk.InputOption1Name = "Analog command";
				eY796WgfJk.InputOption2Name = "Not used";
				if (eY796WgfJk.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_SS_1))
				{
					eY796WgfJk.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_SS_1);
					eY796WgfJk.InputOption1 = AppEnum.InputOption8X4Y_SS_1.NotUsed;
				}
				if (eY796WgfJk.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_SS_2))
				{
					eY796WgfJk.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_SS_2);
					eY796WgfJk.InputOption2 = AppEnum.InputOption8X4Y_SS_2.NotUsed;
				}
			}
		}
		/// <summary>
		/// Binds the two shuttle sensor inputs of zm8peiDXRH with the same labels in every mode,
		/// resetting each to NotUsed only when its enum type is replaced.
		/// </summary>
		public void BindInputOption2X1Y_STF_12()
		{
			zm8peiDXRH.InputOption1Name = "Shuttle sensor(1)";
			zm8peiDXRH.InputOption2Name = "Shuttle sensor(2)";
			if (zm8peiDXRH.EnumInputOption1 != typeof(AppEnum.InputOption2X1Y_STF_1))
			{
				zm8peiDXRH.EnumInputOption1 = typeof(AppEnum.InputOption2X1Y_STF_1);
				zm8peiDXRH.InputOption1 = AppEnum.InputOption2X1Y_STF_1.NotUsed;
			}
			if (zm8peiDXRH.EnumInputOption2 != typeof(AppEnum.InputOption2X1Y_STF_2))
			{
				zm8peiDXRH.EnumInputOption2 = typeof(AppEnum.InputOption2X1Y_STF_2);
				zm8peiDXRH.InputOption2 = AppEnum.InputOption2X1Y_STF_2.NotUsed;
			}
		}
		/// <summary>
		/// The B-path variant needs both tests to pass: Series_TX must equal "T3/T4" exactly, by
		/// ordinal, case-sensitive comparison, and the model must support USB. For example, a
		/// "T3/T4" model without USB gets sensors 3 and 4. A null Series_TX throws
		/// NullReferenceException here before the USB flag is read.
		/// </summary>
		public void BindInputOption8X4Y_STF_12()
		{
			if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("T3/T4") && AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
			{
				// Labels and enums for the B path, with each input reset to NotUsed when its type
				// is replaced.
				WKthfm41Xm.InputOption1Name = "Shuttle B path sensor(1)_2";
				WKthfm41Xm.InputOption2Name = "Shuttle B path sensor(2)_2";
				if (WKthfm41Xm.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_STF_1_STF_B))
				{
					WKthfm41Xm.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_STF_1_STF_B);
					WKthfm41Xm.InputOption1 = AppEnum.InputOption8X4Y_STF_1_STF_B.NotUsed;
				}
				if (WKthfm41Xm.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_STF_2_STF_B))
				{
					WKthfm41Xm.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_STF_2_STF_B);
					WKthfm41Xm.InputOption2 = AppEnum.InputOption8X4Y_STF_2_STF_B.NotUsed;
				}
			}
			else
			{
				// Default pairing continues the numbering from the 2X1Y control, whose inputs are
				// shuttle sensors 1 and 2.
				WKthfm41Xm.InputOption1Name = "Shuttle sensor(3)";
				WKthfm41Xm.InputOption2Name = "Shuttle sensor(4)";
				if (WKthfm41Xm.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_STF_1))
				{
					WKthfm41Xm.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_STF_1);
					WKthfm41Xm.InputOption1 = AppEnum.InputOption8X4Y_STF_1.NotUsed;
				}
				if (WKthfm41Xm.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_STF_2))
				{
					WKthfm41Xm.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_STF_2);
					WKthfm41Xm.InputOption2 = AppEnum.InputOption8X4Y_STF_2.NotUsed;
				}
			}
		}
	}
}
