/*
 * Sets the starting state of the main form's setting panels. Each panel is handed the enum type
 * that fills its choice list, then a default value from that type, and combo boxes and lists are
 * filled from enum tables. InitializeUI runs the whole sequence in a fixed order, interleaving
 * calls to the BindOutputOption methods with default tach out choices. It ends by sizing the
 * status and button lists from their item counts. The two BindInputOption methods name the input
 * rows from resource strings and assign input enum types only when a different type is set.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
	using ELLATRO.ControlHelper;
	using ELLATRO.QProgramPlatform;
	using ELLATRO.SSQuickTuner.BLL;
	using ELLATRO.SSQuickTuner.Common;
	using static ELLATRO.SSQuickTuner.Common.AppEnum;
	using ELLATRO.WinControl;
	using System;
	using System.Data;
	using System.Text;
	using System.Windows.Forms;
	using ELLATRO.SSQuickTuner.AppMain.Properties;

	public partial class MainForm : BaseForm
	{
		/// <summary>
		/// The digital signal type handler of the position control mode panel.
		/// </summary>
		private void PositionSignalTypeChanged(object sender, EventArgs e) => cmbDigitalInput_SelectedIndexChanged(sender, e);

		/// <summary>
		/// Assigns defaults in one pass. Within each panel the Enum... type property is set before
		/// the value drawn from it, so every value comes from the type the panel has just been
		/// given.
		/// </summary>
		private void InitializeUI()
		{
			ComboBoxHelper.BindComboBox(cmb_MainControlMode, typeof(WorkModeForS));
			lrtWspfZAC.EnumTorqueControlType = typeof(TorqueControlType);
			lrtWspfZAC.TorqueControlType = TorqueControlType.Analog;
			lrtWspfZAC.EnumAnalogSignalType = typeof(AnalogSignalType);
			lrtWspfZAC.AnalogSignalType = AnalogSignalType.SingleEnded;
			lrtWspfZAC.EnumRange = typeof(Common.AppEnum.AnalogRange);
			lrtWspfZAC.Range = Common.AppEnum.AnalogRange.Vol0To5;
			// The command offset is bounded from 0 to 5000, and the same bounds are repeated for
			// the form's own analog range and for the two other analog panels below.
			lrtWspfZAC.CommandOffsetMinimum = 0;
			lrtWspfZAC.CommandOffsetMaximum = 5000;
			// The form-level analog range mirrors the panel's range, and vFg9VW4qV6 gets the
			// matching 0 to 5000 limits as doubles.
			this.AnalogEnumRange = typeof(Common.AppEnum.AnalogRange);
			this.AnalogRange = Common.AppEnum.AnalogRange.Vol0To5;
			this.vFg9VW4qV6.Minimum = 0d;
			this.vFg9VW4qV6.Maximum = 5000d;
			// Both unit combo boxes are bound to the same FullCLoseLoopUnit enum, so they offer
			// identical choices.
			ComboBoxHelper.BindComboBox(cmb_SecondaryEncoderResolutionUnit, typeof(FullCLoseLoopUnit));
			ComboBoxHelper.BindComboBox(cmb_ElectronicGearingUnit, typeof(FullCLoseLoopUnit));
			UkNWmIEbAa.EnumAnalogSignalType = typeof(AnalogSignalType);
			UkNWmIEbAa.AnalogSignalType = AnalogSignalType.SingleEnded;
			UkNWmIEbAa.EnumRange = typeof(Common.AppEnum.AnalogRange);
			UkNWmIEbAa.Range = Common.AppEnum.AnalogRange.Vol0To5;
			UkNWmIEbAa.CommandOffsetMinimum = 0;
			UkNWmIEbAa.CommandOffsetMaximum = 5000;
			// Each enum is turned into a DataTable, and DataBind is called right after each
			// DataSource assignment, the same pairing used for zichWTGsBo and zlqhKqnZQN.
			ctBWLs2TFq.DataSource = EnumDescription.Enum2Datatable(typeof(VelocityControlType));
			ctBWLs2TFq.DataBind();
			zichWTGsBo.DataSource = EnumDescription.Enum2Datatable(typeof(RunningMode));
			zichWTGsBo.DataBind();
			DGKWE7ik8r.EnumPositionControlType = typeof(PositionControlType);
			DGKWE7ik8r.PositionControlType = PositionControlType.Digital;
			DGKWE7ik8r.EnumDigitalSignalType = typeof(DigitalSignalType);
			DGKWE7ik8r.DigitalSignalType = DigitalSignalType.PulseAndDirection;
			DGKWE7ik8r.EnumAnalogSignalType = typeof(AnalogSignalType);
			DGKWE7ik8r.AnalogSignalType = AnalogSignalType.SingleEnded;
			// Runs the digital signal type handler once by hand with a null sender and null event
			// args. It runs after the position control, digital and analog signal types above are
			// set, so it sees those defaults. The handler reached here must therefore work without
			// an event source.
			PositionSignalTypeChanged(null, null);
			DGKWE7ik8r.EnumDirection = typeof(DirectionInPD);
			DGKWE7ik8r.Direction = DirectionInPD.DirOn;
			DGKWE7ik8r.EnumRange = typeof(Common.AppEnum.AnalogRange);
			DGKWE7ik8r.Range = Common.AppEnum.AnalogRange.Vol0To5;
			DGKWE7ik8r.CommandOffsetMinimum = 0;
			DGKWE7ik8r.CommandOffsetMaximum = 5000;
			qVUWfjF3s4.EnumAxisHighLow = typeof(AxisHighLow);
			qVUWfjF3s4.AxisHighLow = AxisHighLow.Low;
			qVUWfjF3s4.EnumBaudRate = typeof(BaudRate);
			qVUWfjF3s4.BaudRate = BaudRate.BR115200;
			bgGh7i5XpV.EnumBaudRate = typeof(BaudRate);
			bgGh7i5XpV.BaudRate = BaudRate.BR115200;
			// The enum table is kept in a local only to hand it to zlqhKqnZQN before binding.
			DataTable dataSource = EnumDescription.Enum2Datatable(typeof(ECNodeIDSelectType));
			zlqhKqnZQN.DataSource = dataSource;
			zlqhKqnZQN.DataBind();
			qVUWfjF3s4.EnumAxisHighLow = typeof(AxisHighLow);
			qVUWfjF3s4.AxisHighLow = AxisHighLow.Low;
			vLoWaB7jPO.EnumNodeIDRange = typeof(CANopenNodeIDRange);
			vLoWaB7jPO.NodeIDRange = CANopenNodeIDRange.NodeIDRange0;
			vLoWaB7jPO.EnumBitRate = typeof(CANopenBitRate);
			vLoWaB7jPO.BitRate = CANopenBitRate.BitRate0;
			// The command mode part of bgGh7i5XpV is both hidden and disabled, while its baud rate
			// default of 115200 stays set.
			bgGh7i5XpV.CommandModeVisible = false;
			bgGh7i5XpV.CommandModeEnabled = false;
			ComboBoxHelper.BindComboBox(cmb_ECAxisSyncCount, typeof(EtherCATAxisSyncCount_4Axis));
			// Each BindOutputOption call below is followed by default settings for one panel. Here
			// MotionCounts1 is 20 and BrakeDelay1 and BrakeEngage1 are 200.
			BindOutputOption3X1Y();
			mmQ9TURfXN.EnumTachOutOption = typeof(TachOutOption);
			mmQ9TURfXN.TachOutOption1 = TachOutOption.PulsesPR100;
			mmQ9TURfXN.MotionCounts1 = 20;
			mmQ9TURfXN.BrakeDelay1 = 200;
			mmQ9TURfXN.BrakeEngage1 = 200;
			// Runs only after the defaults above are on mmQ9TURfXN, so it starts from those values
			// when it receives the current axis data.
			DisplayOutputOption3X1Y(AppSettings.CurrentAxisUIData);
			// Same sequence as the one before: bind, set the same four defaults on x2npPp1tHQ,
			// then display the current axis data.
			BindOutputOption3X1Y_TSMX08();
			x2npPp1tHQ.EnumTachOutOption = typeof(TachOutOption);
			x2npPp1tHQ.TachOutOption1 = TachOutOption.PulsesPR100;
			x2npPp1tHQ.MotionCounts1 = 20;
			x2npPp1tHQ.BrakeDelay1 = 200;
			x2npPp1tHQ.BrakeEngage1 = 200;
			DisplayOutputOption3X1Y_TSMX08(AppSettings.CurrentAxisUIData);
			// From here on, the panels differ mainly in how many TachOutOption slots get the
			// PulsesPR100 default, from one to four; BvlPnLMNaF sets only its third slot.
			BindOutputOption3X2Y_TSMX08_STD();
			sX5PTOhBs8.EnumTachOutOption = typeof(TachOutOption);
			sX5PTOhBs8.TachOutOption1 = TachOutOption.PulsesPR100;
			sX5PTOhBs8.TachOutOption2 = TachOutOption.PulsesPR100;
			BindOutputOption4X2Y();
			Lwb94iBQiS.EnumTachOutOption = typeof(TachOutOption);
			Lwb94iBQiS.TachOutOption1 = TachOutOption.PulsesPR100;
			Lwb94iBQiS.TachOutOption2 = TachOutOption.PulsesPR100;
			BindOutputOption4X3Y();
			jx99ePMqMR.EnumTachOutOption = typeof(TachOutOption);
			jx99ePMqMR.TachOutOption1 = TachOutOption.PulsesPR100;
			jx99ePMqMR.TachOutOption2 = TachOutOption.PulsesPR100;
			jx99ePMqMR.TachOutOption3 = TachOutOption.PulsesPR100;
			BindOutputOption5X3Y();
			Ax29IZ1hk6.EnumTachOutOption = typeof(TachOutOption);
			Ax29IZ1hk6.TachOutOption1 = TachOutOption.PulsesPR100;
			Ax29IZ1hk6.TachOutOption2 = TachOutOption.PulsesPR100;
			Ax29IZ1hk6.TachOutOption3 = TachOutOption.PulsesPR100;
			Ax29IZ1hk6.TachOutOption4 = TachOutOption.PulsesPR100;
			BindOutputOption6X3Y();
			bf1ho2bMgy.EnumTachOutOption = typeof(TachOutOption);
			bf1ho2bMgy.TachOutOption1 = TachOutOption.PulsesPR100;
			bf1ho2bMgy.TachOutOption2 = TachOutOption.PulsesPR100;
			bf1ho2bMgy.TachOutOption3 = TachOutOption.PulsesPR100;
			bf1ho2bMgy.TachOutOption4 = TachOutOption.PulsesPR100;
			BindOutputOption8X4Y();
			McwWzIJWOU.EnumTachOutOption = typeof(TachOutOption);
			McwWzIJWOU.TachOutOption1 = TachOutOption.PulsesPR100;
			McwWzIJWOU.TachOutOption2 = TachOutOption.PulsesPR100;
			McwWzIJWOU.TachOutOption3 = TachOutOption.PulsesPR100;
			McwWzIJWOU.TachOutOption4 = TachOutOption.PulsesPR100;
			BindOutputOption8X4Y_PT();
			// Two bind calls run back to back with no panel defaults between them; the same
			// happens again after OsAp5NK76l.
			BindOutputOption6X2Y_SS();
			lIO9rNDayY.EnumTachOutOption = typeof(TachOutOption);
			lIO9rNDayY.TachOutOption1 = TachOutOption.PulsesPR100;
			lIO9rNDayY.TachOutOption2 = TachOutOption.PulsesPR100;
			lIO9rNDayY.EnumTachOutOption = typeof(TachOutOption);
			lIO9rNDayY.TachOutOption1 = TachOutOption.PulsesPR100;
			lIO9rNDayY.TachOutOption2 = TachOutOption.PulsesPR100;
			BindOutputOption8X4Y_SS();
			eY796WgfJk.EnumTachOutOption = typeof(TachOutOption);
			eY796WgfJk.TachOutOption1 = TachOutOption.PulsesPR100;
			eY796WgfJk.TachOutOption2 = TachOutOption.PulsesPR100;
			eY796WgfJk.TachOutOption3 = TachOutOption.PulsesPR100;
			eY796WgfJk.TachOutOption4 = TachOutOption.PulsesPR100;
			BindOutputOption8X4Y_SSDC();
			vnT9nHMEOt.EnumTachOutOption = typeof(TachOutOption);
			vnT9nHMEOt.TachOutOption1 = TachOutOption.PulsesPR100;
			vnT9nHMEOt.TachOutOption2 = TachOutOption.PulsesPR100;
			vnT9nHMEOt.TachOutOption3 = TachOutOption.PulsesPR100;
			vnT9nHMEOt.TachOutOption4 = TachOutOption.PulsesPR100;
			BindOutputOption5X2Y_SSDCH_J_IO();
			PuiplWf7qj.EnumTachOutOption = typeof(TachOutOption);
			PuiplWf7qj.TachOutOption1 = TachOutOption.PulsesPR100;
			PuiplWf7qj.TachOutOption2 = TachOutOption.PulsesPR100;
			BindOutputOption5X3Y_SSDC4Axis_IO();
			BvlPnLMNaF.EnumTachOutOption = typeof(TachOutOption);
			BvlPnLMNaF.TachOutOption3 = TachOutOption.PulsesPR100;
			BindOutputOption8X4Y_TSMX();
			UqBp4w8jOr.EnumTachOutOption = typeof(TachOutOption);
			UqBp4w8jOr.TachOutOption1 = TachOutOption.PulsesPR100;
			UqBp4w8jOr.TachOutOption2 = TachOutOption.PulsesPR100;
			UqBp4w8jOr.TachOutOption3 = TachOutOption.PulsesPR100;
			UqBp4w8jOr.TachOutOption4 = TachOutOption.PulsesPR100;
			BindOutputOption8X4Y_STF();
			WKthfm41Xm.EnumTachOutOption = typeof(TachOutOption);
			WKthfm41Xm.TachOutOption1 = TachOutOption.PulsesPR100;
			WKthfm41Xm.TachOutOption2 = TachOutOption.PulsesPR100;
			WKthfm41Xm.TachOutOption3 = TachOutOption.PulsesPR100;
			WKthfm41Xm.TachOutOption4 = TachOutOption.PulsesPR100;
			BindOutputOption5X2Y_STF();
			OsAp5NK76l.EnumTachOutOption = typeof(TachOutOption);
			OsAp5NK76l.TachOutOption1 = TachOutOption.PulsesPR100;
			OsAp5NK76l.TachOutOption2 = TachOutOption.PulsesPR100;
			OsAp5NK76l.TachOutOption3 = TachOutOption.PulsesPR100;
			OsAp5NK76l.TachOutOption4 = TachOutOption.PulsesPR100;
			BindOutputOption8X4Y_SS_PT();
			BindOutputOption8X4Y_SSDC_SimpleIO();
			rZMhQ1203v.EnumTachOutOption = typeof(TachOutOption);
			rZMhQ1203v.TachOutOption1 = TachOutOption.PulsesPR100;
			rZMhQ1203v.TachOutOption2 = TachOutOption.PulsesPR100;
			rZMhQ1203v.TachOutOption3 = TachOutOption.PulsesPR100;
			rZMhQ1203v.TachOutOption4 = TachOutOption.PulsesPR100;
			BindOutputOption5X3Y_ForNewTXM34X();
			gGkp61slNx.EnumTachOutOption = typeof(TachOutOption);
			gGkp61slNx.TachOutOption1 = TachOutOption.PulsesPR100;
			gGkp61slNx.TachOutOption2 = TachOutOption.PulsesPR100;
			gGkp61slNx.TachOutOption3 = TachOutOption.PulsesPR100;
			// The sampling panel starts with ActualSpeed and TargetSpeed on its two channels,
			// triggered on the falling edge.
			mXYW2gR97i.EnumSampleParameters = typeof(SamplingParameters);
			mXYW2gR97i.SampleParameters1 = SamplingParameters.ActualSpeed;
			mXYW2gR97i.SampleParameters2 = SamplingParameters.TargetSpeed;
			mXYW2gR97i.EnumSampleEdge = typeof(SamplingEdge);
			mXYW2gR97i.SampleEdge = SamplingEdge.FallingEdge;
			// The direction list type depends on whether tuning between the CW and CCW limits is
			// checked at this moment. Both branches select AlternateCW, but from different enum
			// types, so the value must match the type chosen in the same branch.
			if (mXYW2gR97i.TuningBetweenCWCCWLimitChecked)
			{
				mXYW2gR97i.EnumDirection = typeof(EnumDirectionMinimum);
				mXYW2gR97i.Direction = EnumDirectionMinimum.AlternateCW;
			}
			else
			{
				mXYW2gR97i.EnumDirection = typeof(EnumDirectionMaximum);
				mXYW2gR97i.Direction = EnumDirectionMaximum.AlternateCW;
			}
			// Homing defaults stop on a Low condition and move in CW for both the sensor approach
			// and homing.
			PbwpAks8g4.EnumStopWhen = typeof(StopCondition);
			PbwpAks8g4.StopWhen = StopCondition.Low;
			PbwpAks8g4.EnumMovetoSensorDirection = typeof(MoveDirection);
			PbwpAks8g4.MovetoSensorDirection = MoveDirection.CW;
			PbwpAks8g4.EnumHomingDirection = typeof(MoveDirection);
			PbwpAks8g4.HomingDirection = MoveDirection.CW;
			// Each of the eight monitors gets the same MonitorParameters list but a distinct
			// starting parameter, so no two show the same reading by default.
			uc_SCLTestMonitor1.EnumMonitorParameters = typeof(MonitorParameters);
			uc_SCLTestMonitor1.MonitorParameter = MonitorParameters.DCBusVoltage;
			uc_SCLTestMonitor2.EnumMonitorParameters = typeof(MonitorParameters);
			uc_SCLTestMonitor2.MonitorParameter = MonitorParameters.DriveTemp;
			uc_SCLTestMonitor3.EnumMonitorParameters = typeof(MonitorParameters);
			uc_SCLTestMonitor3.MonitorParameter = MonitorParameters.ActualCurrent;
			uc_SCLTestMonitor4.EnumMonitorParameters = typeof(MonitorParameters);
			uc_SCLTestMonitor4.MonitorParameter = MonitorParameters.ActualSpeed;
			uc_SCLTestMonitor5.EnumMonitorParameters = typeof(MonitorParameters);
			uc_SCLTestMonitor5.MonitorParameter = MonitorParameters.PulseCounter;
			uc_SCLTestMonitor6.EnumMonitorParameters = typeof(MonitorParameters);
			uc_SCLTestMonitor6.MonitorParameter = MonitorParameters.CommandPosition;
			uc_SCLTestMonitor7.EnumMonitorParameters = typeof(MonitorParameters);
			uc_SCLTestMonitor7.MonitorParameter = MonitorParameters.EncoderPosition;
			uc_SCLTestMonitor8.EnumMonitorParameters = typeof(MonitorParameters);
			uc_SCLTestMonitor8.MonitorParameter = MonitorParameters.PositionError;
			// The enum types are assigned before the heights below, because those heights read
			// each control's Count.
			xdyhugk0RQ.EnumButtonList = typeof(OutputButtonListHigh4Y);
			MZjhmULtiD.EnumButtonList = typeof(OutputButtonListLow4Y);
			uc_Faults.EnumStatusList = typeof(Faults);
			uc_Warnings.EnumStatusList = typeof(Warnings);
			uc_DriveStatusList.EnumStatusList = typeof(DriveStatus);
			// The two button lists use a button height of 22 (0x16).
			xdyhugk0RQ.ButtonHeight = 0x16;
			MZjhmULtiD.ButtonHeight = 0x16;
			// Status list height is rows times row height: 22 per row for faults and warnings. For
			// example, 10 fault entries give a height of 220.
			uc_Faults.Height = 0x16 * uc_Faults.Count;
			uc_Warnings.Height = 0x16 * uc_Warnings.Count;
			// Drive status rows are tighter at 18 (0x12) each, so 12 entries give 216.
			uc_DriveStatusList.Height = 0x12 * uc_DriveStatusList.Count;
			// Button lists reserve 24 (0x18) per button, 2 more than the button height set above.
			// For example, 4 buttons give 96.
			xdyhugk0RQ.Height = xdyhugk0RQ.Count * 0x18;
			MZjhmULtiD.Height = MZjhmULtiD.Count * 0x18;
		}

		/// <summary>
		/// Labels two inputs from the resource strings, then makes sure each input row uses its own
		/// enum type.
		/// </summary>
		public void BindInputOption2X0Y_TSM17X_MY()
		{
			PU9Py5Ai00.InputOption1Name = Resources.GetString("UI.Customer.SC.IOSettings.Input1");
			PU9Py5Ai00.InputOption2Name = Resources.GetString("UI.Customer.SC.IOSettings.Input2");
			// Comparing first means a repeat call leaves the property alone when it already holds
			// that type, so its setter is not run again.
			if (PU9Py5Ai00.EnumInputOption1 != typeof(InputOption2X0Y_TSMX17_MY_3))
			{
				PU9Py5Ai00.EnumInputOption1 = typeof(InputOption2X0Y_TSMX17_MY_3);
			}
			if (PU9Py5Ai00.EnumInputOption2 != typeof(InputOption2X0Y_TSMX17_MY_4))
			{
				PU9Py5Ai00.EnumInputOption2 = typeof(InputOption2X0Y_TSMX17_MY_4);
			}
		}

		/// <summary>
		/// Same pattern for three inputs on lgsPcESkQh. The first two rows take the same enum types
		/// as the two-input method, and the third uses InputOption3X0Y_TSMX24_MY_7.
		/// </summary>
		public void BindInputOption3X0Y_TSM24X_MY()
		{
			lgsPcESkQh.InputOption1Name = Resources.GetString("UI.Customer.SC.IOSettings.Input1");
			lgsPcESkQh.InputOption2Name = Resources.GetString("UI.Customer.SC.IOSettings.Input2");
			lgsPcESkQh.InputOption3Name = Resources.GetString("UI.Customer.SC.IOSettings.Input3");
			// Each of the three type checks works on its own, so a call only changes the rows
			// whose type differs.
			if (lgsPcESkQh.EnumInputOption1 != typeof(InputOption2X0Y_TSMX17_MY_3))
			{
				lgsPcESkQh.EnumInputOption1 = typeof(InputOption2X0Y_TSMX17_MY_3);
			}
			if (lgsPcESkQh.EnumInputOption2 != typeof(InputOption2X0Y_TSMX17_MY_4))
			{
				lgsPcESkQh.EnumInputOption2 = typeof(InputOption2X0Y_TSMX17_MY_4);
			}
			if (lgsPcESkQh.EnumInputOption3 != typeof(InputOption3X0Y_TSMX24_MY_7))
			{
				lgsPcESkQh.EnumInputOption3 = typeof(InputOption3X0Y_TSMX24_MY_7);
			}
		}
	}
}
