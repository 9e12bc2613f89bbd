/*
 * Reads a connected drive's current settings over SCL text commands into OtherDataInfo and
 * TunerDataInfo, each an object whose public properties carry a Value and an SCLCommand.
 * GetOtherDataFromDrive first does CAN ID and home-switch queries that depend on the bus type,
 * then queries every field's command with a temporary per-command timeout on the shared
 * communication wrapper. GetPerformanceDataFromDrive queries every tuning field through
 * CommunicationHelper, then turns the five notch-filter coefficient words into a frequency and a
 * bandwidth. Both methods advance the form's progress bar per field, retry an empty reply once,
 * and on a second empty reply set err and return null.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
	using System;
	using System.Data;
	using System.Diagnostics;
	using System.Reflection;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using log4net;
	using MathNet.Numerics.LinearAlgebra;
	using Microsoft.Win32;
	using ELLATRO.SSQuickTuner.AppMain.CommonUI;
	using ELLATRO.SSQuickTuner.BLL;
	using ELLATRO.SSQuickTuner.Common;
	using ELLATRO.SSQuickTuner.Model;
	using ELLATRO.Utility;
	public partial class MainForm : BaseForm
	{
		 /// <summary>
		 /// Returns null without touching err when no drive model is selected; on a reply failure
		 /// it sets err and returns null, discarding any fields already read.
		 /// </summary>
		 private OtherDataInfo GetOtherDataFromDrive(ref string err)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return null;
            int succeedGetCount = 0;
            string command = string.Empty;
            string receive = string.Empty;
            OtherDataInfo otherData = new OtherDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
            // CurrentSelectAxis is 1-based here, so axis 1 reads AxisInfoList[0].
            if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            { 
                //为伺服下位机限制波特率，现只有下位机有局域波特率属性，所以整个项目中只有连接伺服驱动器是特殊处理
                //step请直接使用网络联机后默认下发的波特率
                otherData.BAUDRATE.SCLCommand = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData.BAUDRATE.SCLCommand;
            }

            // CANopen drives outside the SV2 series send "#:5" first and then query CANID, with
            // one retry on an empty reply.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN && !AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SV2"))
            {
                CommunicationHelper.ExecuteSCLCommand("#:5", 50);
                command = "CANID";
                receive = CommunicationHelper.ExecuteSCLCommandWithData(command, command + "=?", 50);
                if (receive.Length == 0)
                {
                    receive = CommunicationHelper.ExecuteSCLCommandWithData(command, command + "=?", 50);
                }

                if (receive.Length == 0)
                {
                    err = string.Format("The data received is ({0}) for command [{1}], ERROR", receive, command);
                    return null;
                }

                int value = 1;

                // A non-integer reply leaves CANID.Value unset. An integer reply is stored after
                // the zero substitution below.
                if (int.TryParse(receive, out value))
                {
                    //驱动器为CANopen，不支持命令CANID=？，但MOONS.SSQuickTuner.Tool发命令会返回0，最终运行后会导致报警
                    if (value == 0 && AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN && (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("SV1") || CommonUI.DriveModelHelper.DriveIsNema34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID)))
                    {
                        value = 1;
                    }

                    otherData.CANID.Value = value;
                }
            }

            //Added on 20110108 for HomeSwitchIndex
            bool notForceStep = false;
            // notForceStep is set only for EtherCAT drives without USB support. For step drives it
            // also requires IsSTF_USB2SerialPort to be false; servo drives do not check that flag.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN && !AppSettings.IsSTF_USB2SerialPort)
                    {
                        notForceStep = true;
                    }
                }
                else
                {// SV1 SV2. ELLATRO.SSQuickTuner.Tool > v1.1.3.255
                    if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        notForceStep = true;
                    }
                }
            }

            // The query reuses the CANID command, but its reply goes into
            // AppSettings.HomeSwitchIndex rather than into otherData.
            if (notForceStep)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    CommunicationHelper.ExecuteSCLCommand("#:H7", 50);
                }
                else
                {
                    CommunicationHelper.ExecuteSCLCommand("<0000000600020000080A>", 50);
                }
                command = "CANID";
                receive = CommunicationHelper.ExecuteSCLCommandWithData(command, command + "=?", 50);
                if (receive.Length == 0)
                {
                    receive = CommunicationHelper.ExecuteSCLCommandWithData(command, command + "=?", 50);
                }

                if (receive.Length == 0)
                {
                    err = string.Format("The data received is ({0}) for command [{1}], ERROR", receive, command);
                    return null;
                }

                int value = -1;

                if (int.TryParse(receive, out value))
                {
                    // Replies outside 0..8 are clamped to 7, so "12" gives 7 while "3" is kept as
                    // 3. A non-integer reply leaves HomeSwitchIndex unchanged.
                    if (value < 0 || value > 8) { value = 7; }
                    AppSettings.HomeSwitchIndex = value;
                }
            }

            // The sample ratio is taken from the selected model before any field is read.
            AppSettings.CurrentSampleRatio = AppSettings.CurrentSelectedDriveModelInfo.CurrentSampleRatio_NR;
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // Each public instance property is read by reflection and treated as a holder with
            // Value and SCLCommand properties. Null holders are skipped without advancing the
            // progress bar.
            foreach (System.Reflection.PropertyInfo prop in otherData.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                object propValue = prop.GetValue(otherData, null);
                if (propValue == null)
                {
                    continue;
                }
                System.Reflection.PropertyInfo subProp = propValue.GetType().GetProperty("Value");
                System.Reflection.PropertyInfo subPropForSCL = propValue.GetType().GetProperty("SCLCommand");

                command = (string)subPropForSCL.GetValue(propValue, null);
                {
                    // An empty command is skipped. The "ERROR ADDRESS EXCEED" placeholder is
                    // skipped unless IsLaterThan102R is set. Both cases still advance the progress
                    // bar.
                    if (command.Length == 0 || (command.Equals("ERROR ADDRESS EXCEED", StringComparison.CurrentCultureIgnoreCase)
                        && !AppSettings.IsLaterThan102R))
                    {
                        ProgressBarHelper.Increase(this);
                        continue;
                    }
                    // IsExecuteSCLCommand decides per command whether this drive is queried at
                    // all.
                    bool isExecuteSCLCommand = IsExecuteSCLCommand(command, false);
                    if (!isExecuteSCLCommand)
                    {
                        ProgressBarHelper.Increase(this);
                        continue;
                    }

                    // The timeout is saved first so it can be put back after this field's
                    // exchange. The TARVEL, CMDVEL and TARPOS queries use LongCommandDelay as
                    // their timeout instead of CommandDelay.
                    int originalCommandDelay = AppSettings.CommandDelay;
                    uint originalExecuteTimeOut = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
					
                    if (command.StartsWith("TARVEL") || command.StartsWith("CMDVEL") || command.StartsWith("TARPOS"))
                    {
                        originalCommandDelay = AppSettings.LongCommandDelay;
                    }

                    // Leftover bytes are discarded so a late reply to the previous command is not
                    // read as this one's answer.
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    if (command.StartsWith("TARVEL") || command.StartsWith("CMDVEL") || command.StartsWith("TARPOS"))
                    {
                        // With checksum checking off, a motion-query reply comes back with its "*"
                        // checksum suffix still attached; that suffix is cut off further down.
                        AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                        AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = false;
                    }
                    // The wrapper timeout is changed per command. It is restored to its original
                    // value further down, and before every continue or return in between that can
                    // be reached.
                    AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = (uint)originalCommandDelay;
                    string searchKeyword = string.Format("{0}=?", command);
                    // The wrapper is called directly, so the timeout just assigned to it applies
                    // to this exchange.
                    receive = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(command, searchKeyword);

                    bool resultEmpty = receive.Length <= 0;

                    // One retry, after discarding the input buffer again.
                    if (resultEmpty)
                    {
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                        receive = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithData(command, searchKeyword);
                        resultEmpty = receive.Length <= 0;
                    }

                    // After two empty replies, the three motion queries only drop their own field.
                    // Any other command aborts the whole read.
                    if (resultEmpty)
                    {
                        if (command.StartsWith("TARVEL") || command.StartsWith("CMDVEL") || command.StartsWith("TARPOS"))
                        {
                            if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                            {
                                // Here receive is always empty, so this continue always runs. It
                                // first restores checksum checking and the timeout.
                                if (receive.Length == 0)
                                {
                                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                                    AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                                    AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalExecuteTimeOut;
                                    continue;
                                }
                                if (receive.EndsWith("ERR"))
                                {
                                    err = string.Format("The data received is ({0}) for command [{1}], ERROR", receive, command);
                                    receive = string.Empty;

                                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                                    AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;

                                    continue;
                                }
                            }
                            else
                            {
                                AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                                AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalExecuteTimeOut;
                                continue;
                            }
                        }
						
                        else
                        {
                            // Before returning null, "WARNING=OFF" is sent and checksum handling
                            // and the timeout are restored, so the wrapper is left in its normal
                            // state.
                            CommunicationHelper.ExecuteSCLCommand("WARNING=OFF", 50);
                            err = string.Format("The data received is ({0}) for command [{1}], ERROR", receive, command);
                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                            AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalExecuteTimeOut;
                            return null;
                        }
                    }

                    // The checksum suffix is removed only when "*" is the third- or fourth-last
                    // character. For "1234*AB" (length 7), "*" is at index 4 = 7-3, so receive
                    // becomes "1234".
                    if (command.StartsWith("TARVEL") || command.StartsWith("CMDVEL") || command.StartsWith("TARPOS"))
                    {
                        int checkSumDelimiterIndex = receive.IndexOf('*');
                        if (checkSumDelimiterIndex == receive.Length - 3 || checkSumDelimiterIndex == receive.Length - 4)
                        {
                            // IndexOf returns -1 when there is no "*". That equals Length-3 or
                            // Length-4 for two- or three-character replies, and this check keeps
                            // Substring from getting -1.
                            if (checkSumDelimiterIndex < 0)
                            {}
                            else
                            {
                                receive = receive.Substring(0, checkSumDelimiterIndex);
                            }
                        }

                        // Checksum checking is switched back on for every motion query that
                        // reaches this point.
                        AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                        AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                    }
                    // Every command that gets this far restores the saved timeout here.
                    AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = originalExecuteTimeOut;

                    // Only an optional sign, digits and an optional fraction are accepted. "-12.5"
                    // passes, while "1e3", ".5" and "12." are skipped without being counted.
                    bool isNumeric = Regex.IsMatch(receive, @"^(\-|\+){0,1}(\d+)(\.\d+){0,1}$");

                    if (!isNumeric)
                    {
                        ProgressBarHelper.Increase(this);
                        continue;
                    }
                    Type type = propValue.GetType();

                    if (type == typeof(DownFieldInfo<int>))
                    {
                        int temp = 0;
                        // If the integer parse fails, such as for "12.5", Value keeps its previous
                        // content and temp stays 0.
                        if (int.TryParse(receive, out temp))
                        {
                            subProp.SetValue(propValue, temp, null);
                        }

                        // For drives whose supported motor series include "FS", a PID parameter
                        // reply is looked up in the default PID table to fill MOTOR_MODEL.
                        if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Contains("FS"))
                        {
                            if (command.Contains(AppSettings.PidParameterCommand))
                            {
                                DataRow[] rows = null;
                                // Connected EtherCAT drives outside the CM series match on
                                // ECAT_PARAID; all other drives match on PARAID.
                                if (AppSettings.CurrentConnectedDriveModelInfo.IsEtherCat_YN && !AppSettings.CurrentConnectedDriveModelInfo.Series_TX.StartsWith("CM"))
                                {
                                    rows = AppSettings.DefaultPIDParaTable.Select(string.Format("ECAT_PARAID={0}", temp));
                                }
                                else
                                {
                                    rows = AppSettings.DefaultPIDParaTable.Select(string.Format("PARAID={0}", temp));
                                }

                                // MOTOR_MODEL is set only when exactly one row matches. No match,
                                // or several matches, leaves it unchanged.
                                if (rows.Length == 1)
                                {
                                    otherData.MOTOR_MODEL.Value = Convert.ToString(rows[0]["GAINSCHSEL_MOTORMODEL"]);
                                }
                            }
                        }
                    }
                    else if (type == typeof(DownFieldInfo<double>))
                    {
                        double temp = 0;
                        // Parsing with the English culture reads "." as the decimal point whatever
                        // the UI culture is.
                        if (double.TryParse(receive, System.Globalization.NumberStyles.Any, AppSettings.EnglishCultureInfo, out temp))
                        {
                            subProp.SetValue(propValue, temp, System.Reflection.BindingFlags.Default, null, null, AppSettings.EnglishCultureInfo);
                        }
                    }
                    else if (type == typeof(DownFieldInfo<string>))
                    {
                        // String values are trimmed before being stored.
                        subProp.SetValue(propValue, receive.Trim(), null);
                    }
                    // The count covers replies that passed the numeric check, even where the typed
                    // parse failed. It is only written to debug output.
                    succeedGetCount++;
                    ProgressBarHelper.Increase(this);
                }
            }
            sw.Stop();

            Debug.WriteLine(string.Format("succeed:{0}", succeedGetCount));
            return otherData;
        }
		
		/// <summary>
		/// Fills a TunerDataInfo from the drive one field at a time and returns null with err set
		/// at the first field that stays empty after one retry. Unlike GetOtherDataFromDrive, it
		/// uses CommunicationHelper's fixed 50 delay and does not change the wrapper's timeout or
		/// checksum settings.
		/// </summary>
		private TunerDataInfo GetPerformanceDataFromDrive(ref string err)
        {
            int succeedGetCount = 0;
            string command = string.Empty;
            string receive = string.Empty;
            TunerDataInfo tunerData = new TunerDataInfo();
            StringBuilder sb = new StringBuilder();
            Stopwatch sw = new Stopwatch();
            sw.Start();
            // Holders are read by reflection as in GetOtherDataFromDrive, with Value and
            // SCLCommand looked up on each one.
            foreach (System.Reflection.PropertyInfo prop in tunerData.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                object propValue = prop.GetValue(tunerData, null);
                System.Reflection.PropertyInfo subProp = propValue.GetType().GetProperty("Value");
                System.Reflection.PropertyInfo subPropForSCL = propValue.GetType().GetProperty("SCLCommand");

                command = (string)subPropForSCL.GetValue(propValue, null);

                // Fields with no command, or ones that IsExecuteSCLCommand rejects, are skipped
                // and still advance the progress bar.
                if (command.Length == 0)
                {
                    ProgressBarHelper.Increase(this);
                    continue;
                }

                bool isExecuteSCLCommand = IsExecuteSCLCommand(command, false);
                if (!isExecuteSCLCommand)
                {
                    ProgressBarHelper.Increase(this);
                    continue;
                }

                //Added on 20091123 for Integrated
                int originalCommandDelay = AppSettings.CommandDelay;

                string sendCommand = command + "=?";
                receive = CommunicationHelper.ExecuteSCLCommandWithData(command, sendCommand, 50);
                // The input buffer is discarded before the single retry so stale bytes are not
                // taken as the reply.
                if (receive.Length <= 0)
                {
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    receive = CommunicationHelper.ExecuteSCLCommandWithData(command, sendCommand, 50);
                }
                if (receive.Length <= 0)
                {
                    err = string.Format("The data received is ({0}) for command [{1}], ERROR", receive, command);
                    return null;
                }

                // sb collects "command:reply;" pairs, including the replies that are skipped next.
                sb.AppendFormat("{0}:{1};", command, receive);

                //Added on 20100329 for ?elicited, this is error return and has been handle in ExecuteSCLCommandWithData
                if (receive.Length > 0 && receive[receive.Length - 1] == '?')
                {
                    continue;
                }

                if (propValue.GetType() == typeof(DownFieldInfo<int>))
                {
                    int temp = 0;
                    if (int.TryParse(receive, out temp))
                    {
                        subProp.SetValue(propValue, temp, null);
                    }
                }
                else if (propValue.GetType() == typeof(DownFieldInfo<double>))
                {
                    double temp = 0;
                    if (double.TryParse(receive, System.Globalization.NumberStyles.Any, AppSettings.EnglishCultureInfo, out temp))
                    {
                        subProp.SetValue(propValue, temp, System.Reflection.BindingFlags.Default, null, null, AppSettings.EnglishCultureInfo);
                    }
                }
                else if (propValue.GetType() == typeof(DownFieldInfo<string>))
                {
                    // Unlike GetOtherDataFromDrive, string replies are stored untrimmed.
                    subProp.SetValue(propValue, receive, null);
                }

                succeedGetCount++;
                ProgressBarHelper.Increase(this);

                // DoEvents lets the form repaint and handle input between the blocking reads.
                Application.DoEvents();
                
            }

            sw.Stop();

            Debug.WriteLine(string.Format("succeed:{0}", succeedGetCount));

            // The five notch-filter coefficients read above are each cast to ushort before they
            // are decoded.
            ushort word2 = (ushort)tunerData.NOTCH_Filter_B1.Value;
            ushort word3 = (ushort)tunerData.NOTCH_Filter_B2.Value;
            ushort word4 = (ushort)tunerData.NOTCH_Filter_B3.Value;
            ushort word5 = (ushort)tunerData.NOTCH_Filter_A2.Value;
            ushort word6 = (ushort)tunerData.NOTCH_Filter_A3.Value;

            int freq = 0;
            int bandWidth = 0;
            // InvertParse turns the coefficient words into a frequency and a bandwidth, which are
            // then stored in NOTCH_FREQ and NOTCH_BANDWIDTH.
            NotchFilterHelper.InvertParse(word2, word3, word4, word5, word6, ref freq, ref bandWidth);
            tunerData.NOTCH_FREQ.Value = freq;
            tunerData.NOTCH_BANDWIDTH.Value = bandWidth;
            return tunerData;
        }
	}
}
