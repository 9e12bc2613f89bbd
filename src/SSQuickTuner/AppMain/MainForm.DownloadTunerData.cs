/*
 * Two download paths from the main form to the connected drive over the communication wrapper in
 * AppSettings. DownloadQProgram first validates all 12 program segments and asks the user whether
 * to go on if one fails. It then sends each non-empty segment's commands one by one, checking the
 * last character of each reply, and asks the drive to save that segment. DownloadTunerData walks
 * every axis and sends the tuner fields of each axis: the notch filter fields first, then every
 * other field found by reflection. It returns false with a localized error message when the drive
 * does not answer, and sets AppSettings.CurrentAxisTunerDataInfo back to the selected axis's data
 * when the try block is left.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using C1.Win.C1FlexGrid;
    using IPAddressEditor;
    using log4net;
    using ELLATRO.CRC;
    using ELLATRO.Globalization;
    using ELLATRO.QProgramPlatform;
    using ELLATRO.QProgramPlatform.Enums;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;
    using ELLATRO.SSQuickTuner.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using ZedGraph;

    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Static entry point that takes the form as a parameter and works only through its
        /// uc_QProgramEditor and the shared communication helpers. It reports failures in message
        /// boxes instead of returning a status, and may stop part-way, leaving the segments already
        /// sent and saved on the drive.
        /// </summary>
        public static void DownloadQProgram(MainForm mainForm)
        {
            string message = string.Empty;
            bool ok = true;
            ProgramLineValidation validation = ProgramLineValidation.OK;
            // Stays 1 unless a segment fails the check, so it is only used in the prompt when ok
            // is false.
            int check_segment = 1;
            int error_command = 0;
            // Stops at the first segment whose check is not OK. For example, if segments 1 to 4
            // pass and 5 fails, check_segment is 5 and segments 6 to 12 are not checked.
            for (int i = 1; i <= 12; i++)
            {
                validation = mainForm.uc_QProgramEditor.CheckProgram(i, ref error_command);
                if (validation != ProgramLineValidation.OK)
                {
                    check_segment = i;
                    ok = false;
                    break;
                }

            }

            // A failed check does not block the download: answering Yes sends all segments anyway,
            // and only No leaves without sending anything.
            if (!ok)
            {
                message = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC916), check_segment, message);
                if (MessageBox.Show(message + OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x958), OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x99C), MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                {
                    return;
                }
            }

            System.Threading.Thread.Sleep(1);

            string errorText = string.Empty;
            string item = string.Empty;
            int separatorIndex = -1;
            int validCommandCount = 0;
            for (int i = 1; i <= 12; i++)
            {
                List<string> cmdList = mainForm.uc_QProgramEditor.GetCommandList(i, ref message);
                validCommandCount = 0;
                int j = 0;

                //20200117 check command
                while (j < cmdList.Count)
                {
                    if (cmdList[j].Length > 2)
                    {
                        validCommandCount++;
                        break;
                    }


                    break;
                }

                if ((cmdList.Count == 0) || (validCommandCount == 0))
                {
                    continue;
                }

                ELLATRO.Comm.Core.QueryUploadResponse queryUploadResponse;

                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                // Only segment i's download button is turned off here; the buttons are turned back
                // on only by the error paths below.
                mainForm.uc_QProgramEditor.SetDownloadButtonEnable(i, false);

                // A fixed command is sent before the segment's own commands, and its reply is not
                // read.
                CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x7BE), 50);

                for (j = 0; j < cmdList.Count; j++)
                {

                    // Only the text before the separator is sent; an entry with no separator is
                    // sent whole.
                    separatorIndex = cmdList[j].IndexOf(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x9B4));
                    /*
                     * *-valid command
                     * ?-invalid command
                     * %-common command error
                     */
                    if (separatorIndex >= 0)
                    {
                        item = cmdList[j].Substring(0, separatorIndex);
                    }
                    else
                    {
                        item = cmdList[j];
                    }


                    //check fragment
                    if (item.Length == 0)
                    {
                        break;
                    }

                    // Each command waits for its own reply before the next is sent, so the drive
                    // sees the commands in list order.
                    string response = CommunicationHelper.ExecuteSCLCommandWithResponse(item, 50);

                    // No reply stops the whole download. The message names the command by its
                    // 1-based position (j + 1, so the first command is 1). A fixed command is
                    // sent, then the upload, download and execute buttons of all 12 segments are
                    // enabled again before returning. The two branches below do the same with
                    // other messages.
                    if (response.Length == 0)
                    {
                        errorText = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC942), j + 1);
                        MessageBox.Show(errorText, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x99C), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x7B6), 50);
                        mainForm.uc_QProgramEditor.SetDownloadButtonEnable(mainForm.uc_QProgramEditor.CurrentSegment, true);

                        for (int k = 1; k <= 12; k++)
                        {
                            mainForm.uc_QProgramEditor.SetUploadButtonEnable(k, true);
                            mainForm.uc_QProgramEditor.SetDownloadButtonEnable(k, true);
                            mainForm.uc_QProgramEditor.SetExecuteButtonEnable(k, true);
                        }
                        return;
                    }
                    // A reply ending in any character other than '*', '%' or '?' raises no error,
                    // and sending goes on with the next command.
                    if (response[response.Length - 1] != '*')
                    {
                        //check comm error
                        if (response[response.Length - 1] == '%')
                        {
                            errorText = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC9B8), j + 1);
                            MessageBox.Show(errorText, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x99C), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x7B6), 50);
                            mainForm.uc_QProgramEditor.SetDownloadButtonEnable(mainForm.uc_QProgramEditor.CurrentSegment, true);

                            for (int k = 1; k <= 12; k++)
                            {
                                mainForm.uc_QProgramEditor.SetUploadButtonEnable(k, true);
                                mainForm.uc_QProgramEditor.SetDownloadButtonEnable(k, true);
                                mainForm.uc_QProgramEditor.SetExecuteButtonEnable(k, true);
                            }
                            return;
                        }

                        //check data error
                        if (response[response.Length - 1] == '?')
                        {
                            errorText = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xCA1E), j + 1);
                            MessageBox.Show(errorText, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x99C), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x7B6), 50);
                            mainForm.uc_QProgramEditor.SetDownloadButtonEnable(mainForm.uc_QProgramEditor.CurrentSegment, true);

                            for (int k = 1; k <= 12; k++)
                            {
                                mainForm.uc_QProgramEditor.SetUploadButtonEnable(k, true);
                                mainForm.uc_QProgramEditor.SetDownloadButtonEnable(k, true);
                                mainForm.uc_QProgramEditor.SetExecuteButtonEnable(k, true);
                            }
                            return;
                        }
                    }

                }

                // The save request for segment i goes out only after all its commands were
                // accepted. A password-protected answer shows a message and returns, so later
                // segments are neither sent nor saved.
                queryUploadResponse = CommunicationHelper.ExecuteQueueSave(i);
                if (queryUploadResponse == ELLATRO.Comm.Core.QueryUploadResponse.PasswordProtected)
                {
                    string messageString = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.PasswordProtected.ToString());
                    string captionString = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString());
                    MessageBox.Show(messageString, captionString, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Waits half a second after each saved segment before the next one starts.
                System.Threading.Thread.Sleep(500);
            }
        }


        /// <summary>
        /// Returns true in every case, whatever the drive or axis state.
        /// </summary>
        private bool CanDownloadSetting()
        {
            return true;
        }
        /// <summary>
        /// Sends the tuner settings of every axis to the drive. When changedOnly is true, only
        /// fields whose changed flag is set are sent; otherwise every field with a command name is
        /// sent. Returns false with errorMessage filled when the drive does not answer or answers
        /// wrongly, and false after showing the message of any exception.
        /// </summary>
        private bool DownloadTunerData(bool changedOnly, ref string errorMessage)
        {
            // Step drives return true here, before the try block, so nothing is sent and the
            // finally step that resets CurrentAxisTunerDataInfo does not run.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                return true;
            }

            bool ok = true;
            string driveResponse = string.Empty;
            string scliCommand = string.Empty;

            try
            {
                TunerDataInfo tunerData = new TunerDataInfo();
                TunerDataInfo oneAxisTunerData_NV = new TunerDataInfo();
                // Axes are numbered from 1, while AxisInfoList is indexed from 0, hence the i - 1
                // used throughout.
                for (int i = 1; i <= AppSettings.AxisInfoList.Count; i++)
                {
                    // With a single axis the RS485 address is left as it is, so all commands go to
                    // the node already selected.
                    if (AppSettings.AxisInfoList.Count > 1)
                    {
                        AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[i - 1].AxisAddress;
                    }

                    // Only the axis shown in the form is rebuilt from the editor. Both objects are
                    // filled by the same call, and each is stored back into the axis list before
                    // anything is sent.
                    if (i == AppSettings.CurrentSelectAxis)
                    {
                        this.BuildTunerDataInfo(ref tunerData, false);
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData = tunerData;

                        this.BuildTunerDataInfo(ref oneAxisTunerData_NV, false);
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0 = oneAxisTunerData_NV;
                    }
                    else
                    {
                        // Other axes send the data kept for them in AppSettings, which this method
                        // does not rebuild.
                        tunerData = AppSettings.AxisInfoList[i - 1].OneAxisTunerData;
                        oneAxisTunerData_NV = AppSettings.AxisInfoList[i - 1].OneAxisTunerData_NV0;
                    }
                    // Runs once per axis pass, before the changed flags below are read, so the
                    // sends below see whatever this call sets.
                    if (AppSettings.RememberSelectedCopyAxis)
                    {
                        DataSyncHelper.SetAxisDatasSame_TunerData(AppSettings.AxisNumberForDataCopy);
                    }

                    //notch2 notch3
                    tunerData.SAMP_BYTE.IsChanged = false;
                    // SAMP_BYTE's flag was just cleared, so a changed-only download never sends
                    // it, while a full download still does. If any of the eight notch fields
                    // changed, the whole notch group is sent as one fixed sequence, regardless of
                    // which field changed. By the end of the group all eight notch flags are
                    // cleared, so a changed-only download sends them only through this group and
                    // not again in the reflection loop.
                    if (tunerData.NOTCH_BANDWIDTH.IsChanged || tunerData.NOTCH_FREQ.IsChanged || tunerData.NOTCH_TYPE.IsChanged ||
                        tunerData.NOTCH_Filter_B1.IsChanged || tunerData.NOTCH_Filter_B2.IsChanged || tunerData.NOTCH_Filter_B3.IsChanged ||
                        tunerData.NOTCH_Filter_A2.IsChanged || tunerData.NOTCH_Filter_A3.IsChanged)
                    {
                        // Each send in this group clears pending input first, waits for a reply,
                        // and on an empty reply puts the command into the NoResponseFromDrive text
                        // and returns false. Each reply adds one step to the progress bar.
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        scliCommand = tunerData.NOTCH_Filter_B1.SCLCommand + OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC8F8);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        // Returning false from inside try still runs the finally block, so
                        // CurrentAxisTunerDataInfo is reset on this path too.
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);
                        tunerData.NOTCH_Filter_A2.IsChanged = false;

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        scliCommand = tunerData.NOTCH_Filter_A3.SCLCommand + tunerData.NOTCH_Filter_A3.Value.ToString(AppSettings.EnglishCultureInfo);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);
                        tunerData.NOTCH_Filter_A3.IsChanged = false;

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        scliCommand = tunerData.NOTCH_Filter_B1.SCLCommand + tunerData.NOTCH_Filter_B1.Value.ToString(AppSettings.EnglishCultureInfo);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);
                        tunerData.NOTCH_Filter_B1.IsChanged = false;

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        scliCommand = tunerData.NOTCH_Filter_B2.SCLCommand + tunerData.NOTCH_Filter_B2.Value.ToString(AppSettings.EnglishCultureInfo);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);
                        tunerData.NOTCH_Filter_B2.IsChanged = false;

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        scliCommand = tunerData.NOTCH_Filter_B3.SCLCommand + tunerData.NOTCH_Filter_B3.Value.ToString(AppSettings.EnglishCultureInfo);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);
                        tunerData.NOTCH_Filter_B3.IsChanged = false;

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        scliCommand = tunerData.NOTCH_FREQ.SCLCommand + tunerData.NOTCH_FREQ.Value.ToString(AppSettings.EnglishCultureInfo);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);
                        tunerData.NOTCH_FREQ.IsChanged = false;

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        scliCommand = tunerData.NOTCH_BANDWIDTH.SCLCommand + tunerData.NOTCH_BANDWIDTH.Value.ToString(AppSettings.EnglishCultureInfo);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);
                        tunerData.NOTCH_FREQ.IsChanged = false;

                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        scliCommand = tunerData.NOTCH_TYPE.SCLCommand + tunerData.NOTCH_TYPE.Value.ToString(AppSettings.EnglishCultureInfo);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);

                        scliCommand = tunerData.NOTCH_Filter_A2.SCLCommand + tunerData.NOTCH_Filter_A2.Value.ToString(AppSettings.EnglishCultureInfo);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);

                        tunerData.NOTCH_TYPE.IsChanged = false;
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                        scliCommand = tunerData.NOTCH_BANDWIDTH.SCLCommand + tunerData.NOTCH_BANDWIDTH.Value.ToString(AppSettings.EnglishCultureInfo);
                        driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                        if (driveResponse.Length == 0)
                        {
                            errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                            return false;
                        }
                        ProgressBarHelper.Increase(this);

                        tunerData.NOTCH_BANDWIDTH.IsChanged = false;
                    }

                    string scliName = string.Empty;
                    bool isResponseWhenDownloadingNeeded = false;
                    StringBuilder sbForLogging = new StringBuilder();

                    PropertyInfo propertyInfoValue;
                    PropertyInfo propertyInfoScliCmd;
                    PropertyInfo propertyInfoChanged;
                    PropertyInfo propertyInfoMdpInfo;
                    // Every public instance property of TunerDataInfo is treated as a field object
                    // carrying the four properties looked up below. A property whose value is
                    // null, or that lacks one of them, throws, and the catch block then ends the
                    // whole download with false.
                    foreach (PropertyInfo info2 in tunerData.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        object oneField = info2.GetValue(tunerData, null);

                        propertyInfoValue = oneField.GetType().GetProperty(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x1A32));
                        propertyInfoScliCmd = oneField.GetType().GetProperty(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC62E));
                        propertyInfoChanged = oneField.GetType().GetProperty(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC87E));
                        propertyInfoMdpInfo = oneField.GetType().GetProperty(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x2E96));

                        // A field with an empty command name is never sent, but it still advances
                        // the progress bar, so the bar counts every property.
                        scliName = propertyInfoScliCmd.GetValue(oneField, null).ToString();
                        if (scliName.Length == 0)
                        {
                            ProgressBarHelper.Increase(this);
                            continue;
                        }

                        // isResponseWhenDownloadingNeeded holds the value read through
                        // propertyInfoChanged, which decides below whether a changed-only download
                        // sends the field.
                        isResponseWhenDownloadingNeeded = Convert.ToBoolean(propertyInfoChanged.GetValue(oneField, null));
                        string mdpInfo = Convert.ToString(propertyInfoMdpInfo.GetValue(oneField, null));
                        // FJ2ersnCvY is asked with the command name and true, and a false result
                        // skips the field without changing its flag, so it stays pending for a
                        // later download.
                        bool canBeSet = FJ2ersnCvY(scliName, true);

                        //if this para cannot be set under the current status, then do not download it to the current node
                        if (!canBeSet)
                        {
                            ProgressBarHelper.Increase(this);
                            continue;
                        }

                        // A full download (changedOnly false) sends every settable field, whether
                        // or not its flag is set.
                        if (isResponseWhenDownloadingNeeded || !changedOnly)
                        {
                            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                            // The command text is chosen by the exact field type: int and string
                            // values use the same format. A double uses the same format when
                            // mdpInfo is empty, or a format built around mdpInfo otherwise. Values
                            // are formatted with AppSettings.EnglishCultureInfo, not the current
                            // culture, so the text does not depend on the user's regional
                            // settings.
                            if (oneField.GetType() == typeof(DownFieldInfo<int>))
                            {
                                int valueResult = Convert.ToInt32(propertyInfoValue.GetValue(oneField, null));
                                scliCommand = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x2922), scliName, valueResult);

                            }
                            else if (oneField.GetType() == typeof(DownFieldInfo<double>))
                            {
                                double valueResult = Convert.ToDouble(propertyInfoValue.GetValue(oneField, null));
                                if (mdpInfo.Length > 0)
                                {
                                    scliCommand = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC89C) + mdpInfo + OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC8AC), scliName, valueResult);

                                }
                                else
                                {
                                    scliCommand = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x2922), scliName, valueResult);

                                }
                            }
                            else if (oneField.GetType() == typeof(DownFieldInfo<string>))
                            {
                                string valueResult = Convert.ToString(propertyInfoValue.GetValue(oneField, null));
                                scliCommand = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x2922), scliName, valueResult);
                            }

                            sbForLogging.AppendFormat(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC8C0), scliCommand);

                            driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                            // The command is sent up to three times: once more after an empty
                            // reply, and once more if the reply lacks the expected ending. For
                            // example, an empty first reply followed by a reply with the wrong
                            // ending leads to a third send, and the error below is raised only if
                            // that third reply still has the wrong ending.
                            if (driveResponse.Length == 0) //it's possible that max encoder speed at the slave drive exceeds the limit q1. try twice.
                            {
                                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                                driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                                if (driveResponse.Length == 0)
                                {
                                    errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NoResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand);
                                    return false;
                                }
                            }

                            if (!driveResponse.EndsWith(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x7DA)))
                            {
                                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                                driveResponse = CommunicationHelper.ExecuteSCLCommandWithResponse(scliCommand, 50);
                            }

                            // The error text gets both the command and the drive's reply put into
                            // its two placeholders.
                            if (!driveResponse.EndsWith(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x7DA)))
                            {
                                errorMessage = AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.IncorrectResponseFromDrive.ToString()).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0x23C4), scliCommand).Replace(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC8FE), driveResponse);
                                return false;
                            }

                            // A field is marked as sent only after a reply with the expected
                            // ending. One command name is left flagged, so it is sent again on
                            // every changed-only download.
                            if (scliName != OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xCA9C))
                            {
                                propertyInfoChanged.SetValue(oneField, false, null);
                            }
                        }
                        ProgressBarHelper.Increase(this);
                        // The loop runs on the form's thread, so the window messages are processed
                        // after each field to let the progress bar and form repaint during a long
                        // download.
                        Application.DoEvents();
                    }

                    // Clears the changed flag of every field in the second data set of this axis;
                    // none of those fields are sent here. The check inside uses scliName as left
                    // by the last pass of the loop above, not a name read from each field.
                    foreach (PropertyInfo info in oneAxisTunerData_NV.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        object nvField = info.GetValue(oneAxisTunerData_NV, null);
                        propertyInfoChanged = nvField.GetType().GetProperty(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xC87E));
                        isResponseWhenDownloadingNeeded = Convert.ToBoolean(propertyInfoChanged.GetValue(nvField, null));

                        if (scliName != OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(0xCA9C))
                        {
                            propertyInfoChanged.SetValue(nvField, false, null);

                        }

                    }

                }
            }
            catch (Exception exception)
            {
                // Any exception thrown in the try block ends up here: the remaining axes are
                // skipped, its message is shown, and the method returns false.
                ok = false;
                MessageBox.Show(exception.Message);
            }
            finally
            {
                // Runs on success, on a false return and after an exception, so the shared current
                // data always points back to the selected axis's object after a download attempt.
                AppSettings.CurrentAxisTunerDataInfo = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
            }

            return ok;
        }
    }
}
