/*
 * Brings the form's controls in line with the drive's connection state and decides which parameter
 * names may be read or downloaded. RefreshAfterConnect copies the RS485 address onto the two
 * address display controls and rebuilds the IO option controls for whichever layout flag is set.
 * OffConnectedAct stops the main timer and reconnect thread, sends one command, resets the shared
 * communication settings and AppState flags, then restarts the reconnect thread and the timer.
 * CanReadCommand runs a chain of name rules against the selected drive model and the layout flags;
 * IsDownloadField applies the same rules. AppSettings, AppState, isUpdatingControls and the layout
 * flags are shared by all of them.
 */
using System;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;

namespace ELLATRO.STBConfigurator.AppMain
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Holds isUpdatingControls true while the controls are rewritten, and clears it before
		/// UpdateDataRegisterGrid runs last.
		/// </summary>
		private void RefreshAfterConnect()
		{
			isUpdatingControls = true;
			if (uc_CommunicationSettingsMSeries.CommunicationType == ELLATRO.WinControl.CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
			{
				// For drives that are not R drives the address is cleared in both the control and
				// the wrapper, so the length check below fails and the address displays keep their
				// old values.
				if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
				{
					uc_CommunicationSettingsMSeries.RS485Address = AppSettings.DriveRS485Address;
				}
				else
				{
					uc_CommunicationSettingsMSeries.RS485Address = string.Empty;
					AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
				}
				// The address must be one character found in AppConst.RS485AddressArray; IndexOf
				// returns -1 otherwise and nothing is changed.
				if (AppSettings.CurrentCommunicationWrapper.RS485Address.Length == 1)
				{
					char[] rS485AddressArray 
						= AppConst.RS485AddressArray;
					int num = new System.Collections.Generic.List<char>(rS485AddressArray).IndexOf(AppSettings.CurrentCommunicationWrapper.RS485Address[0]);
					if (num >= 0)
					{
						// The index is split into a hex digit and a flag. Index 20 gives switch
						// position 4, LED text "4" and the decimal point on; index 11 gives
						// position 11, LED text "b" and the decimal point off.
						c3AqnlmUy0.RotarySwitchPosition = num % 16;
						c3AqnlmUy0.CommandAddress = AppSettings.CurrentCommunicationWrapper.RS485Address;
						c3AqnlmUy0.LEDDisplay = Convert.ToString(
							num % 16, 16);
						c3AqnlmUy0.DecimalPointOn = num > 15;
						// WVjqhZStFe gets exactly the same four values as c3AqnlmUy0.
						WVjqhZStFe.RotarySwitchPosition = num % 16;
						WVjqhZStFe.CommandAddress = AppSettings.CurrentCommunicationWrapper.RS485Address;
						WVjqhZStFe.LEDDisplay = Convert.ToString(
							num % 16, 16);
						WVjqhZStFe.DecimalPointOn = num > 15;
					}
				}
			}
			// Drops any bytes already waiting in the receive buffer.
			AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
			// F3SUNFBTL9 stays hidden while the IO options are rebuilt and is shown again
			// afterwards; if neither layout flag is set it is hidden and shown straight away.
			F3SUNFBTL9.Visible = false;
			rb_PEFaultUsed.Enabled = true;
			rb_PEFaultNotUsed.Enabled = true;
			// zXa7G970Jr is usable only while rb_PEFaultUsed is checked.
			zXa7G970Jr.Enabled = rb_PEFaultUsed.Checked;
			if (is4X3YLayout)
			{
				OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo();
				// Builds an OtherConfigDataInfo from the current IO configuration, binds the
				// option lists, and only then passes that info to the Display calls.
				bool isOk = Build4X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
				BindInputOption4X3Y_12();
				BindInputOption4X3Y_34();
				BindOutputOption4X3Y();
				DisplayInputOption4X3Y(otherConfigDataInfo);
				DisplayOutputOption4X3Y(otherConfigDataInfo);
			}
			else if (is8X4YLayout)
			{
				OtherConfigDataInfo otherConfigDataInfo2 = new OtherConfigDataInfo();
				bool isOk2 = Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo2);
				BindInputOption8X4Y_SS_12();
				BindInputOption8X4Y_SS_345678();
				BindOutputOption8X4Y_SS();
				DisplayInputOption8X4Y_SS(otherConfigDataInfo2);
				DisplayOutputOption8X4Y_SS(otherConfigDataInfo2);
			}
			F3SUNFBTL9.Visible = true;
			RefreshButtonsEnabledState();
			lKH0lKktMw();
			isUpdatingControls = false;
			UpdateDataRegisterGrid();
		}
		/// <summary>
		/// Runs the same refresh as a completed connection.
		/// </summary>
		private void processForGetMOTNAME() { RefreshAfterConnect(); }
		/// <summary>
		/// Resets the form and the communication settings to a disconnected state. The timer is
		/// stopped first and restarted only at the very end, after the reconnect thread has been
		/// restarted and the buttons refreshed.
		/// </summary>
		private void OffConnectedAct()
		{
			kavOnwBFSh(1000);
			tmr_Main.Stop();
			try
			{
				// The empty catch swallows any exception from Abort, so the reset below still
				// runs.
				reconnectThread.Abort();
			}
			catch
			{
			}
			// The command is sent before the settings below are reset, so it goes out with the
			// current baud rate, checksum and address.
			CommunicationHelper.ExecuteSCLCommandWithResponse(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14748));
			// Returns the link to 9600 baud with no checksum, taking the RS485 address from the
			// address control.
			AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;
			AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
			AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
			AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
			AppSettings.TransmitDelay = 20;
			// With TransmitDelay 20 this gives 50 + Convert.ToInt32(16.0) = 66.
			AppSettings.CommandDelay = 50 + Convert.ToInt32(AppSettings.TransmitDelay * 0.8);
			// Clears the connection, data sync, servo and build id state; asoh2g1Bad is set true.
			AppState.DriveIsConnected = false;
			AppSettings.DataSyn = false;
			AppSettings.ARMBuildID = 0;
			m_bTimerIsOn = false;
			isUpdatingControls = false;
			asoh2g1Bad = true;
			AppState.ServoIsOn = false;
			uw37K2MUpZ.BackColor = AppConst.AlarmOffBackColor;
			txt_FirmwareRev.Text = string.Empty;
			k4j7SHAwtP.BackColor = AppConst.ServoOffBackColor;
			CnUUh2Q2IJ.Text = ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14764);
			ro4UFFIejT.Text = ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14764);
			lKH0lKktMw();

			// Rebuilds the IO options in the same way as RefreshAfterConnect, but F3SUNFBTL9 is
			// not hidden first.
			if (is4X3YLayout)
			{
				OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo();
				bool isOk = Build4X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);
				BindInputOption4X3Y_12();
				BindInputOption4X3Y_34();
				BindOutputOption4X3Y();
				DisplayInputOption4X3Y(otherConfigDataInfo);
				DisplayOutputOption4X3Y(otherConfigDataInfo);
			}
			else if (is8X4YLayout)
			{
				OtherConfigDataInfo otherConfigDataInfo2 = new OtherConfigDataInfo();
				bool isOk2 = Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo2);
				BindInputOption8X4Y_SS_12();
				BindInputOption8X4Y_SS_345678();
				BindOutputOption8X4Y_SS();
				DisplayInputOption8X4Y_SS(otherConfigDataInfo2);
				DisplayOutputOption8X4Y_SS(otherConfigDataInfo2);
			}
			F3SUNFBTL9.Visible = true;

			rb_PEFaultUsed.Enabled = true;
			rb_PEFaultNotUsed.Enabled = true;
			zXa7G970Jr.Enabled = rb_PEFaultUsed.Checked;

			NZb7aMbOWt.Text = string.Empty;
			StartReconnectThread();

			// ShowDisconnectStatus(false) is called after the reconnect thread has been started
			// again.
			ShowDisconnectStatus(false);

			RefreshButtonsEnabledState();
			tmr_Main.Start();
		}

		private void HandleRefresh()
		{
			TiKOh0efyY();
		}

		/// <summary>
		/// Returns false as soon as any rule matches and true if none does; strict adds further
		/// exclusions. Most comparisons ignore case, but the Equals calls without a comparison
		/// argument, the StartsWith calls without one, and Contains are all case-sensitive.
		/// </summary>
		private bool CanReadCommand(string parameterName, bool strict)
		{
			// An empty name is never readable.
			if (parameterName.Length == 0)
			{
				return false;
			}

			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14786), StringComparison.CurrentCultureIgnoreCase))
			{
				return false;
			}

			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14794), StringComparison.CurrentCultureIgnoreCase) && AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
			{
				return false;
			}

			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14802), StringComparison.CurrentCultureIgnoreCase))
			{
				if (uc_CommunicationSettingsMSeries.CommunicationType == ELLATRO.WinControl.CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
				{
					return false;
				}
				if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN || AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
				{
					return false;
				}
			}

			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14810), StringComparison.CurrentCultureIgnoreCase))
			{
				if (strict && !AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
				{
					return false;
				}
			}

			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14818), StringComparison.CurrentCultureIgnoreCase) && (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN || AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN))
			{
				return false;
			}

			// Names with this prefix are refused on every drive that is not EtherCAT; the exact
			// name was already refused above.
			if (parameterName.StartsWith(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14786)))
			{
				if (!AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
				{
					return false;
				}
			}

			// The third character is parsed as a number. With the 4X3Y layout only 1 to 4 pass,
			// and with 8X4Y only 3 to 8 pass, so a '6' is refused in 4X3Y but allowed in 8X4Y. A
			// non-digit, or neither layout, lets the name through this rule.
			if (parameterName.StartsWith(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14826)))
			{
				int result = 0;
				if (int.TryParse(parameterName.Substring(2, 1), out result))
				{
					if (is4X3YLayout)
					{
						if (result < 1 || result > 4)
						{
							return false;
						}
					}
					else if (is8X4YLayout && (result < 3 || result > 8))
					{
						return false;
					}
				}
			}

			// In strict mode the exact name for 13076 and any name starting with 13100 are
			// refused.
			if (strict)
			{
				if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(13076), StringComparison.CurrentCultureIgnoreCase)
					|| parameterName.StartsWith(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(13100), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
			}

			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14834), StringComparison.CurrentCultureIgnoreCase)
				|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14842), StringComparison.CurrentCultureIgnoreCase))
			{
				return false;
			}

			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14850), StringComparison.CurrentCultureIgnoreCase))
			{
				return false;
			}

			// Here 13100 may appear anywhere in the name, and the name is refused only on
			// integrated drives.
			if (parameterName.Contains(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(13100)))
			{
				if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
				{
					return false;
				}
			}

			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14858), StringComparison.CurrentCultureIgnoreCase)
				|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14866), StringComparison.CurrentCultureIgnoreCase))
			{
				if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
				{
					return false;
				}
			}

			if (strict)
			{
				if (parameterName.StartsWith(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(13100), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
				if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14858), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
				if (parameterName.StartsWith(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14714), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
			}

			// A drive that is not AC with more than 3 outputs refuses 14874. One with fewer than 4
			// outputs refuses the four names listed below. AC drives refuse those same four names
			// whatever their output count.
			if (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
			{
				if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR > 3
					&& parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14874), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
				if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR < 4)
				{
					if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14882), StringComparison.CurrentCultureIgnoreCase)
						|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14892), StringComparison.CurrentCultureIgnoreCase)
						|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14776), StringComparison.CurrentCultureIgnoreCase)
						|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14902), StringComparison.CurrentCultureIgnoreCase))
					{
						return false;
					}
				}
			}
			else
			{
				if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14902), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
				if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14776), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
				if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14892), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
				if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14882), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
			}

			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14912)))
			{
				return false;
			}

			if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
			{
				if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14920), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
			}

			if (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
			{
				if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14928), StringComparison.CurrentCultureIgnoreCase)
					|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14936), StringComparison.CurrentCultureIgnoreCase)
					|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14944), StringComparison.CurrentCultureIgnoreCase))
				{
					return false;
				}
			}

			// These three names are refused for the 14976 series and for CANopen or EtherCAT
			// drives.
			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14952), StringComparison.CurrentCultureIgnoreCase)
				|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14960), StringComparison.CurrentCultureIgnoreCase)
				|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14968), StringComparison.CurrentCultureIgnoreCase))
			{
				if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14976) || AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN || AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
				{
					return false;
				}
			}

			if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14976))
			{
				if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14988))
					|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14996))
					|| parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14552)))
				{
					return false;
				}
			}

			// This name needs both an EtherCAT drive and IsLaterThan100Q.
			if (parameterName.Equals(ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(13084)))
			{
				if (!AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN || !AppSettings.IsLaterThan100Q)
				{
					return false;
				}
			}

			// Drives with no analog inputs refuse all eight names in this list.
			if (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR == 0)
			{
				string[] value = new string[]
				{
					ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(15004),
					ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(15012),
					ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(15020),
					ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(15028),
					ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(15036),
					ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(14794),
					ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(15044),
					ELLATRO.STBConfigurator.Globalization.StringResources.Instance.eOK2mrJMYx(15052)
				};
				for (int index = 0; index < value.Length; index++)
				{
					if (parameterName.Equals(value[index], StringComparison.CurrentCultureIgnoreCase))
					{
						return false;
					}
				}
			}

			return true;
		}
		/// <summary>
		/// Download fields follow exactly the same rules as readable commands.
		/// </summary>
		private bool IsDownloadField(string parameterName, bool strict) { return CanReadCommand(parameterName, strict); }
    }
}
