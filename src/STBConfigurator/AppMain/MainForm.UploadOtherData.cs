/*
 * Reads the selected drive's parameters over SCL commands into a new OtherDataInfo and returns it.
 * If the drive does not answer, it returns null and writes a message into the ref string. CANopen
 * drives first get their node id read into CANID. EtherCAT drives get a value read, clamped and
 * stored in the shared AppSettings.HomeSwitchIndex. Each public property of the result is then
 * visited by reflection: its read command is sent, the echo is stripped, and the reply is parsed
 * into the property's ReadWrite_YN according to its DownFieldInfo type. The communication
 * wrapper's timeout is raised per read and its checksum flags are set after the slower commands.
 */
namespace ELLATRO.STBConfigurator.AppMain
{
    using log4net;
    using ELLATRO.Globalization;
    using ELLATRO.STBConfigurator.BLL;
    using ELLATRO.STBConfigurator.Common;
    using ELLATRO.STBConfigurator.Model;
    using ELLATRO.WinControl;
    using System;
    using System.Data;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// 软件主界面
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 读取驱动器中的所有参数
        /// 每个参数读取失败时会重试一次，仍然失败时返回错误信息
        /// </summary>
        /// <param name="e">返回错误信息</param>
        /// <returns>返回读取到的所有数据集合</returns>
        private OtherDataInfo UploadOtherData(ref string e)
        {
            // With no selected drive model the method returns null at once and leaves e as it was.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return null;
            }

            string sclCommand = string.Empty;
            string response = string.Empty;
            OtherDataInfo dataInfo = new OtherDataInfo();
            if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                // PL.NODE=1 is sent before RD_CANID. The read is tried twice, and an empty reply
                // both times ends the whole upload with a message naming the command.
                CommunicationHelper.ExecuteSCLCommand("PL.NODE=1");
                sclCommand = "RD_CANID";
                response = CommunicationHelper.ExecuteSCLCommandWithData(sclCommand, sclCommand + "=", 50);
                if (response.Length == 0)
                {
                    response = CommunicationHelper.ExecuteSCLCommandWithData(sclCommand, sclCommand + "=", 50);
                }

                if (response.Length == 0)
                {
                    e = string.Format("Unable to Communicate with Drive\r\nPlease Check RS232/485 Connection, or Power on Drive.\r\nCommunication with Drive Fail \"{0}\":\"{1}\".", response, sclCommand);
                    return null;
                }

                // A non-integer reply leaves CANID at its default. A 0 from an MS-CT series drive
                // is stored as 1, so "0" gives CANID 1 while "5" stays 5.
                int n = 1;
                if (int.TryParse(response, out n))
                {
                    if (n == 0 && AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN
                        && AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("MS-CT"))
                    {
                        n = 1;
                    }

                    dataInfo.CANID.Value = n;
                }
            }

            // Both this block and the CANopen one run if a drive has both flags. This reply goes
            // to AppSettings.HomeSwitchIndex, not into dataInfo.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                CommunicationHelper.ExecuteSCLCommand("EC_getslave=1");
                sclCommand = "RD_CANID";
                response = CommunicationHelper.ExecuteSCLCommandWithData(sclCommand, sclCommand + "=", 50);
                if (response.Length == 0)
                {
                    response = CommunicationHelper.ExecuteSCLCommandWithData(sclCommand, sclCommand + "=", 50);
                }

                if (response.Length == 0)
                {
                    e = string.Format("Unable to Communicate with Drive\r\nPlease Check RS232/485 Connection, or Power on Drive.\r\nCommunication with Drive Fail \"{0}\":\"{1}\".", response, sclCommand);
                    return null;
                }

                int num = -1;
                if (int.TryParse(response, out num))
                {
                    // Only 3 to 8 are kept and every other integer becomes 8, so "2" gives 8, "5"
                    // gives 5 and "9" gives 8. A non-integer reply leaves HomeSwitchIndex
                    // unchanged.
                    if (num <= 2 || num > 8)
                    {
                        num = 8;
                    }

                    AppSettings.HomeSwitchIndex = num;
                }
            }

            // Every public instance property must hold a non-null object exposing ReadWrite_YN and
            // ReadCommandString_TX. Both are dereferenced here without a check, so a null would
            // throw.
            foreach (PropertyInfo property in dataInfo.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                object value = property.GetValue(dataInfo, null);
                PropertyInfo readWriteProperty = value.GetType().GetProperty("ReadWrite_YN");
                PropertyInfo readCommandProperty = value.GetType().GetProperty("ReadCommandString_TX");
                sclCommand = readCommandProperty.GetValue(value, null).ToString();
                // An empty read command means the property is never requested from the drive; only
                // the progress bar moves.
                if (sclCommand.Length == 0 || sclCommand.Equals("RD_IN1", StringComparison.CurrentCultureIgnoreCase)) // IO口的参数不直接进行读写操作，需要间接读取
                {
                    ProgressBarHelper.Increase(this);
                    continue;
                }

                // Commands that CanReadCommand rejects are skipped the same way, with the progress
                // still advanced.
                bool canRead = CanReadCommand(sclCommand, false);
                if (!canRead)
                {
                    ProgressBarHelper.Increase(this);
                    continue;
                }

                // The wrapper timeout is saved so it can be put back after parsing. The four
                // RD_ENCODER, RD_LOADTM, RD_MOTCUR and RD_MOTTMP families use LongCommandDelay as
                // the timeout, all others CommandDelay.
                uint oldTimeOut = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
                int oldInternalDelay = AppSettings.CommandDelay;
                if (sclCommand.StartsWith("RD_ENCODER") || sclCommand.StartsWith("RD_LOADTM") || sclCommand.StartsWith("RD_MOTCUR")
                    || sclCommand.StartsWith("RD_MOTTMP"))
                {
                    oldInternalDelay = AppSettings.LongCommandDelay;
                }

                System.Threading.Thread.Sleep(1);
                // Clearing the input buffer before sending keeps a leftover reply to an earlier
                // command from being taken as this command's answer.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = (uint)oldInternalDelay;
                response = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(sclCommand);
                // The reply is rejected when shorter than 4 characters or when it starts with
                // neither the full command nor its first two characters followed by more text. For
                // RD_BAUD, a reply "RD_BAUD=9600" passes and Substring(8) leaves "9600".
                bool needReceiveAscii =
                    response.Length < 4 || (!Regex.IsMatch(response, string.Format(@"^{0}(.+)", sclCommand)) && !Regex.IsMatch(response, string.Format(@"^{0}(.+)", sclCommand.Substring(0, 2))));

                if (response.Length >= 4 && Regex.IsMatch(response, string.Format(@"^{0}(.+)", sclCommand)))
                {
                    // The echoed command and the one separator after it are dropped.
                    response = response.Substring(sclCommand.Length + 1);
                }
                else if (response.Length >= 4 && Regex.IsMatch(response, string.Format(@"^{0}(.+)", sclCommand.Substring(0, 2))))
                {
                    // This keeps everything after a two-character prefix echo plus one separator.
                    response = response.Substring(3);
                }

                // One retry after sleeping CommandDelay milliseconds, with the same echo check and
                // stripping as the first attempt.
                if (needReceiveAscii)
                {
                    System.Threading.Thread.Sleep(AppSettings.CommandDelay);
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    response = AppSettings.CurrentCommunicationWrapper.ExecuteSCLCommandWithResponse(sclCommand);
                    needReceiveAscii = response.Length < 4 || (!Regex.IsMatch(response, string.Format(@"^{0}(.+)", sclCommand)) && !Regex.IsMatch(response, string.Format(@"^{0}(.+)", sclCommand.Substring(0, 2))));

                    if (response.Length >= 4 && Regex.IsMatch(response, string.Format(@"^{0}(.+)", sclCommand)))
                    {
                        response = response.Substring(sclCommand.Length + 1);
                    }
                    else if (response.Length >= 4 && Regex.IsMatch(response, string.Format(@"^{0}(.+)", sclCommand.Substring(0, 2))))
                    {
                        response = response.Substring(3);
                    }
                }

                // Still no usable echo after the retry; what happens next depends on whether the
                // command is one of the four slow families.
                if (needReceiveAscii)
                {
                    if (sclCommand.StartsWith("RD_ENCODER") || sclCommand.StartsWith("RD_LOADTM") || sclCommand.StartsWith("RD_MOTCUR")
                        || sclCommand.StartsWith("RD_MOTTMP"))
                    {
                        // On integrated drives a slow command that failed is skipped silently,
                        // without advancing progress or restoring the timeout.
                        if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                        {
                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                            continue;
                        }

                        // An empty reply to a slow command on a non-integrated drive aborts the
                        // upload.
                        if (response.Length == 0)
                        {
                            e = string.Format("Unable to Communicate with Drive\r\nPlease Check RS232/485 Connection, or Power on Drive\r\nCommunication with Drive Fail \"{0}\"", sclCommand);
                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                            return null;
                        }

                        // A reply ending in "&CS" records a message in e and moves on. A later
                        // successful return can therefore still carry that message.
                        if (response.EndsWith("&CS"))
                        {
                            e = string.Format("Unable to Communicate with Drive\r\nPlease Check RS232/485 Connection, or Power on Drive.\r\nCommunication with Drive Fail \"{0}\":\"{1}\".", response, sclCommand);
                            response = string.Empty;
                            AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                            continue;
                        }
                    }
                    else
                    {
                        // Before giving up on any other command, RD_BAUD is sent; its reply is not
                        // used.
                        CommunicationHelper.ExecuteSCLCommand("RD_BAUD");
                        e = string.Format("Unable to Communicate with Drive\r\nPlease Check RS232/485 Connection, or Power on Drive.\r\nCommunication with Drive Fail \"{0}\":\"{1}\".", response, sclCommand);
                        AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                        AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                        return null;
                    }
                }

                if (sclCommand.StartsWith("RD_ENCODER") || sclCommand.StartsWith("RD_LOADTM") || sclCommand.StartsWith("RD_MOTCUR")
                    || sclCommand.StartsWith("RD_MOTTMP"))
                {
                    // A "&CS" marker is cut off only when it starts 3 or 4 characters from the
                    // end. "1234&CS" (index 4, length 7) and "1234&CS5" (index 4, length 8) both
                    // become "1234". With no marker, index is -1, which matches only for replies
                    // of length 2 or 3 and then changes nothing.
                    int index = response.IndexOf("&CS");
                    if (index == response.Length - 3 || index == response.Length - 4)
                    {
                        if (index < 0)
                        {
                            // 没有校验码，则表示该返回值没有校验码,不需做进一步处理
                        }
                        else
                        {
                            response = response.Substring(0, index);
                        }
                    }

                    // After every slow command that reaches here, checksum use and
                    // empty-on-checksum-error are switched on.
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                    AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                }

                // The timeout saved before the read is put back, so the raised value does not
                // carry over to later commands.
                AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut = oldTimeOut;
                System.Threading.Thread.Sleep(1);
                // Any reply with text between angle brackets is not parsed; the property keeps its
                // default value.
                bool match = Regex.IsMatch(response, "<(.+)>");
                if (match)
                {
                    ProgressBarHelper.Increase(this);
                    continue;
                }

                // Parsing is chosen by the exact runtime type. A failed parse leaves ReadWrite_YN
                // unchanged, and a DownFieldInfo of any other type argument is not written at all.
                if (value.GetType() == typeof(DownFieldInfo<int>))
                {
                    int n = 0;
                    // int.TryParse here uses the current culture and default integer style.
                    if (int.TryParse(response, out n))
                    {
                        readWriteProperty.SetValue(value, n, null);
                    }
                }
                else if (value.GetType() == typeof(DownFieldInfo<double>))
                {
                    double n = 0;
                    // Doubles are parsed with en-US rules and NumberStyles.Any, so "1,234.5" reads
                    // as 1234.5 whatever the machine's locale.
                    if (double.TryParse(response, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.GetCultureInfo("en-US"), out n))
                    {
                        readWriteProperty.SetValue(value, n, null);
                    }
                }
                else if (value.GetType() == typeof(DownFieldInfo<string>))
                {
                    // String fields take the stripped reply as is, including any surrounding
                    // whitespace the drive sent.
                    readWriteProperty.SetValue(value, response, null);
                }

                ProgressBarHelper.Increase(this);
            }

            // The filled object is returned even if e was set by a skipped checksum failure, so
            // callers should check e as well as null.
            return dataInfo;
        }
    }
}
