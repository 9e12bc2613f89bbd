/*
 * Reads every axis of the connected drive into the shared AppSettings state and then redraws the
 * form from that state. updateDataGridView runs in a fixed order: a first pass reads the live
 * settings and tuning values of each axis through the two upload handlers, and an optional second
 * pass reads the NV0 copies. It then converts each axis to UI data and copies the selected axis's
 * values into AppSettings fields. When opening, it also uploads Q programs, and it may parse a
 * position table before displaying everything. Because every axis shares one RS485 link, the
 * address is switched before each axis's commands and restored to the selected axis at the end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using Util = ELLATRO.SSQuickTuner.BLL.Util;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Class MainForm.
    /// </summary>
    /// <seealso cref="ELLATRO.SSQuickTuner.AppMain.BaseForm" />
    public partial class MainForm
    {
        #region Private Methods

        /// <summary>
        /// Update Data Grid View
        /// Execute UploadDataFromDriveHandler to update UI with Drive's data
        /// </summary>
        /// <param name="openFlag">is it upload from drive?</param>
        private void updateDataGridView(bool openFlag)
        {
            // Every failure path shows a message, zeroes the progress bar and returns. The finally
            // block still runs, so the RS485 address of a multi-axis drive is restored even after
            // an early return.
            try
            {
                // Starts the bar from zero so that PositionMax, computed below, matches the work
                // that follows.
                ProgressBarHelper.Zero(this);

                // The progress budget counts one unit per property of the data classes, for every
                // axis. For example, a servo with 2 axes reads (other + tuner property count) × 2
                // units.
                int uiPropertyCount = typeof(OtherDataInfo).GetProperties().Length;
                // Step drives have no tuning values, so their tuner properties are left out of the
                // budget, as they are in the upload loop below.
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)  //MiNt 284
                {
                    uiPropertyCount += typeof(TunerDataInfo).GetProperties().Length;
                }
                uiPropertyCount = uiPropertyCount * AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR;
                string recvData = string.Empty;

                // Set when a second NV0 pass will run; it doubles the progress budget.
                bool isTwoValFlag = false;

                //Check US012EQ Version
                if (!(AppSettings.IsLaterThan102O == false && (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)) || (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN))
                {
                    // The condition simplifies to: IsLaterThan102O is true, or the drive is AC, or
                    // it is a step drive. Only older non-AC, non-step drives take the single-pass
                    // branch.
                    pb_ProgressBar.PositionMax = uiPropertyCount * 2;
                    isTwoValFlag = true;
                }
                else
                {
                    pb_ProgressBar.PositionMax = uiPropertyCount;
                    isTwoValFlag = false;
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                {
                    // Q drives reserve 12 × 62 extra units for the Q program upload when opening.
                    // This matches the 12 steps of 62 used by the non-Q branch further down.
                    pb_ProgressBar.PositionMax = pb_ProgressBar.PositionMax + 62 * 12;
                }

                // Axes are numbered from 1, so every list access uses axisInfoListIndex - 1.
                for (int axisInfoListIndex = 1; axisInfoListIndex <= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; axisInfoListIndex++)
                {
                    // On multi-axis drives, each axis has its own RS485 address, and all following
                    // commands go to the address set here.
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR != 1)
                    {
                        AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[axisInfoListIndex - 1].AxisAddress;
                    }

                    if (isTwoValFlag)
                    {
                        // Sends the motor-detail request before the handlers read values in
                        // two-pass mode. If the reply contains the character 2 anywhere, the
                        // command is sent once more after CommandDelay; a single retry only.
                        recvData = CommunicationHelper.ExecuteSCLCommandWithResponse(SCLCommand.IS_WRITE_MOTOR_DETAIL_VALUE, 50);
                        if (Regex.IsMatch(recvData, "2"))
                        {
                            Thread.Sleep(AppSettings.CommandDelay);
                            recvData = CommunicationHelper.ExecuteSCLCommandWithResponse(SCLCommand.IS_WRITE_MOTOR_DETAIL_VALUE, 50);
                        }
                    }

                    // Receives the failing command text from the handler and is appended to the
                    // error message after the colon string.
                    string uploadedDataSetStr = string.Empty;
                    // Get Other Data from Drive:
                    OtherDataInfo uploadedDataSet = uploadDataFromDriveHandler(ref uploadedDataSetStr);

                    // A null result aborts the whole upload, and no later axis is read.
                    if (uploadedDataSet == null)
                    {
                        MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.UploadDataFailed.ToString()) + Util.ColonString + uploadedDataSetStr,
                            AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ProgressBarHelper.Zero(this);
                        return;
                    }
                    // The working list and the Original list each get their own Clone result.
                    // Later edits to AxisInfoList then leave AxisInfoListOriginal as the reference
                    // for what was read.
                    OtherDataInfo clone1 = uploadedDataSet.Clone() as OtherDataInfo;
                    AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisDownloadData = uploadedDataSet.Clone() as OtherDataInfo;//update current nv based on what is in drive
                    AppSettings.AxisInfoListOriginal[axisInfoListIndex - 1].OneAxisDownloadData = clone1.Clone() as OtherDataInfo; // default=original nv0

                    // Get Tunning Data from Drive: MiNt 284
                    if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN == false)
                    {
                        // Reset so that the tuner handler's error text does not carry leftover
                        // text from the settings read.
                        uploadedDataSetStr = string.Empty;
                        TunerDataInfo tunerUploadedDataSet = uploadTunerDataFromDriveHandler(ref uploadedDataSetStr);

                        if (tunerUploadedDataSet == null)
                        {
                            MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.UploadDataFailed.ToString()) + Util.ColonString + uploadedDataSetStr,
                                AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ProgressBarHelper.Zero(this);
                            return;
                        }

                        TunerDataInfo tunerClone = tunerUploadedDataSet.Clone() as TunerDataInfo;
                        // Reassigned on every iteration. After the last axis, it refers to the
                        // selected axis's freshly read data, which requires CurrentSelectAxis to
                        // lie in 1..AxisNumber_NR.
                        AppSettings.CurrentAixsDownloadData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData;
                        AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisTunerData = tunerUploadedDataSet.Clone() as TunerDataInfo;
                        AppSettings.AxisInfoListOriginal[axisInfoListIndex - 1].OneAxisTunerData = tunerClone.Clone() as TunerDataInfo;
                        // Like the line above, this ends up pointing at the selected axis's
                        // working tuner object, not at a copy.
                        AppSettings.CurrentAxisTunerDataInfo = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
                    }
                }

                // Second pass: the same reads are repeated after the NV0 request, so each axis
                // also gets an _NV0 snapshot next to its live values.
                if (isTwoValFlag)
                {
                    for (int axisInfoListIndex = 1; axisInfoListIndex <= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; axisInfoListIndex++)
                    {
                        // Uses > 1 where the first pass uses != 1; for any axis count that makes
                        // the loop run, both select the same cases.
                        if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                        {
                            AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[axisInfoListIndex - 1].AxisAddress;
                        }

                        // Asks the drive to answer with its NV0 values. It uses the same reply
                        // check and single retry as the first pass.
                        recvData = CommunicationHelper.ExecuteSCLCommandWithResponse(SCLCommand.IS_NVMEMORY_NV0_VALUE, 50);

                        if (Regex.IsMatch(recvData, "2"))
                        {
                            Thread.Sleep(AppSettings.CommandDelay);
                            recvData = CommunicationHelper.ExecuteSCLCommandWithResponse(SCLCommand.IS_NVMEMORY_NV0_VALUE, 50);
                        }

                        // Get Other Data NV0 from Drive:
                        string uploadedDataSetStr = string.Empty;
                        OtherDataInfo uploadedDataSet = uploadDataFromDriveHandler(ref uploadedDataSetStr);

                        if (uploadedDataSet == null)
                        {
                            MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.UploadDataFailed.ToString()) + Util.ColonString + uploadedDataSetStr,
                                AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ProgressBarHelper.Zero(this);
                            return;
                        }

                        // Only the working list gets the NV0 settings; AxisInfoListOriginal keeps
                        // no NV0 copy.
                        AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisDownloadData_NV0 = uploadedDataSet.Clone() as OtherDataInfo;

                        // Get Tunning Data NV0 from Drive: MiNt 284
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN == false)
                        {
                            uploadedDataSetStr = string.Empty;
                            TunerDataInfo tunerUploadedDataSet = uploadTunerDataFromDriveHandler(ref uploadedDataSetStr);

                            if (tunerUploadedDataSet == null)
                            {
                                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.UploadDataFailed.ToString()) + Util.ColonString + uploadedDataSetStr,
                                    AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                ProgressBarHelper.Zero(this);
                                return;
                            }

                            // The NV0 tuner data is stored as returned by the handler, without a
                            // Clone call.
                            AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisTunerData_NV0 = tunerUploadedDataSet;
                        }

                        // NV value is modified, send nv command
                        bool ifAbsEncoder = AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN;
                        // For absolute-encoder drives, three values are compared between the live
                        // data and the NV0 snapshot: motor detail, negative soft limit and
                        // positive soft limit. Any that differ are sent again using the live
                        // value.
                        if (ifAbsEncoder)
                        {
                            int currentMotorDetailValue = AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisDownloadData.MOTOR_DETAIL.Value;
                            int tempMotorDetailValue = AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisDownloadData_NV0.MOTOR_DETAIL.Value;
                            // Example: live MOTOR_DETAIL 70 against NV0 66 sends
                            // StartSetMotorDetailValue formatted with 70. Equal values send
                            // nothing.
                            if (tempMotorDetailValue != currentMotorDetailValue)
                            {
                                recvData = CommunicationHelper.ExecuteSCLCommandWithResponse(string.Format(SCLCommand.StartSetMotorDetailValue, currentMotorDetailValue), 50);
                            }
                            // The same compare-and-send for the negative soft limit, formatted
                            // with the live value.
                            int currentSoftLimitNValue = AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisDownloadData.NEGATIVE_SOFTLIMIT.Value;
                            int tempSoftLimitNValue = AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisDownloadData_NV0.NEGATIVE_SOFTLIMIT.Value;
                            if (tempSoftLimitNValue != currentSoftLimitNValue)
                            {
                                recvData = CommunicationHelper.ExecuteSCLCommandWithResponse(string.Format(SCLCommand.StartSetNVSoftLimitN, currentSoftLimitNValue), 50);
                            }
                            // The same for the positive soft limit.
                            int currentSoftLimitPValue = AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisDownloadData.POSITIVE_SOFTLIMIT.Value;
                            int tempSoftLimitPValue = AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisDownloadData_NV0.POSITIVE_SOFTLIMIT.Value;
                            if (tempSoftLimitPValue != currentSoftLimitPValue)
                            {
                                recvData = CommunicationHelper.ExecuteSCLCommandWithResponse(string.Format(SCLCommand.StartSetNVSoftLimitP, currentSoftLimitPValue), 50);
                            }
                        }
                    }
                }

                // Marks the in-memory data as matching the drive, once every axis has been read
                // without an early return.
                AppSettings.DataSyn = true;
                //Step2: map drive data into UI:
                for (int axisInfoListIndex = 1; axisInfoListIndex <= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; axisInfoListIndex++)
                {
                    // Builds the UI form of each axis from its live settings; the step flag is
                    // passed so the converter can treat step drives differently.
                    OtherConfigDataInfo config = ConfigurationFileHelper.ConvertOtherDataInfoToOtherConfigDataInfo(AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisDownloadData,
                        AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    // The UI list and the Original UI list get separate objects: the converter's
                    // result and its Clone.
                    OtherConfigDataInfo deepCopyConfig = config.Clone() as OtherConfigDataInfo;
                    AppSettings.AxisInfoList[axisInfoListIndex - 1].OneAxisUIData = config;
                    AppSettings.AxisInfoListOriginal[axisInfoListIndex - 1].OneAxisUIData = deepCopyConfig;
                }
                // From here on, the selected axis's UI data and NV0 settings feed the global
                // fields used by the rest of the form.
                AppSettings.CurrentAxisUIData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;
                AppSettings.CurrentAxisOtherDownloadDataTemp = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData_NV0;
                // Alarm mask, disconnection values and Modbus values are taken from the selected
                // axis only, even on multi-axis drives.
                AppSettings.AlarmMask = AppSettings.CurrentAxisUIData.ALARMMASK.Value;
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    AppSettings.DampingPower = AppSettings.CurrentAxisUIData.DAMPINGPOWER.Value;
                    AppSettings.Regen_Wattage = AppSettings.CurrentAxisUIData.REGEN_WATTAGE.Value;
                    AppSettings.Regen_Resistor = AppSettings.CurrentAxisUIData.REGEN_RESISTOR_VALUE.Value;
                    // The raw peak time is divided by 4000. For example, 8000 gives 2.0. For AC
                    // drives, the AC block further down overwrites this with the undivided value.
                    AppSettings.Regen_PeakTime = AppSettings.CurrentAxisUIData.REGEN_PEAK_TIME.Value / 4000d;
                    AppSettings.ModbusBaudRate = AppSettings.CurrentAxisUIData.BAUDRATE.Value;
                    // The baud-rate command text is copied from the NV0 settings into the UI data,
                    // so it follows what the drive holds.
                    AppSettings.CurrentAxisUIData.BAUDRATE.SCLCommand = AppSettings.CurrentAxisOtherDownloadDataTemp.BAUDRATE.SCLCommand;
                    // Motor series 2 and 3 take the encoder usage from bit 6 of MOTOR_DETAIL. The
                    // result is 0 or 64, not 0 or 1; for example, 70 & 64 = 64 and 63 & 64 = 0.
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("2") ||
                       AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("3"))
                    {
                        // 3.0.24.21
                        AppSettings.AbsEncoderUsage = (AppSettings.CurrentAxisUIData.MOTOR_DETAIL.Value & 64);
                    }
                    else
                    {
                        // Other series read a dedicated ABS_ENCODER_FUNCTION value instead.
                        AppSettings.AbsEncoderUsage = AppSettings.CurrentAxisUIData.ABS_ENCODER_FUNCTION.Value;
                    }
                    // Set only for non-step drives, because only those have a tuner NV0 snapshot.
                    AppSettings.CurrentAxisTunerDownloadDataTemp = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0;
                }

                // The home switch index applies to EtherCAT drives with USB, and to IPV-series
                // drives with CANopen.
                if (((AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN && AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN) ||
                    (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(ProductSeriesString.IPV) &&
                    AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)))
                {
                    AppSettings.HomeSwitchIndex = AppSettings.CurrentAxisUIData.ETHERCAT_HOMESWITCH.Value;
                }

                // Keeps the running mode as read from the drive, only for models that support the
                // OM3 mode.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN)
                {
                    AppSettings.OmValueFromDrive = AppSettings.CurrentAxisUIData.RUNNING_MODE.Value;
                }

                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN && !AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                    {
                        AppSettings.DampingPower = AppSettings.CurrentAxisUIData.DAMPINGPOWER.Value;
                    }
                }
                // Runs after the non-step block, so for AC drives these three fields end with the
                // values set here.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    AppSettings.Regen_Wattage = AppSettings.CurrentAxisUIData.REGEN_WATTAGE.Value;
                    AppSettings.Regen_Resistor = AppSettings.CurrentAxisUIData.REGEN_RESISTOR_VALUE.Value;
                    AppSettings.Regen_PeakTime = AppSettings.CurrentAxisUIData.REGEN_PEAK_TIME.Value;
                }

                // Disconnection time and action come from the selected axis's UI data on every
                // drive type.
                AppSettings.DriveDisconnectionTime = AppSettings.CurrentAxisUIData.DRIVE_DISCONNECTION_TIME.Value;
                AppSettings.DriveDisconnectionOption = AppSettings.CurrentAxisUIData.DRIVE_DISCONNECTION_ACTION.Value;

                AppSettings.ModbusAddress = AppSettings.CurrentAxisUIData.ADDRESS.Value;
                AppSettings.ModbusTransmitDelay = AppSettings.CurrentAxisUIData.ACK_DELAY.Value;

                // Q programs and the extra progress range are handled only when the upload opens a
                // drive; a plain refresh skips them.
                if (openFlag)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                    {
                        // The heartbeat is held off for the length of the Q program upload and
                        // turned back on afterwards.
                        AppSettings.HeartBeatOff = true;
                        if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                        {
                            // The list is rebuilt in axis order, so entry axis - 1 holds that
                            // axis's programs.
                            AppSettings.QProgrammeList_AllAxis.Clear();
                            for (int axisInfoListIndex = 1; axisInfoListIndex <= AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; axisInfoListIndex++)
                            {
                                // Unlike the earlier loops, this sets the address unconditionally,
                                // because this branch runs only when there is more than one axis.
                                AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.AxisInfoList[axisInfoListIndex - 1].AxisAddress;

                                // Upload Q-Segment from Drive:
                                SortedList<int, List<string>> allProgramList = new SortedList<int, List<string>>();
                                // Fills the sorted list with the Q segments read from the axis
                                // currently addressed.
                                DataTransferHelper.UploadQSegmentForSingleAxis(ref allProgramList);
                                AppSettings.QProgrammeList_AllAxis.Add(allProgramList);
                            }
                            // Shows the selected axis's button state and programs from the list
                            // just filled.
                            FourAxisChange(AppSettings.CurrentSelectAxis);
                        }
                        else
                        {
                            // Single-axis drives upload their programs directly into the form.
                            DataTransferHelper.UploadQProgram(this);
                        }
                        AppSettings.HeartBeatOff = false;
                    }
                    else
                    {
                        // Without Q programs, the bar is advanced in 12 steps of 62 with a 10 ms
                        // pause each, so it still moves visibly.
                        for (int i = 1; i <= 12; i++)
                        {
                            pb_ProgressBar.Position += 62;
                            Thread.Sleep(10);
                            RefreshProgressBar(this);
                        }
                    }
                }

                // Position table values and their lists apply only to non-step drives; step drives
                // compute an idle current percentage instead.
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    // A zero POSITIONTABLE1 is replaced by 143 in the UI data.
                    if (AppSettings.CurrentAxisUIData.POSITIONTABLE1.Value == 0)
                    {
                        AppSettings.CurrentAxisUIData.POSITIONTABLE1.Value = 143;
                    }

                    // The four lists are recreated on every upload and are filled in parallel, one
                    // entry per table row.
                    int r_u32NumOfPosEntries = 0;
                    AppSettings.PositionTableVelocityList = new List<double>();
                    AppSettings.PositionTableAccelList = new List<double>();
                    AppSettings.PositionTableDecelList = new List<double>();
                    AppSettings.PositionTablePositionList = new List<Int32>();

                    int testIndex = 2;
                    // The table is requested only when CONTROL_MODE is 25; other modes just fill
                    // the bar to its maximum.
                    if (AppSettings.CurrentAxisUIData.CONTROL_MODE.Value == 25)
                    {
                        CommunicationHelper.ExecuteSCLCommand(SCLCommand.StartRequestPositionTablecount, 50);
                        CommunicationHelper.ExecuteSCLCommand(SCLCommand.IS_PostionTableRun, 50);
                        CommunicationHelper.ExecuteSCLCommand(SCLCommand.IS_PostionTableIndex, 50);
                        // Ten ticks of one unit with a 25 ms pause each.
                        for (int iLoop = 0; iLoop < 10; iLoop++)
                        {
                            pb_ProgressBar.Position += 1;
                            RefreshProgressBar(this);
                            Thread.Sleep(25);
                        }
                        // Rows are addressed as allProgramList[row][column]. Row 0 holds header
                        // fields, and rows 2 to 9 hold the table entries.
                        List<List<string>> allProgramList = new List<List<string>>();

                        int parameterIndex = 1;
                        // Fewer than one row or fewer than 42 columns in row 0 shows the upload
                        // error and returns before any display update.
                        if (allProgramList.Count == 0 || allProgramList[0].Count < 42)
                        {
                            MessageBox.Show(SCLCommand.tryUploadPositionTable, ErrorMsg.SCLCommand, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Header values follow the IS_InvertedOptions marker and start 3
                        // characters after where it is found.
                        testIndex = allProgramList[0][2].IndexOf(SCLCommand.IS_InvertedOptions);
                        if (testIndex < 0)
                        {
                            MessageBox.Show(SCLCommand.tryUploadPositionTable, ErrorMsg.SCLCommand, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // On a parse failure, TryParse sets parameterIndex to 0, so the type below
                        // becomes 0.
                        int.TryParse(allProgramList[0][2].Substring(testIndex + 3), out parameterIndex);
                        // Bit 1 selects the position type. For example, 3 & 2 = 2 gives 1, and 5 &
                        // 2 = 0 gives 0.
                        if ((parameterIndex & 2) == 2)
                        {
                            AppSettings.PositionTableDataInfo.POSITION_TYPE.Value = 1;
                        }
                        else
                        {
                            AppSettings.PositionTableDataInfo.POSITION_TYPE.Value = 0;
                        }
                        // HomeMethod starts at 1, but a failed TryParse sets it to 0 before it is
                        // stored.
                        int HomeMethod = 1;
                        testIndex = allProgramList[0][3].IndexOf(SCLCommand.IS_InvertedOptions);
                        if (testIndex >= 0)
                        {
                            // HOME_METHOD is updated only when column 3 contains the marker.
                            int.TryParse(allProgramList[0][3].Substring(testIndex + 3), out HomeMethod);

                            AppSettings.PositionTableDataInfo.HOME_METHOD.Value = HomeMethod;
                        }

                        // Entry count from column 5. It stays 0 if the marker is absent or the
                        // number does not parse.
                        parameterIndex = 0;
                        testIndex = allProgramList[0][5].IndexOf(SCLCommand.IS_InvertedOptions);
                        if (testIndex >= 0)
                        {
                            int.TryParse(allProgramList[0][5].Substring(testIndex + 3), out parameterIndex);
                        }

                        r_u32NumOfPosEntries = parameterIndex;

                        // Home velocity, accel and decel come from columns 33 to 35, starting 2
                        // characters after their markers. Each is stored only when its text
                        // parses.
                        testIndex = allProgramList[0][33].IndexOf(SCLCommand.IS_EERead);
                        if (testIndex >= 0)
                        {
                            double tmp_Double = 0.0;
                            // A value that does not parse leaves the earlier HOME_VELOCITY
                            // unchanged.
                            if (double.TryParse(allProgramList[0][33].Substring(testIndex + 2), out tmp_Double))
                            {
                                AppSettings.PositionTableDataInfo.HOME_VELOCITY.Value = tmp_Double;
                            }
                        }
                        testIndex = allProgramList[0][34].IndexOf(SCLCommand.IS_AccStepRate);
                        if (testIndex >= 0)
                        {
                            double tmp_Double = 0.0;
                            if (double.TryParse(allProgramList[0][34].Substring(testIndex + 2), out tmp_Double))
                            {
                                AppSettings.PositionTableDataInfo.HOME_ACCEL.Value = tmp_Double;
                            }
                        }
                        testIndex = allProgramList[0][35].IndexOf(SCLCommand.IS_DecelStepRate);
                        if (testIndex >= 0)
                        {
                            double tmp_Double = 0.0;
                            if (double.TryParse(allProgramList[0][35].Substring(testIndex + 2), out tmp_Double))
                            {
                                AppSettings.PositionTableDataInfo.HOME_DECEL.Value = tmp_Double;
                            }
                        }

                        // These locals are shared across rows, so the extra columns read for later
                        // rows reuse the last offset and values.
                        double accValue = 0.0;
                        double decValue = 0.0;
                        double velValue = 0.0;
                        int posValue = 0;
                        bool isMotorStop = false;
                        // Rows 3 to 10 (indices 2 to 9). Each row has entries at columns 19, 24,
                        // 29, 34, 39, 44 and 49: seven groups of four values spaced five apart.
                        for (int i = 3; i <= 10; i++)
                        {
                            for (int j = 19; j < 51; j += 5)
                            {
                                // A Plus sign at position 0 or 1 ends the table. The flag breaks
                                // the outer loop as well, so no later row is read.
                                testIndex = allProgramList[i - 1][j].IndexOf(SCLCommand.Plus);
                                if (testIndex == 0 || testIndex == 1)
                                {
                                    isMotorStop = true;
                                    break;
                                }
                                else
                                {
                                    // The numeric text starts after the AccStepRate marker: offset
                                    // 2 when the marker is at 0, and offset 3 when it is at 1.
                                    testIndex = allProgramList[i - 1][j].IndexOf(SCLCommand.IS_AccStepRate);
                                    if (testIndex == 0)
                                    {
                                        testIndex = 2;
                                    }
                                    else if (testIndex == 1)
                                    {
                                        testIndex = 3;
                                    }

                                    // Each group holds accel, decel, velocity and position in
                                    // consecutive columns. All four share the offset found in the
                                    // accel column.
                                    double.TryParse(allProgramList[i - 1][j].Substring(testIndex), out accValue);
                                    double.TryParse(allProgramList[i - 1][j + 1].Substring(testIndex), out decValue);
                                    double.TryParse(allProgramList[i - 1][j + 2].Substring(testIndex), out velValue);
                                    int.TryParse(allProgramList[i - 1][j + 3].Substring(testIndex), out posValue);
                                    AppSettings.PositionTableAccelList.Add(accValue);
                                    AppSettings.PositionTableDecelList.Add(decValue);
                                    AppSettings.PositionTableVelocityList.Add(velValue);
                                    AppSettings.PositionTablePositionList.Add(posValue);
                                }
                            }
                            // Rows after the first (i > 3) also carry a group at columns 54 to 57,
                            // read with the last offset from that row.
                            if (isMotorStop)
                            {
                                break;
                            }
                            else if (i > 3)
                            {
                                // This extra group is appended after the row's seven groups, so
                                // list order follows row order.
                                double.TryParse(allProgramList[i - 1][54].Substring(testIndex), out accValue);
                                double.TryParse(allProgramList[i - 1][55].Substring(testIndex), out decValue);
                                double.TryParse(allProgramList[i - 1][56].Substring(testIndex), out velValue);
                                int.TryParse(allProgramList[i - 1][57].Substring(testIndex), out posValue);
                                AppSettings.PositionTableAccelList.Add(accValue);
                                AppSettings.PositionTableDecelList.Add(decValue);
                                AppSettings.PositionTableVelocityList.Add(velValue);
                                AppSettings.PositionTablePositionList.Add(posValue);
                            }
                        }
                    }
                    else
                    {
                        // Without a table request, the bar is filled to PositionMax.
                        while (pb_ProgressBar.Position < pb_ProgressBar.PositionMax)
                        {
                            ProgressBarHelper.Increase(this);
                        }
                    }
                }
                else
                {
                    // Idle current as a percentage of max current, computed in double. For
                    // example, idle 1.5 with max 2.0 gives 75. Convert.ToInt32 rounds half to
                    // even. A max of 0 yields infinity or NaN, and Convert throws; the catch below
                    // then shows the exception.
                    AppSettings.IdleCurrentPercent =
                        Convert.ToInt32(
                            (AppSettings.CurrentAxisUIData.IDLE_CURRENT.Value * 100d) /
                            AppSettings.CurrentAxisUIData.MAX_CURRENT.Value);  // Bug fix 2883, 2896
                }

                // The form is redrawn only after all global fields above are set; both calls read
                // the selected axis's data.
                DisplayOtherData(AppSettings.CurrentAxisUIData, true);
                DisplayTunerData(AppSettings.CurrentAxisTunerDataInfo);

                // 3.0.11
                AppState.OpenConfigFromSavedFile = false;
                // 3.0.11-3 -fix info lost
                settingsNotSyncedWithDrive = false;
                // Reached only on full success, so an early return leaves these flags as they
                // were.
                AppState.IsUploading = false;
            }
            catch (Exception exception)
            {
                // Any exception is reported by its stack trace only, and the method ends without
                // further cleanup.
                MessageBox.Show(exception.StackTrace);
            }
            finally
            {

                // Runs after success, an early return or an exception alike.
                if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)  //3.0.11-3 hardcode axis 4 fix for 2 or 3 axis
                {
                    // On multi-axis drives, the address is set back to the selected axis number as
                    // text, and the execute button is relabeled.
                    AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.CurrentSelectAxis.ToString();
                    updateExecuteButtonText(AppState.DriveIsConnected);
                }
            }
        }

        /// <summary>
        /// Reads the settings of the current axis from the drive; null on failure, with the
        /// failing command in err.
        /// </summary>
        private OtherDataInfo uploadDataFromDriveHandler(ref string err) => GetOtherDataFromDrive(ref err);

        /// <summary>
        /// Reads the tuning values of the current axis from the drive; null on failure, with the
        /// failing command in err.
        /// </summary>
        private TunerDataInfo uploadTunerDataFromDriveHandler(ref string err) => GetPerformanceDataFromDrive(ref err);

        /// <summary>
        /// Shows the given axis of a multi-axis drive: its axis button and its Q programs.
        /// </summary>
        private void FourAxisChange(int axis)
        {
            // The axis status is set first, then the Q programs for that axis are loaded from the
            // stored lists.
            SetSelectedAxisStatus(axis);
            LoadQProgram(axis);
        }

        /// <summary>
        /// Names the selected axis on the Q program execute button, which is enabled only while a
        /// drive is connected.
        /// </summary>
        private void updateExecuteButtonText(bool isConnected)
        {
            // For example, axis 2 shows "Execute Axis2"; the text is set whether or not the button
            // is enabled.
            btn_QProgram_Execute.Text = string.Format("Execute Axis{0}", AppSettings.CurrentSelectAxis);
            btn_QProgram_Execute.Enabled = isConnected;
        }

        #endregion Private Methods
    }
}
