/*
 * Moves Q programs between the editor on MainForm and the drive, one segment or all segments at a
 * time. A download cuts comments off each line and streams the lines between start-download and
 * end-download commands. It then sends the segment-numbered command and reads the segment back to
 * compare line counts. When any line is not acknowledged, the whole segment is sent again line by
 * line to find which line failed and why. An upload reads each segment, retries once after
 * AppSettings.CommandDelay and hands the lines to the editor while advancing the progress bar.
 * Errors reach the user through MessageBox, with details from the emsg string that the checking
 * methods fill.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using ELLATRO.Comm.Core;
using ELLATRO.Comm.CommData;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.QProgramPlatform;
using ELLATRO.QProgramPlatform.Enums;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class DataTransferHelper
    {
        /// <summary>
        /// Returns false with emsg set when a step fails. An empty program sends nothing and
        /// returns true. The first pass only notes whether every line ended with ACKNOWLEDGE;
        /// finding the reason is left to a second pass, so the message can name the failing line.
        /// The finally block always sends end-download, so the drive leaves download mode after
        /// early returns and exceptions too.
        /// </summary>
        public static bool DownloadQSegmentAndCheck(MainForm mainForm,List<string> program,int segment,ref string emsg)
        {
            string commandWithCheckSum = string.Empty;
            bool haveAnyError = false;           
            try
            {
                if (program.Count > 0)
                {
                    haveAnyError = false;
                    // Ending any download that may still be open before starting a new one puts
                    // the drive in a known state.
                    CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_END_DOWNLOAD, 50);
                    CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_START_DOWNLOAD, 50);
                    foreach (string command in program)
                    {
                        // An empty line ends the program, and no later line is sent.
                        if (command.Length == 0)
                            break;                       
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                        // An empty reply, which is also what a thrown exception becomes, fails the
                        // EndsWith test and counts as an error.
                        commandWithCheckSum = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 50);                               
                        if (!commandWithCheckSum.EndsWith(CommPara.ACKNOWLEDGE))
                        {
                            haveAnyError = true;
                            break;
                        }
                    }
                    // Runs even after an error, so the second pass below starts from a closed
                    // download.
                    CommunicationHelper.ExecuteSCLCommand(string.Format(SerialCommandDictionary.Q_PROGRAM_AXIS_DOWNLOAD, segment), 50);
                    Thread.Sleep(50);
                    CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_END_DOWNLOAD, 50);
                    // Second pass: resends the lines and stops at the first one that fails.
                    // ACKNOWLEDGE_ERROR is tested before plain ACKNOWLEDGE and reported as a
                    // checksum error; an empty reply is reported as an unknown response; any other
                    // reply is quoted with its line. For example, if the second line now ends with
                    // ACKNOWLEDGE_ERROR, emsg names that line and the method returns false after
                    // closing the download. If every line is acknowledged this time, verification
                    // follows.
                    if (haveAnyError)
                    {
                        CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_START_DOWNLOAD, 50);
                        foreach (string command in program)
                        {
                            if (command.Length == 0)
                                break;
                            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                            commandWithCheckSum = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 50);
                            if (commandWithCheckSum.EndsWith(CommPara.ACKNOWLEDGE_ERROR))
                            {
                                emsg = string.Format(CommPara.Q_PROGRAM_CHECKSUM_ERROR, command);                               
                                CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_END_DOWNLOAD, 50);
                                return false;
                            }
                            if (!commandWithCheckSum.EndsWith(CommPara.ACKNOWLEDGE))
                            {
                                if (commandWithCheckSum.Length == 0)
                                    emsg = string.Format(CommPara.Q_PROGRAM_UNKNOW_RESPONSE, command);
                                else
                                    emsg = string.Format(CommPara.Q_PROGRAM_DOWNLOAD_ERROR, commandWithCheckSum, command);
                                CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_END_DOWNLOAD, 50);
                                return false;
                            }
                        }
                        CommunicationHelper.ExecuteSCLCommand(string.Format(SerialCommandDictionary.Q_PROGRAM_AXIS_DOWNLOAD, segment), 50);
                        Thread.Sleep(50);
                    }
                    // The read-back is retried once after CommandDelay if it failed, came back
                    // empty or has a different line count from what was sent.
                    List<string> lstQProgramFromDevice = new List<string>();
                    QueryUploadResponse result = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(
                        segment, ref lstQProgramFromDevice, 300);
                    if (result != QueryUploadResponse.OK || lstQProgramFromDevice.Count == 0 || program.Count != lstQProgramFromDevice.Count)
                    {
                        Thread.Sleep(AppSettings.CommandDelay);
                        result = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(segment, ref lstQProgramFromDevice, 300);
                    }
                    // Removes a first character found in RS485AddressString from each line longer
                    // than one character. An empty line read back would throw on the index, and
                    // the catch turns that into false.
                    for (int index = 0; index < lstQProgramFromDevice.Count; index++)
                    {
                        char headChar = lstQProgramFromDevice[index][0];
                        if (lstQProgramFromDevice[index].Length > 1 && mainForm.uc_CommunicationSettingsMSeries.RS485AddressString.IndexOf(headChar) >= 0)
                        {
                            lstQProgramFromDevice[index] = lstQProgramFromDevice[index].Substring(1);
                        }
                    }
                    // Success needs an OK read and the same non-zero number of lines as were sent.
                    // For example, 5 lines sent and 4 read back gives Q_PROGRAM_COUNT_NOT_MATCH.
                    if (result != QueryUploadResponse.OK)
                    {
                        emsg = CommPara.Q_PROGRAM_UPLOAD_ERROR;
                        return false;
                    }
                    if (lstQProgramFromDevice.Count == 0 || program.Count != lstQProgramFromDevice.Count)
                    {
                        emsg = CommPara.Q_PROGRAM_COUNT_NOT_MATCH;
                        return false;                       
                    }
                }
                return true;
            }
            catch
            {
                // Any exception gives false without setting emsg.
                return false;
            }
            finally
            {
                CommunicationHelper.ExecuteSCLCommandWithResponse(SerialCommandDictionary.Q_PROGRAM_END_DOWNLOAD, 50);
            }
        }
        
        /// <summary>
        /// If the editor finds an invalid line, the user is asked whether to download anyway, and
        /// No cancels. The stop command goes out before any download traffic. The editor lines are
        /// then collected and passed to DownloadQSegmentAndCheck, and a failure is shown with the
        /// localised error title and the emsg detail.
        /// </summary>
        public static void DownloadQSegment(MainForm mainForm,int segment)
        {
            string emsg = string.Empty;
            bool validationResult = true;
            ProgramLineValidation validation = ProgramLineValidation.OK;
            int errorLine = 0;
            validation = mainForm.uc_QProgramEditor.CheckProgram(segment, ref errorLine);
            
            if (validation != ProgramLineValidation.OK)
            {                
                validationResult = false;                
            }
           
            if (!validationResult)
            {
                emsg = string.Format(CommPara.Q_PROGRAM_CHECK_MESSAGE, segment,errorLine,emsg);
                if ((MessageBox.Show(emsg + CommPara.Q_PROGRAM_CHECK_ASK,
                    CommPara.Q_PROGRAM_CHECK_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No))
                {
                    return;
                }
            }
            CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_STOP, 50);
            Thread.Sleep(1);
            
            int keyIndex = -1;

            List<string> lstProgram = mainForm.uc_QProgramEditor.GetCommandList(segment, ref emsg);
            List<string> lstQ = new List<string>();
            for (int j = 0; j < lstProgram.Count; j++)
            {

                // Keeps only the text before CommandKey; if the key sits at index 4, four
                // characters remain. A line that becomes empty ends collection, so every later
                // line is dropped.
                keyIndex = lstProgram[j].IndexOf(QProgramComment.CommandKey);
                if (keyIndex >= 0)
                {
                    lstProgram[j] = lstProgram[j].Substring(0, keyIndex);
                }
                if (lstProgram[j].Length > 0)
                {
                    lstQ.Add(lstProgram[j]);
                }
                else
                {
                    break;
                }
            }
            bool downloadOK = DownloadQSegmentAndCheck(mainForm, lstQ, segment, ref emsg);
            if (!downloadOK)
            {
                string title = AppSettings.GlobalLanguageHelper.GetMessage(
                    AppEnum.DefinedMessage.Error.ToString());
                string errmsg = AppSettings.GlobalLanguageHelper.GetMessage(
                    AppEnum.DefinedMessage.DownloadDataFailed.ToString());
                MessageBox.Show(errmsg + ":\n" + emsg, title,
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
           
        }
       
        /// <summary>
        /// Runs the same two-pass download and read-back check as DownloadQSegmentAndCheck for each
        /// list, where list i goes to segment i + 1. The waits are longer here: 100 and 150 ms
        /// after the segment command, and a 1000 ms timeout on the retry read. The method stops at
        /// the first failing segment, so later segments are not sent. Early returns close download
        /// mode themselves, and there is no closing command in finally.
        /// </summary>
        public static bool DownloadQProgramAndCheck(MainForm mainForm, List<List<string>> program, ref string emsg)
        {
            string commandWithCheckSum = string.Empty;
            bool haveAnyError = false;
            try
            {               
                for (int i = 0; i < program.Count; i++)
                {
                    if (program[i].Count > 0)
                    {
                        haveAnyError = false;
                        CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_END_DOWNLOAD, 50);
                        CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_START_DOWNLOAD, 50);
                        foreach (string command in program[i])
                        {
                            if (command.Length == 0)
                                break;
                            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                            commandWithCheckSum = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 50);
                            if (!commandWithCheckSum.EndsWith(CommPara.ACKNOWLEDGE))
                            {
                                haveAnyError = true;
                                break;
                            }
                        }
                        CommunicationHelper.ExecuteSCLCommand(string.Format(SerialCommandDictionary.Q_PROGRAM_AXIS_DOWNLOAD, i + 1), 70);
                        Thread.Sleep(100);
                        CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_END_DOWNLOAD, 50);
                        if (haveAnyError)
                        {
                            CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_START_DOWNLOAD, 50);
                            foreach (string command in program[i])
                            {
                                if (command.Length == 0)
                                    break;
                                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                                commandWithCheckSum = CommunicationHelper.ExecuteSCLCommandWithResponse(command, 50);
                                if (commandWithCheckSum.EndsWith(CommPara.ACKNOWLEDGE_ERROR))
                                {
                                    emsg = string.Format(CommPara.Q_PROGRAM_CHECKSUM_ERROR, command);
                                    CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_END_DOWNLOAD, 50);
                                    return false;
                                }
                                if (!commandWithCheckSum.EndsWith(CommPara.ACKNOWLEDGE))
                                {
                                    if (commandWithCheckSum.Length == 0)
                                        emsg = string.Format(CommPara.Q_PROGRAM_UNKNOW_RESPONSE, command);
                                    else
                                        emsg = string.Format(CommPara.Q_PROGRAM_DOWNLOAD_ERROR, commandWithCheckSum, command);
                                    CommunicationHelper.ExecuteSCLCommand(SerialCommandDictionary.Q_PROGRAM_END_DOWNLOAD, 50);
                                    return false;
                                }
                            }
                            CommunicationHelper.ExecuteSCLCommand(string.Format(SerialCommandDictionary.Q_PROGRAM_AXIS_DOWNLOAD, i + 1), 100);
                            Thread.Sleep(150);
                        }
                        List<string> lstQProgramFromDevice = new List<string>();
                        QueryUploadResponse result = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(
                            i + 1, ref lstQProgramFromDevice, 300);
                        if (result != QueryUploadResponse.OK||lstQProgramFromDevice.Count==0 || program[i].Count != lstQProgramFromDevice.Count)
                        {
                            Thread.Sleep(AppSettings.CommandDelay);
                            result = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(i + 1, ref lstQProgramFromDevice, 1000);
                        }
                        for (int index = 0; index < lstQProgramFromDevice.Count; index++)
                        {
                            char headChar = lstQProgramFromDevice[index][0];
                            if (lstQProgramFromDevice[index].Length > 1 
                                && mainForm.uc_CommunicationSettingsMSeries.RS485AddressString.IndexOf(headChar) >= 0)
                            {
                                lstQProgramFromDevice[index] = lstQProgramFromDevice[index].Substring(1);
                            }
                        }
                        if (result != QueryUploadResponse.OK)
                        {
                            emsg = CommPara.Q_PROGRAM_UPLOAD_ERROR;                            
                            return false;
                        }
                        if (lstQProgramFromDevice.Count == 0 || program[i].Count != lstQProgramFromDevice.Count)
                        {
                            emsg = CommPara.Q_PROGRAM_COUNT_NOT_MATCH;                           
                            return false;
                        }                        
                        // A downloaded segment advances the progress bar by the number of lines
                        // read back, and an empty one advances it by 1.
                        mainForm.pb_ProgressBar.Position += lstQProgramFromDevice.Count;
                        ProgressBarHelper.Refresh(mainForm);                        
                    }
                    else
                    {
                        mainForm.pb_ProgressBar.Position += 1;
                        Thread.Sleep(50);
                        ProgressBarHelper.Refresh(mainForm); 
                    }
                   
                    // Lets the window process pending messages, such as progress bar repaints,
                    // between segments.
                    Application.DoEvents();
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
            }
        }
   
        /// <summary>
        /// Checks segments 1 to 12 and stops at the first invalid one, whose number and errorLine
        /// go into the warning. It then builds one command list per editor segment up to MaxSegment
        /// and downloads them all together.
        /// </summary>
        public static void DownloadQProgram(MainForm mainForm)
        {            
            string emsg = string.Empty;
            bool validationResult = true;
            ProgramLineValidation validation = ProgramLineValidation.OK;
            int segment = 1;
            int errorLine = 0;
            for (int seg = 1; seg <= 12; seg++)
            {
                validation = mainForm.uc_QProgramEditor.CheckProgram(seg, ref errorLine);
                if (validation != ProgramLineValidation.OK)
                {
                    segment = seg;
                    validationResult = false;
                    break;
                }
            }
            if (!validationResult)
            {
                AppSettings.HeartBeatOff = false;
                emsg = string.Format(CommPara.Q_PROGRAM_CHECK_MESSAGE, segment,errorLine,emsg);
                if ((MessageBox.Show(emsg + CommPara.Q_PROGRAM_CHECK_ASK,
                    CommPara.Q_PROGRAM_CHECK_WARNING, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No))
                {
                    return;
                }
            }
            Thread.Sleep(1);
            int keyIndex= -1, maxLine=0;

            
            List<List<string>> total = new List<List<string>>();            
            for (int i= 1; i<= mainForm.uc_QProgramEditor.MaxSegment;i++)
            {
                List<string> lstProgram = mainForm.uc_QProgramEditor.GetCommandList(i, ref emsg);
                List<string> lstQ = new List<string>();
                maxLine = 0;
                // A segment counts as having content only if its first line is longer than two
                // characters. A first line such as "AB" gives an empty list, which is still added
                // so that list positions keep matching segment numbers.
                if (lstProgram.Count > 0 && lstProgram[0].Length > 2)
                {
                    maxLine++;
                }
                if (lstProgram.Count == 0 || maxLine == 0)
                {
                    total.Add(lstQ);                    
                    continue;
                }
                for (int j = 0; j < lstProgram.Count; j++)
                {
                    
                    keyIndex = lstProgram[j].IndexOf(QProgramComment.CommandKey);
                    if (keyIndex >= 0)
                    {
                        lstProgram[j] = lstProgram[j].Substring(0, keyIndex);
                    }
                    if(lstProgram[j].Length>0)
                    {
                        lstQ.Add(lstProgram[j]);
                    }
                    else
                    {
                        break;
                    }
                }
                total.Add(lstQ);
            }            
            bool downloadOK = DownloadQProgramAndCheck(mainForm, total,ref emsg);            
            if (!downloadOK)
            {
                string title = AppSettings.GlobalLanguageHelper.GetMessage(
                    AppEnum.DefinedMessage.Error.ToString());
                string errmsg = AppSettings.GlobalLanguageHelper.GetMessage(
                    AppEnum.DefinedMessage.DownloadDataFailed.ToString());
                MessageBox.Show(errmsg +":\n"+emsg, title,
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Reads one segment from the drive into the editor. A segment outside 1 to 12 gives
        /// ParaError. Every return path advances the progress bar by 62, so twelve calls add 744
        /// whatever their outcomes.
        /// </summary>
        public static QueryUploadResponse UploadQSegment(MainForm mainForm,int segment)
        {
            if (segment < 1 || segment > 12)
            {
                mainForm.pb_ProgressBar.Position += 62;
                ProgressBarHelper.Refresh(mainForm);
                return QueryUploadResponse.ParaError;
            }
            List<string> lstCommand = new List<string>();
            QueryUploadResponse result = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(segment, ref lstCommand, 500);
            // A password-protected drive is reported to the user and returned at once, without a
            // retry.
            if (result == QueryUploadResponse.PasswordProtected)
            {
                string msg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.PasswordProtected.ToString());
                string title = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mainForm.pb_ProgressBar.Position += 62;
                ProgressBarHelper.Refresh(mainForm);
                return QueryUploadResponse.PasswordProtected;
            }
            else if (result == QueryUploadResponse.NoLine)
            {
                // NoLine still replaces the editor's segment with the list returned alongside it.
                mainForm.uc_QProgramEditor.SetCommandList(segment, lstCommand);                
                mainForm.pb_ProgressBar.Position += 62;
                ProgressBarHelper.Refresh(mainForm);
                return QueryUploadResponse.NoLine;
            }
            // After this single retry, only the line count decides: lines present load the editor
            // and give OK, and none give ParaError.
            if (result != QueryUploadResponse.OK || lstCommand.Count == 0)
            {
                Thread.Sleep(AppSettings.CommandDelay);
                result = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(segment, ref lstCommand, 500);
            }
            if (lstCommand == null || lstCommand.Count == 0)
            {
                mainForm.pb_ProgressBar.Position += 62;
                ProgressBarHelper.Refresh(mainForm);
                return QueryUploadResponse.ParaError;
            }
            mainForm.uc_QProgramEditor.SetCommandList(segment, lstCommand);            
            mainForm.pb_ProgressBar.Position += 62;
            ProgressBarHelper.Refresh(mainForm);
            return QueryUploadResponse.OK;
        }

        /// <summary>
        /// Goes through segments 1 to 12 in order with 10 ms between them. NoLine moves on to the
        /// next segment, and any other non-OK result stops the loop, leaving later segments in the
        /// editor untouched.
        /// </summary>
        public static void UploadQProgram(MainForm mainForm)
        {
            for (int segment = 1; segment <= 12; segment++)
            {
                QueryUploadResponse result = UploadQSegment(mainForm, segment);
                Thread.Sleep(10);
                if (result == QueryUploadResponse.NoLine)
                {
                    continue;
                }
                else if (result != QueryUploadResponse.OK)
                    break;
            }
        }
        /// <summary>
        /// Reads all twelve segments into a new list keyed by segment number, without touching the
        /// editor or the progress bar. Each segment gets one retry after CommandDelay. Whatever
        /// list results is stored even if it is empty, so the caller gets twelve entries. A
        /// password-protected drive is the exception: it returns at once, leaving only the segments
        /// read so far.
        /// </summary>
        public static QueryUploadResponse UploadQSegmentForSingleAxis(ref SortedList<int, List<string>> qList)
        {
            qList = new SortedList<int, List<string>>();
            for (int segment = 1; segment <= 12; segment++)
            {
                List<string> lstCommand = new List<string>();
                QueryUploadResponse result = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(segment, ref lstCommand, 500);
                if (result == QueryUploadResponse.PasswordProtected)
                {
                    string msg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.PasswordProtected.ToString());
                    string title = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return QueryUploadResponse.PasswordProtected;
                }
                if (result != QueryUploadResponse.OK || lstCommand.Count == 0)
                {
                    Thread.Sleep(AppSettings.CommandDelay);
                    result = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(segment, ref lstCommand, 500);
                }
                qList.Add(segment, lstCommand);
            }
            return QueryUploadResponse.OK;
        }
    }
}
