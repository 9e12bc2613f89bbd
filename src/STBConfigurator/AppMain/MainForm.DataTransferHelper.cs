/*
 * Moves Q programs, held by the editor control as segments 1 to 12, between that editor and the
 * connected drive using SCL commands. On download, DownloadQSegment and DownloadQProgram validate
 * the editor text and let the user choose to continue. They strip trailing " '" comments, cut each
 * segment at its first empty line and pass the lists to the AndCheck methods. Those send every
 * line, define the segment with QDEF, resend once if any reply lacked the success symbol, and then
 * read the segment back to compare line counts. On upload, UploadQSegment reads one segment with
 * one retry into the editor, and UploadQProgram walks segments 1 to 12. All methods share
 * AppSettings.CurrentCommunicationWrapper and the form's progress bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Model;
using System.Runtime.CompilerServices;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform.Enums;
using ELLATRO.Comm;
using ELLATRO.Comm.Core;
using ELLATRO.ControlHelper;
using ELLATRO.Utility;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Holds no state of its own; every method is static and works through the passed MainForm and
    /// the shared AppSettings communication wrapper.
    /// </summary>
    public class DataTransferHelper
    {
        #region Download
        /// <summary>
        /// Download one Q segment program to Drive and check
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DownloadQSegmentAndCheck(MainForm mainForm, List<String> program, int segment, ref string emsg)
        {
            String response = String.Empty;
            // Set when any reply in the first send pass does not end with the success symbol; that
            // triggers a second, stricter pass over the whole segment.
            bool programExist = false;

            try
            {
                // An empty program sends nothing here and returns true; only the password command
                // in the finally block reaches the drive.
                if (program.Count > 0)
                {
                    programExist = false;

                    // Each pass begins with the password command followed by SV=0, and only then
                    // the program lines.
                    CommunicationHelper.ExecuteSCLCommand("PASSWORD=ELLATRO");
                    CommunicationHelper.ExecuteSCLCommand("SV=0");

                    foreach (string command in program)
                    {
                        // An empty command ends the segment, so lines after it are not sent.
                        if (command.Length == 0)
                        {
                            break;
                        }

                        // Stale input is discarded before each command, so the reply read next
                        // belongs to that command.
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        response = CommunicationHelper.ExecuteSCLCommandWithResponse(command);

                        // The first pass does not fail on a bad reply. It only records it and
                        // stops sending, because the segment is then resent in full.
                        if (!response.EndsWith(AppSettings.ResponseSymbol))
                        {
                            programExist = true;
                            break;
                        }
                    }

                    // QDEF closes the segment after its lines in both passes; for segment 3 the
                    // command is "QDEF=3,0".
                    CommunicationHelper.ExecuteSCLCommand(String.Format("QDEF={0},0", segment));

                    Thread.Sleep(50);

                    #region Check if wrong return, resend whole segment
                    // resend program if find wrong return.
                    CommunicationHelper.ExecuteSCLCommand("PASSWORD=ELLATRO");

                    // The second pass fails on the first bad reply. An error reply is checked
                    // first, then any reply without the success symbol. An empty reply gives the
                    // "no response" message. Each case sends the password command and returns
                    // false.
                    if (programExist)
                    {
                        CommunicationHelper.ExecuteSCLCommand("SV=0");

                        foreach (string command in program)
                        {
                            if (command.Length == 0)
                            {
                                break;
                            }

                            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                            response = CommunicationHelper.ExecuteSCLCommandWithResponse(command);

                            if (response.EndsWith(AppSettings.ResponseError))
                            {
                                emsg = string.Format("error code=?,error command={0}", command);

                                CommunicationHelper.ExecuteSCLCommand("PASSWORD=ELLATRO");
                                return false;
                            }
                            else if (!response.EndsWith(AppSettings.ResponseSymbol))
                            {
                                if (response.Length == 0)
                                {
                                    emsg = string.Format("no response error command={0}", command);
                                }
                                else
                                {
                                    emsg = string.Format("error response={0} command={1}", response, command);
                                }

                                CommunicationHelper.ExecuteSCLCommand("PASSWORD=ELLATRO");
                                return false;
                            }
                        }

                        CommunicationHelper.ExecuteSCLCommand(String.Format("QDEF={0},0", segment));
                        Thread.Sleep(50);
                    }
                    #endregion

                    #region check if program length is right
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                    // The segment is read back from the drive, and only its line count is compared
                    // with what was sent; the line contents are not compared.
                    List<String> readback = new List<string>();
                    QueryUploadResponse r = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(segment, ref readback, 300);
                    // One retry after CommandDelay is made when the upload is not OK, returns
                    // nothing, or has a different count. The second result is final.
                    if (r != QueryUploadResponse.OK || readback.Count == 0 || program.Count != readback.Count)
                    {
                        Thread.Sleep(AppSettings.CommandDelay);
                        r = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(segment, ref readback, 300);
                    }

                    // A read-back line may begin with a character from the RS485 address string of
                    // the settings control. That first character is removed when the line is
                    // longer than one character. If the string contained 'A', "AFP" would become
                    // "FP". An empty read-back line makes readback[i][0] throw, which the catch
                    // turns into false.
                    for (int i = 0; i < readback.Count; i++)
                    {
                        char add = readback[i][0];
                        if (readback[i].Length > 1 && mainForm.uc_CommunicationSettingsMSeries.RS485AddressString.IndexOf(add) >= 0)
                        {
                            readback[i] = readback[i].Substring(1);
                        }
                    }

                    if (r != QueryUploadResponse.OK)
                    {
                        emsg = "Cannot read back q code error";

                        return false;
                    }

                    // Example: five lines sent and four read back gives "Check q code length
                    // error".
                    if (readback.Count == 0 || (program.Count != readback.Count))
                    {
                        emsg = "Check q code length error";

                        return false;
                    }
                    #endregion
                }

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns that already sent the password
                // command, so the drive always receives it once more.
                CommunicationHelper.ExecuteSCLCommandWithResponse("PASSWORD=ELLATRO");
            }
        }

        /// <summary>
        /// Download one segment of Q program to drive
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DownloadQSegment(MainForm mainForm, int segment)
        {
            String emsg = String.Empty;
            Boolean result = true;
            ProgramLineValidation lineValidation = ProgramLineValidation.OK;

            int errorLineNumber = 0;
            // Validates only the requested segment; errorLineNumber receives the failing line from
            // the editor.
            lineValidation = mainForm.uc_QProgramEditor.CheckProgram(segment, ref errorLineNumber);
            if (lineValidation != ProgramLineValidation.OK)
            {
                result = false;
            }

            if (!result)
            {
                emsg += String.Format("Line {0} {1}:{2}", segment, errorLineNumber, emsg);

                // Answering No stops before anything is sent; Yes downloads the segment despite
                // the validation error.
                if (MessageBox.Show(emsg + "\r\n\r\n" + "Do you want to continue?", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    return;
                }
            }

            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

            // The "MT range(4.0)" command and a 1 ms pause come before the command list is built
            // and sent.
            CommunicationHelper.ExecuteSCLCommand("MT range(4.0)");
            Thread.Sleep(1);

            int find = -1;
            int validcode = 0;

            List<string> queuecommandList = mainForm.uc_QProgramEditor.GetCommandList(segment, ref emsg);
            List<string> subsetList = new List<string>();
            validcode = 0;

            // Check if the first line holds a command
            for (int i = 0; i < queuecommandList.Count; i++) { 
                if (queuecommandList[i].Length > 2)
                {
                    validcode++;
                    break;
                }
                else
                {
                    break;
                }
            };
             
            // Text from the first " '" onward is cut off, so "FP1000 'move" becomes "FP1000". A
            // line that becomes empty, such as " 'note", ends the list, and later lines are
            // dropped.
            for (int i = 0; i < queuecommandList.Count; i++)
            {
                find = queuecommandList[i].IndexOf(" '");
                if (find >= 0)
                {
                    queuecommandList[i] = queuecommandList[i].Substring(0, find);
                }

                if (queuecommandList[i].Length > 0)
                {
                    subsetList.Add(queuecommandList[i]);
                }
                else
                {
                    break;
                }
            }

            // On failure the localized download-failed title and the emsg detail are shown
            // together in one error box.
            result = DownloadQSegmentAndCheck(mainForm, subsetList, segment, ref emsg);
            if (!result)
            {
                string errorStr = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                string warningTitle = Language.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString());
                MessageBox.Show(warningTitle + "\r\n\r\n" + "error detail:" + emsg, errorStr,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Download all segments of Q program to drive and check
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DownloadQProgramAndCheck(MainForm mainForm, List<List<String>> program, ref string emsg)
        {
            String response = String.Empty;
            bool programExist = false;

            try
            {
                // Segment list index i is sent as drive segment i + 1, so index 0 is segment 1.
                // The first failing segment returns false, and later segments are not sent.
                for (int i = 0; i < program.Count; i++)
                {
                    // An empty segment sends nothing; it only advances the progress bar by 1 and
                    // pauses 50 ms.
                    if (program[i].Count > 0)
                    {
                        programExist = false;

                        CommunicationHelper.ExecuteSCLCommand("PASSWORD=ELLATRO");
                        CommunicationHelper.ExecuteSCLCommand("SV=0");


                        foreach (string command in program[i])
                        {
                            if (command.Length == 0)
                            {
                                break;
                            }

                            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                            response = CommunicationHelper.ExecuteSCLCommandWithResponse(command);

                            if (!response.EndsWith(AppSettings.ResponseSymbol))
                            {
                                programExist = true;
                                break;
                            }
                        }

                        // Same send, resend and read-back sequence as DownloadQSegmentAndCheck,
                        // applied per segment with the segment number i + 1.
                        CommunicationHelper.ExecuteSCLCommand(String.Format("QDEF={0},0", (i + 1)));
                        Thread.Sleep(50);

                        #region Check if wrong return, resend whole segment
                        // resend program if find wrong return.
                        CommunicationHelper.ExecuteSCLCommand("PASSWORD=ELLATRO");

                        if (programExist)
                        {
                            CommunicationHelper.ExecuteSCLCommand("SV=0");

                            foreach (string command in program[i])
                            {
                                if (command.Length == 0)
                                {
                                    break;
                                }

                                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                                response = CommunicationHelper.ExecuteSCLCommandWithResponse(command);

                                if (response.EndsWith(AppSettings.ResponseError))
                                {
                                    emsg = string.Format("error code=?,error command={0}", command);

                                    CommunicationHelper.ExecuteSCLCommand("PASSWORD=ELLATRO");
                                    return false;
                                }
                                else if (!response.EndsWith(AppSettings.ResponseSymbol))
                                {
                                    if (response.Length == 0)
                                    {
                                        emsg = string.Format("no response error command={0}", command);
                                    }
                                    else
                                    {
                                        emsg = string.Format("error response={0} command={1}", response, command);
                                    }

                                    CommunicationHelper.ExecuteSCLCommand("PASSWORD=ELLATRO");
                                    return false;
                                }
                            }

                            CommunicationHelper.ExecuteSCLCommand(String.Format("QDEF={0},0", (i + 1)));
                            Thread.Sleep(50);
                        }
                        #endregion

                        #region check if program length is right
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        List<String> readback = new List<string>();
                        QueryUploadResponse r = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload((i + 1), ref readback, 300);
                        if (r != QueryUploadResponse.OK || readback.Count == 0 || program[i].Count != readback.Count)
                        {
                            Thread.Sleep(AppSettings.CommandDelay);
                            r = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload((i + 1), ref readback, 300);
                        }

                        for (int k = 0; k < readback.Count; k++)
                        {
                            char add = readback[k][0];
                            if (readback[k].Length > 1 && mainForm.uc_CommunicationSettingsMSeries.RS485AddressString.IndexOf(add) >= 0)
                            {
                                readback[k] = readback[k].Substring(1);
                            }
                        }

                        if (r != QueryUploadResponse.OK)
                        {
                            emsg = "Cannot read back q code error";

                            return false;
                        }

                        if (readback.Count == 0 || (program[i].Count != readback.Count))
                        {
                            emsg = "Check q code length error";

                            return false;
                        }
                        #endregion

                        // A successful segment advances the progress bar by its read-back line
                        // count. Example: a 7-line segment adds 7.
                        mainForm.pb_ProgressBar.Position += readback.Count;
                    }
                    else
                    {
                        mainForm.pb_ProgressBar.Position += 1;
                        Thread.Sleep(50);
                    }

                    // Refresh and DoEvents after each segment let the form repaint and handle
                    // pending messages during a long transfer.
                    ProgressBarHelper.Refresh(mainForm);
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
                CommunicationHelper.ExecuteSCLCommandWithResponse("PASSWORD=ELLATRO");
            }
        }


        /// <summary>
        /// Download all segments of Q program to drive
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DownloadQProgram(MainForm mainForm)
        {
            String emsg = String.Empty;
            Boolean result = true;
            ProgramLineValidation lineValidation = ProgramLineValidation.OK;

            int first = 1, errorLineNumber = 0;
            // Checks segments 1 to 12 in order and stops at the first invalid one, whose number is
            // kept in first for the message.
            for (int i = 1; i <= 12; i++)
            {
                lineValidation = mainForm.uc_QProgramEditor.CheckProgram(i, ref errorLineNumber);
                if (lineValidation != ProgramLineValidation.OK)
                {
                    first = i;
                    result = false;
                    break;
                }
            }

            if (!result)
            {
                // HeartBeatOff is cleared only on this validation-failure path, before the user is
                // asked.
                AppSettings.HeartBeatOff = false;

                emsg += String.Format("Line {0} {1}:{2}", first, errorLineNumber, emsg);

                if (MessageBox.Show(emsg + "\r\n\r\n" + "Do you want to continue?", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    return;
                }
            }

            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            CommunicationHelper.ExecuteSCLCommand("MT range(4.0)");
            Thread.Sleep(1);

            int find = -1;
            int validcode = 0;
            // Exactly one list is added for each of segments 1 to 12 so that list positions match
            // segment numbers. DownloadQProgramAndCheck maps index i to segment i + 1.
            List<List<string>> queuecommandList = new List<List<string>>();
            for (int i=1; i<=12;i++ )
            {
                List<string> tempcommandList = mainForm.uc_QProgramEditor.GetCommandList(i, ref emsg);


                List<string> subsetList = new List<string>();

                validcode = 0;
                // Check if the first line holds a command
                for (int k = 0; k < tempcommandList.Count; k++)
                {
                    if (tempcommandList[k].Length > 2)
                    {
                        validcode++;
                        break;
                    }
                    else
                    {
                        break;
                    }
                }

                // A segment with no lines, or whose first line has two characters or fewer, is
                // added as an empty list, so it is skipped on download but still keeps its
                // position.
                if (tempcommandList.Count == 0 || validcode == 0)
                {
                    queuecommandList.Add(subsetList);   // insert empty list.
                } else {

                    // Same comment stripping and first-empty-line cut as in DownloadQSegment.
                    for (int q = 0; q < tempcommandList.Count; q++)
                    {
                        find = tempcommandList[q].IndexOf(" '");
                        if (find >= 0)
                        {
                            tempcommandList[q] = tempcommandList[q].Substring(0, find);
                        }

                        if (tempcommandList[q].Length > 0)
                        {
                            subsetList.Add(tempcommandList[q]);
                        }
                        else
                        {
                            break;
                        }
                    }

                    queuecommandList.Add(subsetList);
                }  // else branch.
            } // i loop

            

            // All twelve lists go to the drive in one call; any failure shows one localized error
            // box with the detail in emsg.
            result = DownloadQProgramAndCheck(mainForm, queuecommandList, ref emsg);
            if (!result)
            {
                string errorStr = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                string warningTitle = Language.GetMessage(AppEnum.DefinedMessage.DownloadDataFailed.ToString());
                MessageBox.Show(warningTitle + "\r\n\r\n" + "error detail:" + emsg, errorStr,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Upload
        /// <summary>
        /// Reads one segment from the drive into the editor. Every return path adds 62 to the
        /// progress bar and refreshes it, so each segment advances the bar by the same amount
        /// whatever the outcome; twelve segments add 744.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static QueryUploadResponse UploadQSegment(MainForm mainForm, int segment)
        {
            // Segment numbers outside 1 to 12 return ParaError without contacting the drive.
            if ((segment < 1) || (segment > 12))
            {
                mainForm.pb_ProgressBar.Position += 62;
                ProgressBarHelper.Refresh(mainForm);
                return QueryUploadResponse.ParaError;
            }

            List<String> readback = new List<string>();
            QueryUploadResponse r = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(segment, ref readback, 500);

            // A password-protected reply shows a localized message and returns at once, without a
            // retry.
            if (r == QueryUploadResponse.PasswordProtected)
            {
                string emsg = Language.GetMessage(AppEnum.DefinedMessage.PasswordProtected.ToString());
                string infoStr = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                MessageBox.Show(emsg, infoStr, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mainForm.pb_ProgressBar.Position += 62;
                ProgressBarHelper.Refresh(mainForm);
                return QueryUploadResponse.PasswordProtected;
            }
            else if (r == QueryUploadResponse.NoLine)
            {
                mainForm.uc_QProgramEditor.SetCommandList(segment, readback);
                mainForm.pb_ProgressBar.Position += 62;
                ProgressBarHelper.Refresh(mainForm);
                return QueryUploadResponse.NoLine;
            }
            else if (r != QueryUploadResponse.OK || readback.Count == 0)
            {
                Thread.Sleep(AppSettings.CommandDelay);
                r = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(segment, ref readback, 500);
            }

            // With nothing read back the editor segment is left unchanged and ParaError is
            // returned.
            if (readback == null || readback.Count == 0)
            {
                mainForm.pb_ProgressBar.Position += 62;
                ProgressBarHelper.Refresh(mainForm);

                return QueryUploadResponse.ParaError;
            }
            else
            {
                // A non-empty read-back replaces the editor's lines for this segment.
                mainForm.uc_QProgramEditor.SetCommandList(segment, readback);
                mainForm.pb_ProgressBar.Position += 62;
                ProgressBarHelper.Refresh(mainForm);

                return QueryUploadResponse.OK;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UploadQProgram(MainForm mainForm)
        {
            
            // Uploads segments 1 to 12 in order with a 10 ms pause between them. OK and NoLine go
            // on to the next segment. Any other result stops the loop, so later segments are
            // neither read nor counted on the progress bar.
            for (int i = 1; i <= 12; i++)
            {
                QueryUploadResponse r = UploadQSegment(mainForm, i);
                Thread.Sleep(10);
                if (r == QueryUploadResponse.NoLine)
                {
                    continue;
                }
                else if (r != QueryUploadResponse.OK)
                {
                    break;
                }
            }
        }
        #endregion
    }
}
