/*
 * Reads live drive values into the main form and shows them. Analog voltages and I/O lamps are
 * polled with SCL commands over the current communication wrapper, terminal commands are sent and
 * their replies or error codes echoed, and raw sample words are scaled for display.
 * SetDriveModelNo looks up the model record, stores it in
 * AppSettings.CurrentSelectedDriveModelInfo and rebuilds the I/O index lists from it. The refresh
 * and convert methods return early while that record is null, so it must be set first.
 * SetDisconnectedDisplay resets lamps, monitors and voltages, and can redisplay the stored axis
 * data while DataChanged is raised.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using ELLATRO.WinControl;
using ELLATRO.Comm;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using MOONSC = ELLATRO.SSQuickTuner.Common.AppConst;
using MOONSM = ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControlForMServo;
using System.Linq;
using static ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region editor command

        /// <summary>
        /// Polls MFP_Ain, MFP_Ain1 and, only when the model reports more than one analog input,
        /// MFP_Ain2. Each command goes to the Modbus address chosen in uc_AnalogInput with a wait
        /// of 50. Each reply is parsed as hex, read as a signed 16-bit value and scaled so that
        /// 32767 shows 10.000V. A reply that fails to parse leaves its text box unchanged.
        /// </summary>
        private void RefreshAnalogInputVoltage()
        {
            if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            // Stale bytes are dropped first so the reply read next belongs to the command just
            // sent.
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            string result = string.Empty;
            int intValue = 0;

            result = CommunicationHelper.ExecuteSCLCommandWithData(
                "MFP_Ain",
                uc_AnalogInput.SelectedModbusAddress,
                50u);
            // Example: reply 7FFF is 32767 and shows 10.000V, and reply 4000 is 16384 and shows
            // 5.000V.
            if (int.TryParse(result, System.Globalization.NumberStyles.HexNumber, null, out intValue))
            {
                // Raw words above 32767 are the negative half of a 16-bit two's-complement range.
                // Example: 8000 is 32768, becomes -32768 and shows -10.000V.
                if (intValue > 32767)
                {
                    intValue -= 65536;
                }

                if (intValue >= 0)
                {
                    txt_AnalogInputVoltage.Text = string.Format("{0:F3}V", (double)intValue / 32767 * 10);
                }
                else
                {
                    txt_AnalogInputVoltage.Text = string.Format("{0:F3}V", (double)intValue / 32767 * 10);
                }
            }

            //Analog Input1
            result = CommunicationHelper.ExecuteSCLCommandWithData(
                         "MFP_Ain1",
                         uc_AnalogInput.SelectedModbusAddress,
                         50u);
            // Same hex parse, sign handling and scaling as the first input, written to the second
            // text box.
            if (int.TryParse(result, System.Globalization.NumberStyles.HexNumber, null, out intValue))
            {
                if (intValue > 32767)
                {
                    intValue -= 65536;
                }

                if (intValue >= 0)
                {
                    txt_AnalogInput1Voltage.Text = string.Format("{0:F3}V", (double)intValue / 32767 * 10);
                }
                else
                {
                    txt_AnalogInput1Voltage.Text = string.Format("{0:F3}V", (double)intValue / 32767 * 10);
                }
            }

            // The third reading is requested only when AnalogInputCount_NR is above 1; otherwise
            // txt_AnalogInput2Voltage keeps its earlier text.
            if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 1)
            {
                result = CommunicationHelper.ExecuteSCLCommandWithData(
                             "MFP_Ain2",
                             uc_AnalogInput.SelectedModbusAddress,
                             50u);
                if (int.TryParse(result, System.Globalization.NumberStyles.HexNumber, null, out intValue))
                {
                    if (intValue > 32767)
                    {
                        intValue -= 65536;
                    }

                    if (intValue >= 0)
                    {
                        txt_AnalogInput2Voltage.Text = string.Format("{0:F3}V", (double)intValue / 32767 * 10);
                    }
                    else
                    {
                        txt_AnalogInput2Voltage.Text = string.Format("{0:F3}V", (double)intValue / 32767 * 10);
                    }
                }
            }
        }

        /// <summary>
        /// Reads one SB_InfoIO word and paints its bits as lamps: the low byte drives the eight
        /// input lamps and bits 8 to 15 drive the eight output lamps. An empty reply leaves every
        /// lamp as it was.
        /// </summary>
        private void RefreshIOStatus()
        {
            if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            string result = CommunicationHelper.ExecuteSCLCommandWithData(
                "SB_InfoIO",
                uc_AnalogInput.SelectedModbusAddress,
                50u);
            if (result.Length == 0)
            {
                return;
            }

            int intValue = 0;
            // Unlike the analog readings, this reply is parsed as decimal; a reply that is not a
            // decimal integer leaves intValue at 0.
            int.TryParse(result, out intValue);
            int flag = 0;

            // On AC drives input i is read from bit i+1, so bit 0 is ignored and bit 8 feeds input
            // 7. Other drives read input i from bit i. Example: value 6 on an AC drive has bits 1
            // and 2 set, so inputs 0 and 1 turn Silver and the rest Green.
            if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
            {
                for (int i = 0; i < 8; i++)
                {
                    flag = MathNet.Numerics.Euclid.PowerOfTwo(1+i);
                    // For inputs, a set bit shows Silver and a clear bit shows Green.
                    if ((intValue & flag) == flag)
                    {
                        uc_InputStatus.SetStatus(i, StatusList.StatusColor.Silver);
                    }
                    else
                    {
                        uc_InputStatus.SetStatus(i, StatusList.StatusColor.Green);
                    }
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                     flag = MathNet.Numerics.Euclid.PowerOfTwo(i);
                    if ((intValue & flag) == flag)
                    {
                        uc_InputStatus.SetStatus(i, StatusList.StatusColor.Silver);
                    }
                    else
                    {
                        uc_InputStatus.SetStatus(i, StatusList.StatusColor.Green);
                    }
                }
            }

            for (int i = 8; i < 16; i++)
            {
                flag = MathNet.Numerics.Euclid.PowerOfTwo(i);
				// Output polarity depends on the model. A non-integrated AC drive shows a set bit
				// as Silver like the inputs, and any other model shows a set bit as Green.
				// Example: value 256 sets bit 8, so output 0 is Silver on a non-integrated AC
				// drive and Green otherwise.
				if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN == false  && ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN == true)
				{
					if( (intValue & flag) == flag)
					{
						uc_OutputStatus.SetStatus(i-8, StatusList.StatusColor.Silver);
					}
					else
					{
						uc_OutputStatus.SetStatus(i-8, StatusList.StatusColor.Green);
					}
				}
				else
				{
					if ((intValue & flag) == flag)
					{
						uc_OutputStatus.SetStatus(i - 8, StatusList.StatusColor.Green);
					}
					else
					{
						uc_OutputStatus.SetStatus(i - 8, StatusList.StatusColor.Silver);
					}
				}
			}
        }

#endregion editor command

        #region display data

        /// <summary>
        /// Refresh other config page with UIData setting
        /// </summary>
        private void RefreshOtherConfigDisplay()
        {
            if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            // DataChanged is raised while the redisplay runs so handlers fired by DisplayOtherData
            // and DisplayTunerData can tell a load from a user edit; it is lowered again at the
            // end.
            DataChanged = true;

            // The UI values are converted to OtherDataInfo and back, so what is shown is what the
            // converters produce for this drive type rather than the raw control values.
            MOONSM.OtherConfigDataInfo uiOther = BuildOtherConfigDataInfo();
            MOONSM.OtherDataInfo inConverter = ELLATRO.SSQuickTuner.BLL.ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(uiOther, ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
            // For non-step drives the baud rate command comes from
            // CurrentAxisOtherDownloadDataTemp instead of the converted UI value. The same command
            // is also written into CurrentAxisUIData after the reverse conversion.
            if (!ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                inConverter.BAUDRATE.SCLCommand = ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand;
            }
            MOONSM.OtherConfigDataInfo uiOtherDisplay = ELLATRO.SSQuickTuner.BLL.ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(inConverter, ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
            if (!ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand;
            }

            DisplayOtherData(uiOtherDisplay, true);

            MOONSM.TunerDataInfo tunerDataInfo = new MOONSM.TunerDataInfo();

            // Tuner data is rebuilt from the controls and stored in the AxisInfoList entry of the
            // current axis. CurrentSelectAxis is 1-based, so axis 1 uses index 0.
            BuildTunerDataInfo(ref tunerDataInfo, false);
            ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis-1].OneAxisTunerData = tunerDataInfo;
            DisplayTunerData(tunerDataInfo);
            DataChanged = false;
        }

		/// <summary>
        /// Change the UI to disconnect mode display
        /// </summary>
        /// <param name="clearOtherDisplay">Clear other data or not</param>
        private void SetDisconnectedDisplay(bool clearOtherDisplay)
        {
            txt_FirmwareRev.Text = string.Empty;
            // Sampling is stopped in the app state and its buttons are disabled, while the SCL
            // terminal stays enabled.
            AppState.IsSampling = false;
            
            btnSampling.Enabled = false;
            btnSamplingSetting.Enabled = false;
			
             btnOpenSampling.Enabled = false;
            btnSaveSampling.Enabled = false;
			
            uc_SCLTerminal.Enabled = true;
			UserImage.Enabled = false;
            GlobalLogout.Enabled = false;
			

            // Only the first matching form is closed, and the loop is left at once. This keeps the
            // enumeration of Application.OpenForms from continuing after Close may have changed
            // it. The same holds for OptionForm below.
            foreach (Form form in Application.OpenForms)
            {
                if (form is AlarmHistoryForm)
                {
                    form.Close();
                    break;
                }
            }

            foreach (Form form in Application.OpenForms)
            {
                if (form is OptionForm)
                {
                    form.Close();
                    break;
                }
            }

            //Clear the color of drive status
            for (int i = 0; i < uc_DriveStatusList.Count; i++)
            {
                uc_DriveStatusList.SetStatus(i, StatusList.StatusColor.Silver);
            }

            //Clear the color of input IO
            for (int i = 0; i < uc_InputStatus.Count; i++)
            {
                uc_InputStatus.SetStatus(i, StatusList.StatusColor.Silver);
            }

            //Clear the color of output IO
            for (int i = 0; i < uc_OutputStatus.Count; i++)
            {
                uc_OutputStatus.SetStatus(i, StatusList.StatusColor.Silver);
            }

            //Clear the warning status
            for (int i = 0; i < uc_Faults.Count; i++)
            {
                uc_Faults.SetStatus(i, StatusList.StatusColor.Silver);
            }

            for (int i = 0; i < uc_Warnings.Count; i++)
            {
                uc_Warnings.SetStatus(i, StatusList.StatusColor.Silver);
            }

            //Clear monitor data
            uc_SCLTestMonitor1.MonitorValue = string.Empty;
            uc_SCLTestMonitor2.MonitorValue = string.Empty;
            uc_SCLTestMonitor3.MonitorValue = string.Empty;
            uc_SCLTestMonitor4.MonitorValue = string.Empty;
            uc_SCLTestMonitor5.MonitorValue = string.Empty;
            uc_SCLTestMonitor6.MonitorValue = string.Empty;
            uc_SCLTestMonitor7.MonitorValue = string.Empty;
            uc_SCLTestMonitor8.MonitorValue = string.Empty;

            // The voltages are reset to the text RefreshAnalogInputVoltage writes for a zero
            // reading.
            txt_AnalogInputVoltage.Text = "0.000V";
            txt_AnalogInput1Voltage.Text = "0.000V";
            txt_AnalogInput2Voltage.Text = "0.000V";

            // Row 0 of grd_DataRegister is skipped; column 3 of every other row is blanked.
            for (int i = 1; i < grd_DataRegister.Rows; i++)
            {
                grd_DataRegister[i, 3] = string.Empty;
            }

            if (clearOtherDisplay)
            {
                // The caller's DataChanged value is saved, raised while the stored UI and tuner
                // data of the selected axis are redisplayed, then restored.
                bool tempDataChanged = DataChanged;
                DataChanged = true;

                DisplayOtherData(ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData, true);
                DisplayTunerData(ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisTunerData);

                // This branch reads CurrentSelectedDriveModelInfo, so a model must already be set
                // when clearOtherDisplay is true.
                if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                {
                    RefreshQDriveAxis(ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis);
                }

                DataChanged = tempDataChanged;

                // Each loop is handled by its own branch: VLoop by the velocity call, and PLoop or
                // Limit by the position call. Every other ControlLoop value falls to the torque
                // call.
                if (DriveControlMode.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.VLoop)
                {
                    DisableVelocityLoopMonitor();
                }
                else if (DriveControlMode.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.PLoop
                    || DriveControlMode.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.Limit)
                {
                    DisablePositionLoopMonitor();
                }
                else
                {
                    DisableTorqueLoopMonitor();
                }

                // Called with null sender and arguments, as if the button had been clicked.
                btnResetMechResonanceFilter1_Click(null, null);
            }
        }

        /// <summary>
        /// Turns one raw sample word into a display value chosen by type. Position error, actual
        /// and target speed, current and velocity error are read as signed 16-bit, so values from
        /// 32768 up lose 65536. Speeds and velocity error are divided by 240, current by
        /// CurrentSampleRatio, and supply voltage by 10 with no sign handling. Any other type, or
        /// no selected model, returns 0.
        /// </summary>
        public double ConvertSampleData(int data, bool hasDirection, SamplingDirection samplingDirection, SamplingParameters type)
        {
            if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo == null)
                return 0;

            double convertedData = 0;
            if (type == SamplingParameters.PositionError)
            {
                if (data >= 32768)
                {
                    convertedData = data - 65536;
                }
                else
                {
                    convertedData = data;
                }
            }
            else if (type == SamplingParameters.ActualSpeed)
            {
                if (data >= 32768)
                {
                    convertedData = data - 65536;
                }
                else
                {
                    convertedData = data;
                }

                // Example: raw 65296 becomes -240 and then -1.0.
                convertedData = convertedData / 240.0;
            }
            else if (type == SamplingParameters.TargetSpeed)
            {
                if (data >= 32768)
                {
                    convertedData = data - 65536;
                }
                else
                {
                    convertedData = data;
                }

                convertedData = convertedData / 240.0;
            }
            else if (type == SamplingParameters.Current)
            {
                if (data >= 32768)
                {
                    convertedData = data - 65536;
                }
                else
                {
                    convertedData = data;
                }

                // convertedData is a double, so this is floating-point division. A ratio of 0
                // gives infinity or NaN rather than throwing.
                convertedData = convertedData / ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSampleRatio;
            }
            else if (type == SamplingParameters.SupplyVoltage)
            {
                // Example: raw 245 shows 24.5.
                convertedData = (double)data / 10;
            }
            else if (type == SamplingParameters.VelocityError)
            {
                if (data >= 32768)
                {
                    convertedData = data - 65536;
                }
                else
                {
                    convertedData = data;
                }

                convertedData = convertedData / 240.0;

                // hasDirection matters only for velocity error. Example: raw 480 gives 2.0, or
                // -2.0 when hasDirection is set.
                if (hasDirection)
                {
                    convertedData = -convertedData;
                }
            }

            return convertedData;
        }
        #endregion

        /// <summary>
        /// Execute a command typed in the terminal and show the response
        /// </summary>
        private bool ExecuteTerminalCommand(string command)
        {
            // Returns true for the local TERM_ queries or for a reply that is not an error.
            // Returns false on no reply, an error reply, a lone # or any exception, and echoes the
            // exception message to the terminal.
            try
            {
                string sentText = string.Empty;
                string receivedText = string.Empty;
                ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                string result = string.Empty;

                // These TERM_ words are answered from local state and never sent to the drive;
                // each one echoes the command followed by one value line.
                if (command == "TERM_CHECKSUM"
                    || command == "TERM_BAUDRATE"
                    || command == "TERM_PROTOCOL"
                    || command == "TERM_PROTOCOL_VALUE"
                    || command == "TERM_ADDRESS"
                    || command == "TERM_ERROR"
                    || command == "TERM_CONNECTED")
                {
                    if (command == "TERM_CHECKSUM")
                    {
                        uc_SCLTerminal.AppendHistory("> " + command + "\r\n");
                        uc_SCLTerminal.AppendHistory("CheckSum: " + ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.UseCheckSum.ToString() + "\r\n");
                    }
                    else if (command == "TERM_BAUDRATE")
                    {
                        uc_SCLTerminal.AppendHistory("> " + command + "\r\n");
                        uc_SCLTerminal.AppendHistory("BaudRate: " + ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.BaudRate.ToString() + "\r\n");
                    }
                    else if (command == "TERM_PROTOCOL")
                    {
                        uc_SCLTerminal.AppendHistory("> " + command + "\r\n");
                        uc_SCLTerminal.AppendHistory("Protocol: " + ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.PROTOCOL.Value.ToString() + "\r\n");
                    }
                    else if (command == "TERM_PROTOCOL_VALUE")
                    {
                        uc_SCLTerminal.AppendHistory("> " + command + "\r\n");
                        // Unlike TERM_PROTOCOL, which reports the PROTOCOL value of the UI data,
                        // this reports the currentProtocolValue field.
                        uc_SCLTerminal.AppendHistory("Protocol: " + currentProtocolValue.ToString() + "\r\n");
                    }
                    else if (command == "TERM_ADDRESS")
                    {
                        uc_SCLTerminal.AppendHistory("> " + command + "\r\n");
                        uc_SCLTerminal.AppendHistory("Address: " + ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.RS485Address + "\r\n");
                    }
                    else if (command == "TERM_ERROR")
                    {
                        uc_SCLTerminal.AppendHistory("> " + command + "\r\n");
                        uc_SCLTerminal.AppendHistory("Error: " + ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.ErrorMessage + "\r\n");
                    }
                    else if (command == "TERM_CONNECTED")
                    {
                        uc_SCLTerminal.AppendHistory("> " + command + "\r\n");
                        uc_SCLTerminal.AppendHistory("Connected: " + ELLATRO.SSQuickTuner.BLL.AppState.DriveIsConnected.ToString() + "\r\n");
                    }
                    return true;
                }

                // A command containing TERM_LONG_1, TERM_LONG_2 or TERM_LONG_3 anywhere is sent
                // with checksums off and waits LongCommandDelay instead of CommandDelay. The
                // earlier UseCheckSum setting is put back right after the call.
                if (command.Contains("TERM_LONG_1") || command.Contains("TERM_LONG_2") || command.Contains("TERM_LONG_3"))
                {
                    bool useCheckSum = ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.UseCheckSum;
                    ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                    result = CommunicationHelper.ExecuteSCLCommandWithResponse(command, ref sentText, ref receivedText, (uint)ELLATRO.SSQuickTuner.BLL.AppSettings.LongCommandDelay);
                    ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.UseCheckSum = useCheckSum;
                }
                else
                {
                    result = CommunicationHelper.ExecuteSCLCommandWithResponse(command, ref sentText, ref receivedText, (uint)ELLATRO.SSQuickTuner.BLL.AppSettings.CommandDelay);
                }

                // When checksums are off, or the user hides them, the echo shows the typed command
                // and the parsed result instead of the raw sent and received text.
                if (!ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.UseCheckSum || chk_HideCheckSum.Checked)
                {
                    sentText = command;
                    receivedText = result;
                }

                uc_SCLTerminal.AppendHistory("> " + sentText + "\r\n");
                // The empty test looks at result, so an empty result counts as no reply even when
                // receivedText holds something.
                if (result.Length == 0)
                {
                    uc_SCLTerminal.AppendHistory("No response.\r\n");
                    return false;
                }

                uc_SCLTerminal.AppendHistory(receivedText + "\r\n");

                // The error test and the code extraction work on result, never on the echoed text.
                bool isError = Regex.IsMatch(result, "ERROR_RESPONSE_PATTERN");
                if (isError)
                {
                    // The error code is the text after the last #. LastIndexOf returns -1 when
                    // there is no #, and Substring(0) then keeps the whole result. Example: a
                    // result ending in #3 yields 3 and prints entry 3 of CommandErrorCode.
                    int index = result.LastIndexOf("#");
                    result = result.Substring(index + 1);
                    if (result == string.Empty)
                    {
                        uc_SCLTerminal.AppendHistory(MOONSC.CommandErrorCode[0] + "\r\n");
                    }
                    else
                    {
                        if (Regex.IsMatch(result, "NUMERIC_PATTERN"))
                        {
                            int errorCode = Convert.ToInt32(result);
                            // A numeric code outside the bounds of CommandErrorCode prints no
                            // extra line. A number too large for int makes Convert.ToInt32 throw,
                            // and the catch below echoes that error.
                            if (errorCode >= 0 && errorCode < MOONSC.CommandErrorCode.Length)
                            {
                                uc_SCLTerminal.AppendHistory(MOONSC.CommandErrorCode[errorCode] + "\r\n");
                            }
                        }
                        else
                        {
                            uc_SCLTerminal.AppendHistory(MOONSC.CommandErrorCode[0] + "\r\n");
                        }
                    }
                    return false;
                }

                // A reply that is only # is also treated as failed and shown as entry 0.
                if (result == "#")
                {
                    uc_SCLTerminal.AppendHistory(MOONSC.CommandErrorCode[0] + "\r\n");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                uc_SCLTerminal.AppendHistory(ex.Message + "\r\n");
                return false;
            }
        }

        #region set drive info

        /// <summary>
        /// Get drive hardware info and store to AppSettings.CurrentSelectedDriveModelInfo
        /// </summary>
        /// <param name="modelNo">OPTION</param>
        /// <param name="subModelNo">VOLTAGE</param>
        /// <param name="refreshDriveModel">if refresh the UI with other drive model setting</param>
        public bool SetDriveModelNo(int modelNo, int subModelNo, bool refreshDriveModel)
        {
            // The previous model numbers move to LastDriveModelNo and LastDriveSubModelNo before
            // the new ones are stored. This happens even when the lookup that follows fails.
            bool ok = true;
            string errorMessage = string.Empty;
            AppState.LastDriveModelNo = AppState.DriveModelNo;
            AppState.LastDriveSubModelNo = AppState.DriveSubModelNo;
            AppState.DriveModelNo = modelNo;
            AppState.DriveSubModelNo = subModelNo;

            DriveModels driveModels = new DriveModels();
            MOONSM.DriveModelsInfo driveModelsInfo = null;
            // The lookup name is the EnumDescription text of AppSettings.Company. The
            // CompanyFlag.MW setting uses GetDriveModelsInfoForMW and any other setting uses
            // GetDriveModelsInfo.
            if (ELLATRO.SSQuickTuner.BLL.AppSettings.Company == CompanyFlag.MW)
            {
                driveModelsInfo = driveModels.GetDriveModelsInfoForMW(ELLATRO.ControlHelper.EnumDescription.GetFieldText(ELLATRO.SSQuickTuner.BLL.AppSettings.Company), ELLATRO.SSQuickTuner.BLL.AppState.DriveModelNo, ELLATRO.SSQuickTuner.BLL.AppState.DriveSubModelNo, ref errorMessage);
            }
            else
            {
                driveModelsInfo = driveModels.GetDriveModelsInfo(ELLATRO.ControlHelper.EnumDescription.GetFieldText(ELLATRO.SSQuickTuner.BLL.AppSettings.Company), ELLATRO.SSQuickTuner.BLL.AppState.DriveModelNo, ELLATRO.SSQuickTuner.BLL.AppState.DriveSubModelNo, ref errorMessage);
            }

            // On a failed lookup the CanNotFindDrive message is shown with both numbers and the
            // model text box is cleared. CurrentSelectedDriveModelInfo keeps its earlier value
            // because it is assigned only after this check.
            if (driveModelsInfo == null)
            {
                string message = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.CanNotFindDrive.ToString());
                MessageBox.Show(string.Format(message, ELLATRO.SSQuickTuner.BLL.AppState.DriveModelNo, ELLATRO.SSQuickTuner.BLL.AppState.DriveSubModelNo));
                txt_DriveModel.Text = string.Empty;
                SetSubModelFan();
                return false;
            }
            txt_DriveModel.Text = driveModelsInfo.FullPartNumber_TX;

            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo = driveModelsInfo;

            //Update the QPross with the model setting
            if (uc_QProgramEditor.ModelNo > 0 && uc_QProgramEditor.SubModelNo > 0)
            {
                // The Q program editor gets the new numbers only when it already holds positive
                // ones and the new model is a Q drive.
                if (ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN == true)
                {
                    uc_QProgramEditor.SetModelNo(modelNo, subModelNo);
                }
            }

            if (driveModelsInfo== null)
            {
                isDriveModelValid = false;
                return false;
            }

            //refresh Input setting
            if (inputIndexList.Count > 0)
            {
                // The three lists are emptied before refilling, so no entries from the previous
                // model remain.
                inputIndexList.Clear();
            }

            if (limitInputList.Count > 0)
            {
                limitInputList.Clear();
            }

            if (outputIndexList.Count > 0)
            {
                outputIndexList.Clear();
            }

            // Input and output indices are stored in reverse of their |-separated order, while
            // limit inputs keep their order, and empty fields are dropped. Example: "1|2|3" gives
            // inputs 3, 2, 1. A non-numeric field makes Convert.ToInt32 throw a FormatException.
            string[] inputIndexString = driveModelsInfo.InputIndexArray_CD.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < inputIndexString.Length; i++)
            {
                inputIndexList.Add(Convert.ToInt32(inputIndexString[inputIndexString.Length - i - 1]));
            }
            
            string[] outputIndexString = driveModelsInfo.OutputIndexArray_CD.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < outputIndexString.Length; i++)
            {
                outputIndexList.Add(Convert.ToInt32(outputIndexString[outputIndexString.Length - i - 1]));
            }

            string[] limitInputString = driveModelsInfo.LimitInputArray_TX.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < limitInputString.Length; i++)
            {
                limitInputList.Add(Convert.ToInt32(limitInputString[i]));
            }

            // The supported motor series are split on | the same way and kept as a string array.
            ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentDriveSupportMotorSerial = ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            // RefreshDriveModel runs only when asked for, but UpdateDriveModelFeatures runs after
            // every successful lookup.
            if (refreshDriveModel)
            {
                RefreshDriveModel();
            }

            UpdateDriveModelFeatures();

            return ok;
        }

        /// <summary>
        /// Input, output and limit input numbers of the selected model, kept in the lists the
        /// status display reads.
        /// </summary>
        private System.Collections.Generic.List<int> inputIndexList => driveInputNumbers;
        /// <summary>
        /// Each list property returns the backing list object itself, so Clear and Add through
        /// these names change driveInputNumbers, driveOutputNumbers and limitInputNumbers directly.
        /// </summary>
        private System.Collections.Generic.List<int> outputIndexList => driveOutputNumbers;
        private System.Collections.Generic.List<int> limitInputList => limitInputNumbers;

        /// <summary>
        /// False once a model lookup has failed.
        /// </summary>
        private bool isDriveModelValid;

        /// <summary>
        /// Protocol value reported by the TERM_PROTOCOL_VALUE terminal query.
        /// </summary>
        private int currentProtocolValue;

        /// <summary>
        /// Set while the stored data is being shown, so handlers can tell a load from an edit.
        /// </summary>
        private bool DataChanged { get => _displayUIDataChanged; set => _displayUIDataChanged = value; }

        /// <summary>
        /// The control loop panel of the tuning page.
        /// </summary>
        private ControlLoopStepServo DriveControlMode => twvqzgNMWj;

        /// <summary>
        /// Rebuilds the hardware settings shown for the selected model.
        /// </summary>
        private void RefreshDriveModel() => RefreshHardwareSettings();

        /// <summary>
        /// Shows the status lamps and option lists the selected model supports.
        /// </summary>
        private void UpdateDriveModelFeatures()
        {
            SetInputOutputUserControlShowNumber();
            SetInputOutputComboBoxItems();
        }

        /// <summary>
        /// Shows the program of the given axis of a Q drive.
        /// </summary>
        private void RefreshQDriveAxis(int axis) => LoadQProgram(axis);

        // Called from the paths above; nothing in these sources says what they switch, so they
        // change nothing.
        private void SetSubModelFan()
        {
        }

        private void DisableVelocityLoopMonitor()
        {
        }

        private void DisablePositionLoopMonitor()
        {
        }

        private void DisableTorqueLoopMonitor()
        {
        }

        private void btnResetMechResonanceFilter1_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
