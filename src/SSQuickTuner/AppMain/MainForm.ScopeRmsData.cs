/*
 * Reads one M-Series scope capture from the drive, decodes it into two 100-point traces and shows
 * them on the sampling graph. RMS_SampleDataProcess fetches the raw text with one SAMDAT command
 * on non-Ethernet links or four TS block reads over Ethernet, and checks that at least 801
 * characters arrived. It then splits the text into a status byte and 400 data bytes. Time scaling
 * and channel types come from the selected axis's SAMP_PERIOD and SAMP_TYPE values in AppSettings,
 * while Y ranges, binding mode and whether to sample again come from the settings panel. A
 * finished capture either starts another run through uc_SampleParameters_M_AfterSampling or clears
 * AppState.IsSampling and re-enables Start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControlForMServo;
using AppEnum = ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主界面.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        // The sampling graph and the sampling settings panel of the tuning page.
        private WinControl.SampleGraph sampleGraph1 => nnsqYR7ZRQ;
        /// <summary>
        /// The decoding below reads channel choices, direction, continuation mode and sample type
        /// from this panel, and sets its Start and Stop buttons.
        /// </summary>
        private SampleSettingsMSeries uc_SampleParameters_M => mXYW2gR97i;

        /// <summary>
        /// Starts the next run of a repeated sampling; the null EventArgs marks it as a repeat.
        /// </summary>
        private void uc_SampleParameters_M_AfterSampling(object sender, EventArgs e) => btnSample_Click(sender, e);

        #region M-Series 范围示波器数据点击取值
        /// <summary>
        /// M-Series 范围示波器数据点击取值.
        /// </summary>
        private void RMS_SampleDataProcess()
        {
            // 801 is one character for the status digit plus 400 bytes at two hex characters each,
            // which is exactly what the parse loop below consumes.
            int sampleDataLength = 801; // 实际返回数据较上传数据编码会有2byte才会增加1word, 假定返回的数据大于801bytes时才接受数据, 否则会取数失败
            List<byte> sampleDataByte = new List<byte>(); // 解析返回的数据, 将16进制转为10进制, 数据:0,17,0,14,……0,106,0,110
            string strScopeData = string.Empty; // 记录范围示波器取样数据

            // Clears stale input so the reply is not mixed with bytes left from earlier commands.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // 測試專用
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

            int DebugCount = 0;
            try
            {
                if (uc_CommunicationSettingsMSeries.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                {
                    sw.Start();     // 測試專用
                    // During this long read a checksum error does not blank the reply; the flag is
                    // set back to true after the read and its retry.
                    AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = false;
                    strScopeData = CommunicationHelper.ExecuteSCLCommandWithData("SAMDAT", "1", 1200); // 返回600個10進制的數字, 最多可能占3600byte, 實際返回2400byte
                    sw.Stop();      // 測試專用

                    DebugCount = strScopeData.Length + 4;   // 測試專用

                    // A short reply is retried once, after a CommandDelay pause, with a longer
                    // 1500 timeout; the retry replaces the first reply rather than adding to it.
                    if (strScopeData.Length < sampleDataLength)
                    {
                        Thread.Sleep(AppSettings.CommandDelay);
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                        strScopeData = CommunicationHelper.ExecuteSCLCommandWithData("SAMDAT", "1", 1500);
                    }

                    AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                }
                else
                {
                    // 透過 IP 連線時, TS 是一個區塊傳 25Words 也就是 50Bytes
                    // 范围示波器数据读取说明: 需要连续读取TS200*4 (800/50=16)次, M站固定地址为18916 (0x49E4)
                    string rms_TS_Array = string.Empty;
                    // Four block reads, each indexed in two hex digits, e.g. i = 3 gives
                    // "TS49E403"; replies are appended in ascending order, so the data order
                    // depends on i counting up.
                    for (int i = 1; i <= 4; i++)
                    {
                        AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                        string ETH_SAMDAT = string.Format("TS49E4{0:X2}", i);  //范围示波器数据读取的命令名称SAMDAT固定地址为18916 (0x49E4)

                        sw.Start();     // 測試專用
                        rms_TS_Array = CommunicationHelper.ExecuteSCLCommandWithData(ETH_SAMDAT, "1", 200);
                        DebugCount += rms_TS_Array.Length + 4;   // 測試專用
                        sw.Stop();      // 測試專用

                        // Only one retry is made; if it is also empty, nothing is added for that
                        // block and the shortfall is caught by the length check below.
                        if (rms_TS_Array.Length == 0)
                        {
                            // 第一筆沒資料再送一次請求
                            Thread.Sleep(AppSettings.CommandDelay);
                            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                            sw.Start();     // 測試專用
                            rms_TS_Array = CommunicationHelper.ExecuteSCLCommandWithData(ETH_SAMDAT, "1", 200);
                            sw.Stop();      // 測試專用
                            DebugCount = rms_TS_Array.Length + 4;   // 測試專用
                        }

                        strScopeData += rms_TS_Array;

                        Thread.Sleep(1);
                    }
                }

                 
            }
            catch (Exception ex)
            {
                // The exception is only logged; strScopeData keeps whatever was read before the
                // failure, and the length check below decides what happens next.
                AppSettings.log.ErrorFormat("Time:{0}, Source:{1}, TargetSite:{2}, Message:{3}",
                    DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }


            if (strScopeData.Length < sampleDataLength)
            {
                // Shows the received length against the required 801 and resets the sampling state
                // so the user can start again.
                MessageBox.Show(string.Format(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.UploadDataNotEnough.ToString()),
                        strScopeData.Length, sampleDataLength), AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Question);

                AppState.IsSampling = false;
                uc_SampleParameters_M.StartEnable = true;
                uc_SampleParameters_M.StopEnable = false;
            }
            else
            {
                sampleGraph1.Title = "Sampling result";

                PointPairList pointpair1 = new PointPairList();
                PointPairList pointpair2 = new PointPairList();

                // Character 0 is parsed as one decimal digit; the loop then reads hex pairs from
                // position 1, so i = 1 takes characters 1–2 and i = 400 takes characters 799–800.
                // Text that is not a digit or hex throws here, outside the try block.
                sampleDataByte.Add(System.Convert.ToByte(strScopeData.Substring(0, 1))); // 转换第一个字节
                for (int i = 1; i < 401; i++)
                {
                    sampleDataByte.Add(System.Convert.ToByte(strScopeData.Substring(2 * i - 1, 2), 16)); // 1个byte占2个字节, 从16进制转为10进制
                }

                List<double> xaxis = new List<double>();
                List<double> yaxis = new List<double>();

                // Bit 0 of the status byte selects 16-bit mode, which is passed to
                // ConvertSampleData for both channels.
                bool is16BitMode = (sampleDataByte[0] & 0x01) != 0;
                double[] dArrIaxis = new double[100];
                // Each point is spaced by (SAMP_PERIOD + 1) / PIDRateSV_NR; e.g. SAMP_PERIOD 4 and
                // a rate of 5000 give 0.001, so the x values run 0, 0.001, … 0.099.
                double dXAxis = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.SAMP_PERIOD.Value + 1;
                double dRate = dXAxis / AppSettings.CurrentSelectedDriveModelInfo.PIDRateSV_NR;

                // X values are fixed here with Y set to 0; the Y values are filled in later, in
                // the conversion loop.
                for (int k = 0; k < 100; k++)
                {
                    dArrIaxis[k] = Convert.ToDouble(k * dRate);
                    pointpair1.Add(new PointPair(dArrIaxis[k], 0));
                    pointpair2.Add(new PointPair(dArrIaxis[k], 0));
                }

                int y1 = 0;
                int y2 = 0;
                // The high byte of SAMP_TYPE names channel 1 and the low byte channel 2; e.g. 770
                // (0x0302) gives 3 and 2.
                AppEnum.SamplingParameters y1Sign = (AppEnum.SamplingParameters)(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.SAMP_TYPE.Value / 256);
                AppEnum.SamplingParameters y2Sign = (AppEnum.SamplingParameters)(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.SAMP_TYPE.Value % 256);

                AppEnum.SamplingDirection y1Direction = AppEnum.SamplingDirection.CW;
                AppEnum.SamplingDirection y2Direction = AppEnum.SamplingDirection.CW;
                int cpcw = 0;
                int cpccw = 0;

                // 导出数据
                StringBuilder strExportData = new StringBuilder();
                strExportData.AppendLine(string.Format("Sample:{0}",DateTime.Now));
                strExportData.AppendLine("Sample1:" + uc_SampleParameters_M.SampleParameters1.ToString());
                strExportData.AppendLine("Sample2:" + uc_SampleParameters_M.SampleParameters2.ToString());

                // Channel 1 uses bytes 1–200 as big-endian words, e.g. 0x01, 0x2C gives 300. Words
                // of 32768 and above count into cpcw, words 1–32767 into cpccw, and zero counts
                // toward neither.
                for (int j = 0; j < 100; j++)
                {
                    y1 = sampleDataByte[2 * j + 1] * 256 + sampleDataByte[2 * j + 2];
                    if (y1 >= 32768)
                        cpcw += 1;
                    else if ((y1 > 0) && (y1 < 32768))
                        cpccw += 1;
                }
                // Ties, including an all-zero channel, resolve to CW.
                if (cpccw >= cpcw)
                    y1Direction = AppEnum.SamplingDirection.CW;
                else
                    y1Direction = AppEnum.SamplingDirection.CCW;
                // Counters are reset so channel 2 is counted on its own.
                cpcw = 0;
                cpccw = 0;

                for (int n = 0; n < 100; n++)
                {
                    // The 200-byte offset moves to bytes 201–400, channel 2's half of the data.
                    y2 = sampleDataByte[200 + 2 * n + 1] * 256 + sampleDataByte[200 + 2 * n + 2];
                    if (y2 >= 32768)
                        cpcw += 1;
                    else if ((y2 > 0) && (y2 < 32768))
                        cpccw += 1;
                }
                if (cpccw >= cpcw)
                    y2Direction = AppEnum.SamplingDirection.CW;
                else
                    y2Direction = AppEnum.SamplingDirection.CCW;

                // The raw words are rebuilt a third time and converted using each channel's chosen
                // direction and type.
                for (int m = 0; m < 100; m++)
                {
                    y1 = sampleDataByte[2 * m + 1] * 256 + sampleDataByte[2 * m + 2];
                    y2 = sampleDataByte[200 + 2 * m + 1] * 256 + sampleDataByte[200 + 2 * m + 2];



                    pointpair1[m].Y = ConvertSampleData(y1, is16BitMode, y1Direction, y1Sign);
                    pointpair2[m].Y = ConvertSampleData(y2, is16BitMode, y2Direction, y2Sign);



                    // Export lines are built only when ExportDataMode is on.
                    if (AppSettings.ExportDataMode)
                        strExportData.AppendLine(string.Format("No.={0},Y1={1},Y2={2}", (m + 1), pointpair1[m].Y, pointpair2[m].Y));
                }
                // Each export goes to a new timestamped file in the application's startup folder.
                if (AppSettings.ExportDataMode)
                    ELLATRO.SSQuickTuner.BLL.LogHelper.WriteFile(string.Format(@"{0}\SampleData-{1:yyyyMMdd-HHmmss}.txt", Application.StartupPath, DateTime.Now),
                        true, strExportData.ToString());

                // Units and plot flags follow the type decoded from SAMP_TYPE; a type outside
                // these cases leaves the unit and flags as the previous capture set them.
                if (y1Sign == AppEnum.SamplingParameters.PositionError)
                {
                    sampleGraph1.UnitY1 = "(pulse)";
                    AppSettings.IsPosErrPlot1 = true;
                    AppSettings.IsVoltagePlot1 = false;
                }
                else if (y1Sign == AppEnum.SamplingParameters.ActualSpeed
                    || y1Sign == AppEnum.SamplingParameters.TargetSpeed
                    || y1Sign == AppEnum.SamplingParameters.VelocityError)
                {
                    sampleGraph1.UnitY1 = "(rpm)";
                    AppSettings.IsPosErrPlot1 = false;
                    AppSettings.IsVoltagePlot1 = false;
                }
                else if (y1Sign == AppEnum.SamplingParameters.Current)
                {
                    sampleGraph1.UnitY1 = "(mA)";
                    AppSettings.IsPosErrPlot1 = false;
                    AppSettings.IsVoltagePlot1 = false;
                }
                else if (y1Sign == AppEnum.SamplingParameters.SupplyVoltage)
                {
                    sampleGraph1.UnitY1 = "(mV)";
                    AppSettings.IsPosErrPlot1 = false;
                    AppSettings.IsVoltagePlot1 = true;
                }

                // Same mapping as channel 1, applied to the low-byte type and the Y2 unit and
                // flags.
                if (y2Sign == AppEnum.SamplingParameters.PositionError)
                {
                    sampleGraph1.UnitY2 = "(pulse)";
                    AppSettings.IsPosErrPlot2 = true;
                    AppSettings.IsVoltagePlot2 = false;
                }
                else if (y2Sign == AppEnum.SamplingParameters.ActualSpeed
                    || y2Sign == AppEnum.SamplingParameters.TargetSpeed
                    || y2Sign == AppEnum.SamplingParameters.VelocityError)
                {
                    sampleGraph1.UnitY2 = "(rpm)";
                    AppSettings.IsPosErrPlot2 = false;
                    AppSettings.IsVoltagePlot2 = false;
                }
                else if (y2Sign == AppEnum.SamplingParameters.Current)
                {
                    sampleGraph1.UnitY2 = "(mA)";
                    AppSettings.IsPosErrPlot2 = false;
                    AppSettings.IsVoltagePlot2 = false;
                    
                }
                else if (y2Sign == AppEnum.SamplingParameters.SupplyVoltage)
                {
                    sampleGraph1.UnitY2 = "(mV)";
                    AppSettings.IsPosErrPlot2 = false;
                    AppSettings.IsVoltagePlot2 = true;
                }

                // Y ranges use the panel's current selections, not SAMP_TYPE, so the two can
                // disagree if the panel changed after the drive was set up.
                AppEnum.SamplingParameters tempY1Sign = (AppEnum.SamplingParameters)(object)uc_SampleParameters_M.SampleParameters1;
                AppEnum.SamplingParameters tempY2Sign = (AppEnum.SamplingParameters)(object)uc_SampleParameters_M.SampleParameters2;
                // Position error gets a fixed ±100 axis; any other type turns the range off and
                // zeroes its limits.
                if (tempY1Sign == AppEnum.SamplingParameters.PositionError)
                {
                    sampleGraph1.UseY1Range = true;
                    sampleGraph1.Y1RangeMax = 100;
                    sampleGraph1.Y1RangeMin = -100;
                }
                else
                {
                    sampleGraph1.UseY1Range = false;
                    sampleGraph1.Y1RangeMax = 0;
                    sampleGraph1.Y1RangeMin = 0;
                }

                // Channel 2 uses the same rule on its own Y2 range.
                if (tempY2Sign == AppEnum.SamplingParameters.PositionError)
                {
                    sampleGraph1.UseY2Range = true;
                    sampleGraph1.Y2RangeMax = 100;
                    sampleGraph1.Y2RangeMin = -100;
                }
                else
                {
                    sampleGraph1.UseY2Range = false;
                    sampleGraph1.Y2RangeMax = 0;
                    sampleGraph1.Y2RangeMin = 0;
                }

                // The third BindData argument is true only when both channels show actual or
                // target speed.
                if ((tempY1Sign == AppEnum.SamplingParameters.ActualSpeed || tempY1Sign == AppEnum.SamplingParameters.TargetSpeed) &&
                    (tempY2Sign == AppEnum.SamplingParameters.ActualSpeed || tempY2Sign == AppEnum.SamplingParameters.TargetSpeed))
                {
                    sampleGraph1.BindData(pointpair1, pointpair2, true);
                }
                else
                {
                    sampleGraph1.BindData(pointpair1, pointpair2, false);
                }

                bool isAlternate = false;
                // isAlternate is true for the two alternate directions, and also whenever the
                // panel's direction enum is a different type.
                if (uc_SampleParameters_M.EnumDirection == typeof(AppEnum.EnumDirectionMaximum))
                {
                    AppEnum.EnumDirectionMaximum direction = (AppEnum.EnumDirectionMaximum)(object)uc_SampleParameters_M.Direction;
                    isAlternate = direction == AppEnum.EnumDirectionMaximum.AlternateCCW
                        || direction == AppEnum.EnumDirectionMaximum.AlternateCW;
                }
                else
                {
                    isAlternate = true;
                }

                   
                // A one-shot, immediate, alternating capture with ContinuousTuningTimes of at most
                // 1 triggers one more run.
                if (uc_SampleParameters_M.SampleContinuation == SampleSettingsMSeries.EnumSampleContinuation.Once
                    && isAlternate && uc_SampleParameters_M.SampleType == SampleSettingsMSeries.EnumSampleType.Immediately
                    && AppSettings.ContinuousTuningTimes <= 1)
                {
                    uc_SampleParameters_M_AfterSampling(null, null);
                }
                else if (uc_SampleParameters_M.SampleContinuation != SampleSettingsMSeries.EnumSampleContinuation.Once && AppState.IsSampling)
                {
                    // Repeating modes start the next run only while AppState.IsSampling is still
                    // true, so a stop request ends the loop here.
                    uc_SampleParameters_M_AfterSampling(null, null);
                }
                else
                {
                    // Any other case ends sampling and restores the Start and Stop buttons.
                    AppState.IsSampling = false;
                    uc_SampleParameters_M.StartEnable = true;
                    uc_SampleParameters_M.StopEnable = false;
                }
            }
        }
        #endregion
    }
}
