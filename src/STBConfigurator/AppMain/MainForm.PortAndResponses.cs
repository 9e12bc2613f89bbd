/*
 * Manages the drive link and the drive's power-up frames. OpenPort closes any current link, builds
 * and opens an SCLWrapper for the serial or Ethernet (UDP) setting, then restarts tmr_Main and the
 * reconnect thread. Serial data arrives at DisplayResponseDataHandler, which collects it in
 * receiveBuffer, finds frames starting with 0xFF or 0xF0, and checks their checksum with
 * CheckReceivedBuffer. After a frame is accepted it reads the drive model number, sends a command
 * and restarts tmr_Main. receiveBuffer and lastFrameHeaderTime carry partial frames from one call
 * to the next, and the constructor sets them up before InitializeComponent runs.
 */
namespace ELLATRO.STBConfigurator.AppMain
{
	using System;
	using System.Collections.Generic;
	using System.IO.Ports;
	using System.Resources;
	using System.Threading;
	using System.Windows.Forms;
	using log4net;
	using ELLATRO.STBConfigurator.BLL;
	using ELLATRO.STBConfigurator.Common;
	using ELLATRO.STBConfigurator.Model;
	using ELLATRO.WinControl;
	using ELLATRO.WinControlForMServo;
	using ELLATRO.Globalization;
	using ELLATRO.ControlHelper;
	using ELLATRO.CRC;
	using ELLATRO.Comm;
	using System.Xml.Serialization;
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Check the checksum of the frame at the start of the receive buffer
		/// </summary>
		private bool CheckReceivedBuffer(bool shortForm = false)
		{
			// If the header is neither 0xFF nor 0xF0 these keep their defaults, but every such
			// path returns false without reading them.
			byte crc8 = 0;
			byte[] crc16 = new byte[2];
			// With fewer than 10 bytes no frame form can be checked, so the caller keeps waiting
			// for more data.
			if (receiveBuffer.Count < 10)
			{
				return false;
			}

			// A 12-byte frame is checked whenever at least 12 bytes are buffered and shortForm is
			// not set, otherwise a 10-byte one; the checksum position follows from this choice.
			int frameLength = 10;
			if (receiveBuffer.Count >= 12 && !shortForm)
			{
				frameLength = 12;
			}
			else
			{
				frameLength = 10;
			}

			// Byte 1 selects the checksum: 200 uses one CRC8 byte, computed with frameLength - 1,
			// and any other value uses two CRC16 bytes, computed with frameLength - 2. For a
			// 12-byte frame of type 201, bytes 10 and 11 are compared with crc16[0] and crc16[1].
			if (receiveBuffer[0] == 0xFF || receiveBuffer[0] == 0xF0)
			{
				if (receiveBuffer[1] == 200)
				{
					crc8 = CRC8.CalculateCRC(receiveBuffer.ToArray(), 0, frameLength - 1);
				}
				else
				{
					crc16 = CRC16.CalculateCRC(receiveBuffer.ToArray(), 0, frameLength - 2);
				}
			}

			// Types 201 and 202 differ only in byte order: 201 expects crc16[0] then crc16[1], and
			// 202 expects them reversed. Any other type byte fails.
			if (receiveBuffer[0] == 0xFF)
			{
				if (receiveBuffer[1] == 200)
				{
					return receiveBuffer[frameLength - 1] == crc8;
				}
				else if (receiveBuffer[1] == 201)
				{
					return receiveBuffer[frameLength - 2] == crc16[0] && receiveBuffer[frameLength - 1] == crc16[1];
				}
				else if (receiveBuffer[1] == 202)
				{
					return receiveBuffer[frameLength - 2] == crc16[1] && receiveBuffer[frameLength - 1] == crc16[0];
				}
				return false;
			}
			else if (receiveBuffer[0] == 0xF0)
			{
				// The 0xF0 header uses the same three type rules as 0xFF.
				if (receiveBuffer[1] == 200)
				{
					return receiveBuffer[frameLength - 1] == crc8;
				}
				else if (receiveBuffer[1] == 201)
				{
					return receiveBuffer[frameLength - 2] == crc16[0] && receiveBuffer[frameLength - 1] == crc16[1];
				}
				else if (receiveBuffer[1] == 202)
				{
					return receiveBuffer[frameLength - 2] == crc16[1] && receiveBuffer[frameLength - 1] == crc16[0];
				}
				return false;
			}
			return false;
		}

		/// <summary>
		/// Runs for each received chunk. It accepts at most one frame per call, because the buffer
		/// is cleared after a frame is handled.
		/// </summary>
		private void DisplayResponseDataHandler(List<byte> buf)
		{

			// Data is parsed only on a serial link; UDP data is ignored here.
			if (AppSettings.CurrentCommunicationWrapper.CommunicationType != Comm.Core.EnumCommunicationType.SerialPort)
			{
				return;
			}

			// On the first call the buffer starts empty and the header clock starts now.
			if (!lastFrameHeaderTime.HasValue)
			{
				receiveBuffer.Clear();
				lastFrameHeaderTime = DateTime.Now;
			}

			// Bytes are stale if no header was seen for over 500 ms. For example, with a header at
			// t=0 and the next chunk at t=600 ms, the old bytes are dropped before the new chunk
			// is appended.
			if (DateTime.Now.Subtract(lastFrameHeaderTime.Value).TotalMilliseconds > 500)
			{
				receiveBuffer.Clear();
			}

			receiveBuffer.AddRange(buf);            
			if (receiveBuffer.Count > 0)
			{
				// The clock is refreshed only while the buffer starts with a header byte, so
				// leading garbage still ages out.
				if (receiveBuffer[0] == 0xFF || receiveBuffer[0] == 0xF0)
				{
					lastFrameHeaderTime = DateTime.Now;
				}
			}			

			// A 3 to 9 byte run starting with 0xFF is taken as the short power-up form, with no
			// checksum check. Its model number is the single byte at index 2, so FF xx 05 gives
			// model 5.
			if (receiveBuffer.Count >= 3 && receiveBuffer.Count<10 && receiveBuffer[0] == 0xFF)
			{
				// The timer is stopped before the sleeps, so it does not poll the drive during
				// this exchange. The sleeps block the calling thread for about 1.1 s in total.
				tmr_Main.Stop();
				MainForm.m_bStoppingTimer = true;
      			System.Threading.Thread.Sleep(700);
                AppSettings.CurrentCommunicationWrapper.SendCommand(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17460));
				System.Threading.Thread.Sleep(200);
                driveModelNumber = receiveBuffer[2];
				DriveModels dmTemp = new DriveModels();
				string warn = string.Empty;
				// Both branches send the same command and wait 200 ms. The lookup result only
				// selects which branch runs.
				DriveModelsInfo dmModelsInfo = dmTemp.GetDriveModelsInfo(EnumDescription.GetFieldText(AppSettings.Company), driveModelNumber, 0, ref warn);
				if (dmModelsInfo != null)
				{
                    AppSettings.CurrentCommunicationWrapper.SendCommand(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17460));
					System.Threading.Thread.Sleep(200);
				}
				else
				{
                    AppSettings.CurrentCommunicationWrapper.SendCommand(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17460));
					System.Threading.Thread.Sleep(200);
				}
				// These flags tell the timer that a power-up frame arrived and that the drive must
				// be identified again.
				powerUpFrameReceived = true;
				reconnectDriveFound = false;
				driveSubModelNumber = 0;
				// The driver's input and receiveBuffer are both emptied, so bytes from this frame
				// are not parsed a second time.
				AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
				receiveBuffer.Clear();
				// The timer restarts, and its Interval ends at 400 ms.
				tmr_Main.Interval = 100;
				tmr_Main.Start();
				tmr_Main.Interval = 400;
				
			}
			else
				while (receiveBuffer.Count >= 10)
				{
					// Bytes before a header are dropped one at a time until a header or fewer than
					// 10 bytes remain.
					if (receiveBuffer[0] != 0xFF && receiveBuffer[0] != 0xF0)
					{
							receiveBuffer.RemoveAt(0);
						continue;
					}
					// The 12-byte form is checked first and then the 10-byte form, so a 10-byte
					// frame with more bytes behind it is accepted too. If neither matches with fewer
					// than 12 bytes buffered the buffer is kept unchanged, so a later chunk can
					// complete the frame; with 12 or more the frame is bad and its header byte is
					// dropped as leading garbage is.
					if (!CheckReceivedBuffer() && !CheckReceivedBuffer(true))
					{
						if (receiveBuffer.Count < 12)
						{
							return;
						}
						receiveBuffer.RemoveAt(0);
						continue;
					}
				tmr_Main.Stop();
					MainForm.m_bStoppingTimer = true;
      				System.Threading.Thread.Sleep(700);
								{
					  
					  
                    AppSettings.CurrentCommunicationWrapper.SendCommand(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17460));
								}
					System.Threading.Thread.Sleep(200);
					// The model number is big-endian in bytes 2 and 3. For example, 0x01, 0x2C
					// gives 1*256 + 44 = 300.
					driveModelNumber = ((receiveBuffer[2] * 256) + receiveBuffer[3]);
					DriveModels dmTemp = new DriveModels();
					string warn = string.Empty;
					DriveModelsInfo dmModelsInfo = dmTemp.GetDriveModelsInfo(EnumDescription.GetFieldText(AppSettings.Company), driveModelNumber, 0, ref warn);
					if (dmModelsInfo != null)
					{
						                    AppSettings.CurrentCommunicationWrapper.SendCommand(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17460));
						System.Threading.Thread.Sleep(200);
					}
					else
					{
							                    AppSettings.CurrentCommunicationWrapper.SendCommand(juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(17460));
						System.Threading.Thread.Sleep(200);
					}
					powerUpFrameReceived = true;
					reconnectDriveFound = false;
					AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
					driveSubModelNumber = 0;
						receiveBuffer.Clear();
				tmr_Main.Interval = 100;
				tmr_Main.Start();
				tmr_Main.Interval = 400;
					// Because the buffer is now empty, the while condition fails and the loop ends
					// after this frame.
					receiveBuffer.Clear();
				}
		}

		/// <summary>
		/// Set the timer enable
		/// </summary>
		public void SetTimerEnable(bool enable)
		{
			// Starting or stopping tmr_Main also starts or stops the drive polling it drives.
			if (enable)
				tmr_Main.Start();
			else
				tmr_Main.Stop();
		}

		/// <summary>
		/// Open the specified communication port
		/// </summary>
		public void OpenPort()
		{
			// openPortSuppressed starts true in the constructor, so calls return at once while it stays
			// set.
			if (isUpdatingControls || openPortSuppressed)
			{
				return;
			}

			// strError is the caption for every error box shown below.
			string strError = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
			// The port list stays disabled while the link is rebuilt; the finally block turns it
			// back on.
			uc_CommunicationSettingsMSeries.SerialPortListEnable = false;
			try
			{
                // Errors while closing are ignored so that a fresh open can still be tried.
                CloseCommunication();
			}
			catch (System.Exception)
			{
			}

			AppState.DriveIsConnected = false;

			AppSettings.DataSyn = false;
			tmr_Main.Stop();
			try
			{
				if (AppSettings.CurrentCommunicationWrapper != null)
				{
					if (AppSettings.CurrentCommunicationWrapper.IsOpen)
					{
						AppSettings.CurrentCommunicationWrapper.Close();
					}
					AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
				}
				// With no link type chosen, these controls are disabled and no wrapper is opened.
				if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.None)
				{
					iYd711Gg5S.Enabled = false;
					GKtqglvcYH.Enabled = false;
					GKtqglvcYH.Enabled = false;
					iYd711Gg5S.Enabled = false;
					GKtqglvcYH.Enabled = false;
					m6rq0JaaCX.Enabled = false;
				}
				else
				{
					// Only SerialPort gets a new wrapper here. Any other non-Ethernet type
					// reconfigures the current wrapper.
					if (uc_CommunicationSettingsMSeries.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
					{
						iYd711Gg5S.Enabled = false;
						GKtqglvcYH.Enabled = false;
						GKtqglvcYH.Enabled = false;
						iYd711Gg5S.Enabled = false;
						GKtqglvcYH.Enabled = false;
						m6rq0JaaCX.Enabled = false;

						if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
						{
							AppSettings.CurrentCommunicationWrapper = new Comm.SCL.SCLWrapper(Comm.Core.EnumCommunicationType.SerialPort);
							AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
							// Removing the handler before adding it keeps a single subscription to
							// Wrapper_OnDataReceived.
							AppSettings.CurrentCommunicationWrapper.OnDataReceived -= new Comm.Core.DataEventHandler(Wrapper_OnDataReceived);
							AppSettings.CurrentCommunicationWrapper.OnDataReceived += new Comm.Core.DataEventHandler(Wrapper_OnDataReceived);
						}

                    	AppSettings.CurrentCommunicationWrapper.Address = uc_CommunicationSettingsMSeries.PortName;
                    	// The serial baud rate is fixed at 9600 regardless of the settings
                    	// control.
                    	AppSettings.CurrentCommunicationWrapper.BaudRate =  9600;
						AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
						AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
						AppSettings.CurrentCommunicationWrapper.Open();

						// If the selected model lacks serial support, SetDriveModelNo picks 179 or
						// 176 depending on AppSettings.Company, with 8 as the second argument. The
						// Ethernet path passes 16.
						if (AppSettings.CurrentSelectedDriveModelInfo != null && !AppSettings.CurrentSelectedDriveModelInfo.SupportSerialPort_YN)
						{
							if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
							{
								SetDriveModelNo(179, 8, true);
							}
							else
							{
								SetDriveModelNo(176, 8, true);
							}
						}
					}
					else
					{
						iYd711Gg5S.Enabled = true;
						GKtqglvcYH.Enabled = true;
						GKtqglvcYH.Enabled = true;
						iYd711Gg5S.Enabled = true;
						GKtqglvcYH.Enabled = true;
						m6rq0JaaCX.Enabled = true;

						if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
						{
							AppSettings.CurrentCommunicationWrapper = new Comm.SCL.SCLWrapper(Comm.Core.EnumCommunicationType.UDP);
							AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
							AppSettings.CurrentCommunicationWrapper.OnDataReceived -= new Comm.Core.DataEventHandler(Wrapper_OnDataReceived);
							AppSettings.CurrentCommunicationWrapper.OnDataReceived += new Comm.Core.DataEventHandler(Wrapper_OnDataReceived);
						}

						// UDP uses the IP address alone, so the RS485 address is cleared.
						AppSettings.CurrentCommunicationWrapper.RS485Address = String.Empty;
						AppSettings.CurrentCommunicationWrapper.Address = uc_CommunicationSettingsMSeries.IPAddress;

						AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
						AppSettings.CurrentCommunicationWrapper.Open();

						if (AppSettings.CurrentSelectedDriveModelInfo != null && !AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN)
						{
							if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
							{
								SetDriveModelNo(179, 16, true);
							}
							else
							{
								SetDriveModelNo(176, 16, true);
							}
						}
					}

					// A failed open shows the wrapper's own error text when it has one, otherwise
					// a generic failure message.
					if (!AppSettings.CurrentCommunicationWrapper.IsOpen)
					{
						strError = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
						if (AppSettings.CurrentCommunicationWrapper.ErrorMessage.Length > 0)
						{
							System.Windows.Forms.MessageBox.Show(
								AppSettings.CurrentCommunicationWrapper.ErrorMessage,
								strError,
								MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						else
						{
							string strMessage = Language.GetMessage(AppEnum.DefinedMessage.FaileToOpenComPort.ToString());
							System.Windows.Forms.MessageBox.Show(strMessage,
								strError,
								MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				// Any exception from the open steps is shown to the user, and the finally block
				// still restarts the timer.
				System.Windows.Forms.MessageBox.Show(ex.Message,
					strError,
					MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
			finally
			{
				uc_CommunicationSettingsMSeries.SerialPortListEnable = true;
				txt_FirmwareRev.Text = String.Empty;
				tmr_Main.Start();
				
			}
			// The reconnect thread looks for a drive on the link just opened; the timer connects once it answers.
			StartReconnectThread();
			// A saved configuration is applied only when a link type is chosen and
			// OpenConfigFromSavedFile is set. This does not depend on whether the open succeeded.
			if (uc_CommunicationSettingsMSeries.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.None)
			{
				if (AppState.OpenConfigFromSavedFile)
				{
					ConfigDriveAllSettings();
				}
			}
		}

		#region constructor
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Windows.Forms.Panel.set_DoubleBuffered(System.Boolean)")]
        public MainForm()
        {
            // The buffer must exist before any data event can reach DisplayResponseDataHandler.
            receiveBuffer = new List<byte>();

            reconnectDriveFound = false;
            powerUpFrameReceived = false;
            connectionMonitorEnabled = true;
            asoh2g1Bad = true;
            isUpdatingControls = false;
            openPortSuppressed = true;
            homingInProgress = false;
            isIdentifyingDrive = false;
            alarmBlinkOn = false;
            selectedCommunicationType = CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort;

            driveModelNumber = 0;
            driveSubModelNumber = 0;
            KlrhisrsCu = String.Empty;
            MlUhZxGx4N = 0;
            rWmhKv1emo = 0;
            aBPhS91Yve = 15000;
            fgchPUX3xF = 700;
            OPphTDjl3K = new int[2];
            HAVhcqNTdP = new int[2];
            iOih3mfKeu = false;
            inputIndexMap = new List<int>();
            outputIndexMap = new List<int>();
            printLineIndex = 0;
            printContent = new List<string>();

            #region pallet configure
            this.uc_QProgramEditor = new ELLATRO.QProgramPlatform.QProgramEditor();
            m_ReconnectThreadStopped = false;
            #endregion pallet configure

            is4X3YLayout = true;
            is8X4YLayout = false;

            inputFilterValues = new int[8];

            IJvhkqWcyV = AppEnum.WorkModeForAll.SCL;

		    // A null time makes the first data call clear the buffer and start the header clock.
		    this.lastFrameHeaderTime = null;
            webScopeExitTimer = new System.Windows.Forms.Timer();
            pulseSeriesExitTimer = new System.Windows.Forms.Timer();
            imageLoaderExitTimer = new System.Windows.Forms.Timer();
            G8DhGBvNSY = null;

			// The splash form is shown and refreshed before InitializeComponent, so it is visible
			// while the controls are built.
			splashForm = new SplashForm();
			splashForm.Show();
			splashForm.Refresh();

			this.InitializeComponent();

        }
        #endregion  constructor
        }
}
