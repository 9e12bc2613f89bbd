/*
 * Opens the drive connection chosen in the communication settings and recognizes the first reply
 * packets a drive sends on a serial link; it also converts sample settings and notch filter
 * coefficients into form values. OpenPort closes any open wrapper, creates or reuses a wrapper of
 * the chosen type, opens it and always restarts tmr_Main. While no drive is connected, serial data
 * goes from the wrapper's event handler through BeginInvoke into dataReceivedFromEachDrive. That
 * method gathers the bytes in receivedResponseBytes, checks them with SetResponse, sends the first
 * setup commands, sets powerUpPacketHandled and restarts tmr_Main. receivedResponseBytes and
 * receiveBufferTimestamp persist between calls.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    #region USING
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;

    using C1.Win.C1FlexGrid;

    using MathNet.Numerics.LinearAlgebra;

    using ELLATRO.Comm.Core;
    using ELLATRO.Comm.SCL;
    using ELLATRO.ControlHelper;
    using ELLATRO.CRC;
    using ELLATRO.Globalization;
    using ELLATRO.QProgramPlatform;
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using ELLATRO.SSQuickTuner.Model;
    using ELLATRO.WinControl;
    using ELLATRO.WinControlForMServo;
    #endregion

    /// <summary>
    /// Main window of the drive configuration tool
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        public MainForm()
        {
            // Field defaults are set before InitializeComponent, so designer-generated code and
            // any handlers it triggers see initialized lists and flags instead of null.
            receivedResponseBytes = new List<byte>();
            driveFoundByReconnect = false;
            powerUpPacketHandled = false;
            driveDiscoveryIdle = true;
            settingsNotSyncedWithDrive = true;
            fillingControlsFromCode = false;
            isFormLoading = true;
            motionInProgress = false;
            isCheckingDrive = false;
            applyDefaultSampleChannels = true;
            pOTqrbCdvK = false;
            initialCommunicationType = UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort;
            ioLayoutHelper = new ELLATRO.SSQuickTuner.BLL.InputOutputControlHelper();
            noLoadSpeedText = string.Empty;
            Q7Zq5tHBgc = 15000;
            currentIntegratorGain = 700;
            savedMoveTime = 300;
            OuvqnJR7Fh = false;
            RfGqyGBCyo = new int[2];
            HY2q7uYnQG = new int[2];
            hxiqc5xybN = false;
            ROJqkIwPOd = false;
            nqZqqOKREE = 5;
            aRNqW2yutu = 5;
            driveInputNumbers = new List<int>();
            driveOutputNumbers = new List<int>();
            limitInputNumbers = new List<int>();
            printLineIndex = 0;
            printLines = new List<string>();
            uc_QProgramEditor = new QProgramEditor();
            m_ReconnectThreadStopped = false;
            inputFilterValues = new int[8];
            iUXqCvAm5a = ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll.SCL;
            OJFqAuEVIr = false;
            parsedAxisInfoList = new List<ELLATRO.SSQuickTuner.Model.AxisInfomation>();
            receiveBufferTimestamp = null;
            zxkqgoAhgP = false;
            externalProgramTimer = new System.Windows.Forms.Timer();
            babyPowerupTimer = new System.Windows.Forms.Timer();
            components = null;

            // The splash form is shown and repainted at once because the rest of the constructor
            // blocks the UI thread until the main window exists.
            splashForm = new SplashForm();
            splashForm.Show();
            splashForm.Refresh();

            // UpdateStyles applies the double-buffering flags so redrawing the large window does
            // not flicker.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            InitializeComponent();
            // USBOption can only be set after InitializeComponent, which creates
            // uc_CommunicationSettingsMSeries.
            uc_CommunicationSettingsMSeries.USBOption = true;
        }

        #region Functions

        /// <summary>
        /// Gets the sample trigger edge flags from the sample settings
        /// </summary>
        /// <returns>1 for continuous sampling, plus 4 for a rising trigger edge</returns>
        private int ReconnectSleep()
        {
            // Builds a bit mask from the sample settings: bit 0 (value 1) for continuous sampling
            // and bit 2 (value 4) for a rising edge. For example, continuous sampling with a
            // rising edge returns 5, and single sampling on any other edge returns 0.
            int SleepTimeout = 0;

            // Any other continuation setting leaves bit 0 clear.
            if (mXYW2gR97i.SampleContinuation == SampleSettingsMSeries.EnumSampleContinuation.Continuously)
            {
                ++SleepTimeout;
            }

            // The edge value is stored untyped, and EnumSampleEdge tells which of the two edge
            // enums it belongs to. An edge of any other enum type adds nothing.
            if (mXYW2gR97i.EnumSampleEdge == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdgeO)
                || mXYW2gR97i.EnumSampleEdge == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdge))
            {
                if (mXYW2gR97i.EnumSampleEdge == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdge))
                {
                    ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdge s = (ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdge)mXYW2gR97i.SampleEdge;

                    if (s == ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdge.RisingEdge)
                    {
                        // Both enum types add the same 4 for RisingEdge, so the result does not
                        // depend on which enum holds the edge.
                        SleepTimeout += 4;
                    }
                }
                else if (mXYW2gR97i.EnumSampleEdge == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdgeO))
                {
                    ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdgeO ss = (ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdgeO)mXYW2gR97i.SampleEdge;

                    if (ss == ELLATRO.SSQuickTuner.Common.AppEnum.SamplingEdgeO.RisingEdge)
                    {
                        SleepTimeout += 4;
                    }
                }
            }

            return SleepTimeout;
        }

        /// <summary>
        /// Upload SSC notch filter parameters.
        /// </summary>
        /// <param name="B1F"> SSC B1 1-16 bit </param>
        /// <param name="B2F">SSC B2 1-16 bit </param>
        /// <param name="B3F">SSC B3 1-16 bit </param>
        /// <param name="A2F">SSC A2 1-16 bit </param>
        /// <param name="A3F">SSC A3 1-16 bit </param>
        public void UploadNotchFilter(ushort B1F, ushort B2F, ushort B3F, ushort A2F, ushort A3F)
        {
            double f1;
            double f2;
            double tanOmega1 = 0, tanOmega2 = 0, cosOmega, K, wc = 0.0001;
            short low1, low2, low3, low4, low5;

            // Each coefficient is a raw 16-bit word. Integer division by 32768 gives 1 when the
            // top bit is set and 0 otherwise, so lowN works as a sign flag.
            low1 = Convert.ToInt16(B1F / 32768);
            low2 = Convert.ToInt16(B2F / 32768);
            low3 = Convert.ToInt16(B3F / 32768);
            low4 = Convert.ToInt16(A2F / 32768);
            low5 = Convert.ToInt16(A3F / 32768);

            // Subtracting 65536 when the sign flag is 1 reads the word as a signed 16-bit value,
            // and dividing by 16384 treats it as fixed point with 14 fractional bits. For example,
            // 49152 gives (49152 - 65536) / 16384 = -1.0, and 8192 gives 0.5.
            double gc1 = (B1F - low1 * 65536) / 16384d;
            double gc2 = (B2F - low2 * 65536) / 16384d;
            double gc3 = (B3F - low3 * 65536) / 16384d;
            double gc4 = (A2F - low4 * 65536) / 16384d;
            double gc5 = (A3F - low5 * 65536) / 16384d;

            //the central frequency of notch filter  
            cosOmega = (4D * gc2 + 8D * gc1) / (2D * gc1 - gc2);
            // When cosOmega is negative, Math.Sqrt returns NaN, and that NaN carries on into f1.
            tanOmega1 = 2D * Math.Sqrt(cosOmega);
            // wc is 0.0001, so dividing by it multiplies the angle by 10000 before the result is
            // converted from radians to a frequency.
            f1 = 2D * Math.Atan(tanOmega1 / 4D) / wc;
            // Dividing by 2π turns the angular value into a frequency. The cast to int truncates
            // toward zero, so 123.9 is stored as 123.
            twvqzgNMWj.NotchFilterFrequency = (int)(f1 / 2D / Math.PI);

            //the width of the notch filter
            K = gc5 * (8D - 2D * cosOmega) / gc4 + 4D + cosOmega;
            // The bandwidth uses the cosOmega computed for the centre frequency, so the
            // centre-frequency step must run first.
            tanOmega2 = 2 * Math.Atan(K / 4D) / wc;
            f2 = tanOmega2;
            // Like the centre frequency, the bandwidth is divided by 2π and truncated to an int
            // before it is written to twvqzgNMWj.
            twvqzgNMWj.NotchFilterBandWidth = (int)(f2 / 2D / Math.PI);
        }

        /// <summary>
        /// double GetSampleThreshold
        /// </summary>
        /// <returns>double 获取信号阈值</returns>
        private double getSampleThreshold()
        {
            // A sampled parameter that no case below handles keeps a threshold of 0.
            double Threshold = 0;

            switch ((ELLATRO.SSQuickTuner.Common.AppEnum.SamplingParameters)mXYW2gR97i.SampleParameters1)
            {
                case ELLATRO.SSQuickTuner.Common.AppEnum.SamplingParameters.PositionError:
                    Threshold = mXYW2gR97i.Threshold;
                    break;

                case ELLATRO.SSQuickTuner.Common.AppEnum.SamplingParameters.ActualSpeed:
                    // Speed thresholds are multiplied by 60 × 4 = 240. Convert.ToInt32 rounds half
                    // to even, so 2.5 gives 600 and 0.0021 gives 1 (from 0.504).
                    Threshold = Convert.ToInt32(mXYW2gR97i.SpeedThreshold * 60d * 4d);
                    break;

                case ELLATRO.SSQuickTuner.Common.AppEnum.SamplingParameters.TargetSpeed:
                    Threshold = Convert.ToInt32(mXYW2gR97i.SpeedThreshold * 60d * 4d);
                    break;

                case ELLATRO.SSQuickTuner.Common.AppEnum.SamplingParameters.VelocityError:
                    // Velocity error uses the same factor of 240 as the speed cases, but it reads
                    // Threshold rather than SpeedThreshold and is not rounded.
                    Threshold = mXYW2gR97i.Threshold * 60d * 4d;
                    break;

                case ELLATRO.SSQuickTuner.Common.AppEnum.SamplingParameters.Current:
                    // The current threshold is scaled by the application-wide CurrentSampleRatio,
                    // so changing that setting changes every current trigger.
                    Threshold = mXYW2gR97i.Threshold * AppSettings.CurrentSampleRatio;
                    break;

                case ELLATRO.SSQuickTuner.Common.AppEnum.SamplingParameters.SupplyVoltage:
                    // The supply voltage threshold is multiplied by 10; for example, 24 becomes
                    // 240.
                    Threshold = mXYW2gR97i.Threshold * 10d;
                    break;
            }

            // The value is returned in the units the drive expects, not the units shown in the
            // sample settings.
            return Threshold;
        }

        /// <summary>
        /// void cleanFrontCommand
        /// </summary>
        /// <param name="bytes">List byte bytes</param>
        private void cleanFrontCommand(List<byte> bytes)
        {
            // Lists shorter than 3 bytes are left untouched, even when they start with junk.
            if (bytes.Count < 3)
            {
                return;
            }

            // While 3 to 9 bytes are held, leading bytes below 200 are dropped until a byte of 200
            // or more comes first. This can leave fewer than 3 bytes, and then the list stays as
            // it is.
            while ((bytes.Count >= 3) && (bytes.Count < 10) && (bytes[0] < 200))
            {
                bytes.RemoveAt(0);
            }

            // With 10 or more bytes, the list is scanned for a 10-byte packet that starts 255, 201
            // and carries a matching CRC16 in bytes 8 and 9. The method returns with that packet
            // at the front, or drops bytes until fewer than 10 remain.
            while (bytes.Count >= 10)
            {
                if ((bytes[0] == 255) && (bytes[1] == 201))
                {
                    // The CRC is computed with the arguments 0 and 8, and its two result bytes are
                    // compared in order with bytes 8 and 9.
                    byte[] crcVal = ELLATRO.CRC.CRC16.CalculateCRC(bytes.ToArray(), 0, 8);

                    // On a CRC mismatch only one byte is dropped, so a real header that starts
                    // later in the list can still be found.
                    if ((bytes[8] != crcVal[0]) || (bytes[9] != crcVal[1]))
                    {
                        bytes.RemoveAt(0);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Any start other than 255, 201 is discarded one byte at a time; headers 200
                    // and 202 are dropped here too.
                    bytes.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Checks the checksum of the collected response
        /// </summary>
        /// <param name="shortForm">true to check the 10-byte packet form even when 12 or more bytes are collected</param>
        /// <returns>true if the collected response holds a valid packet</returns>
        private bool SetResponse(bool shortForm = false)
        {
            // These hold zero until a checksum is computed. A first byte other than 255 or 240
            // never uses them, because that case returns false.
            byte crc8CheckSum = 0;
            byte[] crc16CheckSum = new byte[2];

            // Nine or fewer bytes cannot hold either packet form, so the caller keeps waiting for
            // more data.
            if (receivedResponseBytes.Count < 10)
            {
                return false;
            }
            else
            {
                // Only the first 10 or 12 bytes are checked. Any bytes after the checked packet
                // are ignored by this method.
                int packLength = 10;

                // With 12 or more bytes, the longer packet form is checked unless shortForm asks
                // for the shorter one. With 10 or 11 bytes, the shorter form is checked.
                if ((receivedResponseBytes.Count >= 12) && !shortForm)
                {
                    packLength = 12;
                }
                else
                {
                    packLength = 10;
                }

                // Only the two known lead bytes, 255 and 240, get a checksum computed. The second
                // byte chooses CRC8 for 200 and CRC16 for any other value.
                if (receivedResponseBytes[0] == 255 || receivedResponseBytes[0] == 240)
                {
                    if (receivedResponseBytes[1] == 200)
                    {
                        // CRC8 is computed with the arguments 0 and packLength - 1 and compared
                        // with the packet's last byte. For a 10-byte packet, that last byte is
                        // byte 9.
                        crc8CheckSum = ELLATRO.CRC.CRC8.CalculateCRC(receivedResponseBytes.ToArray(), 0, packLength - 1);
                    }
                    else
                    {
                        // CRC16 is computed with the arguments 0 and packLength - 2 and compared
                        // with the packet's final two bytes. For a 12-byte packet, those are bytes
                        // 10 and 11.
                        crc16CheckSum = ELLATRO.CRC.CRC16.CalculateCRC(receivedResponseBytes.ToArray(), 0, packLength - 2);
                    }
                }

                if (receivedResponseBytes[0] == 255)
                {
                    if (receivedResponseBytes[1] == 200)
                    {
                        // 255 and 240 packets are checked the same way. Only the second byte (200,
                        // 201 or 202) changes how the checksum is compared.
                        return receivedResponseBytes[packLength - 1] == crc8CheckSum;
                    }
                    else if (receivedResponseBytes[1] == 201)
                    {
                        // Header 201 expects the CRC16 result bytes in the order CalculateCRC
                        // returns them.
                        return (receivedResponseBytes[packLength - 2] == crc16CheckSum[0])
                            && (receivedResponseBytes[packLength - 1] == crc16CheckSum[1]);
                    }
                    else if (receivedResponseBytes[1] == 202)
                    {
                        // Header 202 expects the same CRC16 with its two bytes swapped. A 201
                        // packet whose checksum bytes are swapped fails under 201 but would pass
                        // under 202.
                        return (receivedResponseBytes[packLength - 2] == crc16CheckSum[1])
                            && (receivedResponseBytes[packLength - 1] == crc16CheckSum[0]);
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (receivedResponseBytes[0] == 240)
                {
                    // This branch repeats the 255 checks for packets that start with 240.
                    if (receivedResponseBytes[1] == 200)
                    {
                        return receivedResponseBytes[packLength - 1] == crc8CheckSum;
                    }
                    else if (receivedResponseBytes[1] == 201)
                    {
                        return (receivedResponseBytes[packLength - 2] == crc16CheckSum[0])
                            && (receivedResponseBytes[packLength - 1] == crc16CheckSum[1]);
                    }
                    else if (receivedResponseBytes[1] == 202)
                    {
                        return (receivedResponseBytes[packLength - 2] == crc16CheckSum[1])
                            && (receivedResponseBytes[packLength - 1] == crc16CheckSum[0]);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// void dataReceivedFromEachDrive
        /// </summary>
        /// <param name="bytes">List byte bytes</param>
        private void dataReceivedFromEachDrive(List<byte> bytes)
        {
            // Only serial-port data is parsed here. For other connection types this method does
            // nothing, and the event handler also filters them out before it calls.
            if (AppSettings.CurrentCommunicationWrapper.CommunicationType == ELLATRO.Comm.Core.EnumCommunicationType.SerialPort)
            {
                // On the first call the buffer is emptied and the timestamp is started, so bytes
                // left over from an earlier connection are not read as a packet.
                if (receiveBufferTimestamp.HasValue == false)
                {
                    receivedResponseBytes.Clear();
                    receiveBufferTimestamp = DateTime.Now;
                }

                // If more than 500 ms have passed since the last packet start was seen, the
                // buffered bytes count as stale and are dropped before the new bytes are added.
                if (DateTime.Now.Subtract(receiveBufferTimestamp.Value).TotalMilliseconds > 500d)
                {
                    receivedResponseBytes.Clear();
                }

                receivedResponseBytes.AddRange(bytes);

                if (receivedResponseBytes.Count > 0)
                {
                    // The timestamp is refreshed only while the buffer starts with 255 or 240.
                    // Junk at the front therefore lets the 500 ms limit clear the buffer.
                    if ((receivedResponseBytes[0] == 255) || (receivedResponseBytes[0] == 240))
                    {
                        receiveBufferTimestamp = DateTime.Now;
                    }
                }

                // A 255 followed by 2 to 8 more bytes is handled as the drive's short packet, and
                // byte 1 is read as its firmware revision. This check runs before the full-packet
                // loop below.
                if ((receivedResponseBytes.Count >= 3) && (receivedResponseBytes.Count < 10) && (receivedResponseBytes[0] == 255))
                {
                    // The main timer is stopped and m_bStoppingTimer is set, so that timer-driven
                    // traffic stays off the port while setup commands are sent. Because this
                    // method runs through BeginInvoke, the sleeps below also hold the UI thread.
                    tmr_Main.Stop();
                    m_bStoppingTimer = true;
                    System.Threading.Thread.Sleep(700);

                    // The first SET 0XB0 0 is sent in every case, before the drive model is looked
                    // up. The lookup below may send a second command.
                    AppSettings.CurrentCommunicationWrapper.SendCommand("SET 0XB0 0");
                    System.Threading.Thread.Sleep(200);

                    // A revision byte of 5 or more sets IsLaterThan105A, and 6 or more also sets
                    // IsLaterThan106A. For example, 5 sets only the first flag and 6 sets both.
                    AppSettings.IsLaterThan105A = receivedResponseBytes[1] >= 5;
                    AppSettings.IsLaterThan106A = receivedResponseBytes[1] >= 6;

                    // The model is looked up by company text and AppState.DriveModelNo. The MW
                    // company uses its own lookup method, and any errorMessage the lookup returns
                    // is ignored here.
                    DriveModels driveModels = new DriveModels();
                    string errorMessage = string.Empty;
                    DriveModelsInfo driveModelsInfo = null;
                    if (AppSettings.Company == AppEnum.CompanyFlag.MW)
                        driveModelsInfo = driveModels.GetDriveModelsInfoForMW(ELLATRO.ControlHelper.EnumDescription.GetFieldText(AppSettings.Company), AppState.DriveModelNo, 0, ref errorMessage);
                    else
                        driveModelsInfo = driveModels.GetDriveModelsInfo(ELLATRO.ControlHelper.EnumDescription.GetFieldText(AppSettings.Company), AppState.DriveModelNo, 0, ref errorMessage);

                    // If no model information is found, the drive is handled as a non-CANopen
                    // drive.
                    if (driveModelsInfo != null)
                    {
                        // A CANopen model gets 0xB0 set to 1, then 0xB1 saved as 500 with SETSAVE.
                        // Every other model gets SET 0XB0 0 again.
                        if (driveModelsInfo.IsCANopen_YN)
                        {
                            AppSettings.CurrentCommunicationWrapper.SendCommand("SET 0xB0 1");
                            System.Threading.Thread.Sleep(100);
                            AppSettings.CurrentCommunicationWrapper.SendCommand("SETSAVE 0xB1 500");
                            System.Threading.Thread.Sleep(150);
                        }
                        else
                        {
                            AppSettings.CurrentCommunicationWrapper.SendCommand("SET 0XB0 0");
                            System.Threading.Thread.Sleep(200);
                        }
                    }
                    else
                    {
                        AppSettings.CurrentCommunicationWrapper.SendCommand("SET 0XB0 0");
                        System.Threading.Thread.Sleep(200);
                    }

                    // powerUpPacketHandled records that the drive answered, and
                    // driveFoundByReconnect is cleared, so later timer ticks treat this drive as
                    // newly found.
                    powerUpPacketHandled = true;
                    driveFoundByReconnect = false;
                    // The port's input buffer, the gathered bytes and the caller's list are all
                    // emptied. Replies to the setup commands are therefore not parsed as another
                    // packet.
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    receivedResponseBytes.Clear();
                    // This clears the list passed in by the event, which the wrapper created, and
                    // not a copy.
                    bytes.Clear();
                    // The timer is restarted and left with a 400 ms interval.
                    tmr_Main.Interval = 100;
                    tmr_Main.Start();
                    tmr_Main.Interval = 400;
                }

                // The loop handles at most one full packet per call, because a handled packet ends
                // with the buffer cleared. Bytes that fail the checks are dropped one at a time.
                while (receivedResponseBytes.Count >= 10)
                {
                    // Leading bytes other than 255 or 240 are dropped, so the buffer always starts
                    // at a possible packet header.
                    if ((receivedResponseBytes[0] != 255) && (receivedResponseBytes[0] != 240))
                    {
                        receivedResponseBytes.RemoveAt(0);
                        continue;
                    }

                    // The 12-byte form is checked first and then the 10-byte form, so a short
                    // packet with more bytes behind it is accepted too. If neither checksum matches
                    // with fewer than 12 bytes, the loop stops and keeps the bytes, so that later
                    // reads can complete the packet; with 12 or more the packet is bad and its
                    // header byte is dropped as leading bytes are.
                    if (!SetResponse() && !SetResponse(true))
                    {
                        if (receivedResponseBytes.Count < 12)
                        {
                            break;
                        }
                        receivedResponseBytes.RemoveAt(0);
                        continue;
                    }

                    // A checked packet leads to the same setup steps as the short packet above,
                    // except that the firmware revision comes from byte 4.
                    tmr_Main.Stop();
                    m_bStoppingTimer = true;
                    System.Threading.Thread.Sleep(700);

                    AppSettings.CurrentCommunicationWrapper.SendCommand("SET 0XB0 0");
                    System.Threading.Thread.Sleep(200);

                    // For example, a byte 4 of 5 sets IsLaterThan105A and clears IsLaterThan106A.
                    AppSettings.IsLaterThan105A = receivedResponseBytes[4] >= 5;
                    AppSettings.IsLaterThan106A = receivedResponseBytes[4] >= 6;

                    DriveModels driveModels = new DriveModels();
                    string errorMessage = string.Empty;
                    DriveModelsInfo driveModelsInfo = null;
                    if (AppSettings.Company == AppEnum.CompanyFlag.MW)
                        driveModelsInfo = driveModels.GetDriveModelsInfoForMW(ELLATRO.ControlHelper.EnumDescription.GetFieldText(AppSettings.Company), AppState.DriveModelNo, 0, ref errorMessage);
                    else
                        driveModelsInfo = driveModels.GetDriveModelsInfo(ELLATRO.ControlHelper.EnumDescription.GetFieldText(AppSettings.Company), AppState.DriveModelNo, 0, ref errorMessage);

                    if (driveModelsInfo != null)
                    {
                        if (driveModelsInfo.IsCANopen_YN)
                        {
                            AppSettings.CurrentCommunicationWrapper.SendCommand("SET 0xB0 1");
                            System.Threading.Thread.Sleep(100);
                            AppSettings.CurrentCommunicationWrapper.SendCommand("SETSAVE 0xB1 500");
                            System.Threading.Thread.Sleep(150);
                        }
                        else
                        {
                            AppSettings.CurrentCommunicationWrapper.SendCommand("SET 0XB0 0");
                            System.Threading.Thread.Sleep(200);
                        }
                    }
                    else
                    {
                        AppSettings.CurrentCommunicationWrapper.SendCommand("SET 0XB0 0");
                        System.Threading.Thread.Sleep(200);
                    }

                    // After this, receivedResponseBytes is empty, so the loop condition fails and
                    // the method returns.
                    powerUpPacketHandled = true;
                    driveFoundByReconnect = false;
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    receivedResponseBytes.Clear();
                    bytes.Clear();
                    tmr_Main.Interval = 100;
                    tmr_Main.Start();
                    tmr_Main.Interval = 400;

                    // Clearing the buffer again ends the while loop after the first handled
                    // packet, even though the buffer was already cleared above.
                    receivedResponseBytes.Clear();
                }
            }
        }

        /// <summary>
        /// Starts or stops the main timer
        /// </summary>
        /// <param name="enable">true to start the timer, false to stop it</param>
        public void SetTimerEnable(bool enable)
        {
            // Other code uses this to pause and resume the polling timer, for example around long
            // operations.
            if (enable == true)
            {
                tmr_Main.Start();
            }
            else
            {
                tmr_Main.Stop();
            }
        }

        /// <summary>
        /// void openPort
        /// </summary>
        public void OpenPort()
        {
            // Calls made while the form is loading, or while controls are being filled from code,
            // are ignored, so that setting the port controls does not open a connection.
            if (fillingControlsFromCode == true || isFormLoading == true)
            {
                return;
            }

            string cTitle = AppSettings.GlobalLanguageHelper.GetMessage(ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.Error.ToString());
            uc_CommunicationSettingsMSeries.SerialPortListEnable = false;

            // The form is reset to its not-connected state before the port changes; the shown
            // helper calls InitControl.
            nn0ejh7fx1();

            // The connection and sync flags are cleared, and the timer is stopped, before the port
            // is closed. The timer is restarted in the finally block whatever happens.
            AppState.DriveIsConnected = false;
            AppSettings.DataSyn = false;
            tmr_Main.Stop();
            try
            {
                // Any open connection is closed before a new one is opened, and old error text is
                // cleared, so a failed open shows only its own error.
                if (AppSettings.CurrentCommunicationWrapper != null)
                {
                    if (AppSettings.CurrentCommunicationWrapper.IsOpen)
                    {
                        AppSettings.CurrentCommunicationWrapper.Close();
                    }

                    AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                }

                // With no communication type selected, the extra controls are hidden and no port
                // is opened. The finally block still restarts the timer.
                if (uc_CommunicationSettingsMSeries.CommunicationType == UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.None)
                {
                    j3FWlUBbLY.Visible = false;
                    OXrhly1KuD.Visible = false;
                    OXrhly1KuD.Visible = false;
                    j3FWlUBbLY.Visible = false;
                    OXrhly1KuD.Visible = false;
                    wu5hk5qEFt.Visible = false;
                }
                else
                {
                    // On a serial link the RS485 checkbox is shown, and its state decides whether
                    // the RS485 address field is visible.
                    if (uc_CommunicationSettingsMSeries.CommunicationType == UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.SerialPort)
                    {
                        j3FWlUBbLY.Visible = false;
                        OXrhly1KuD.Visible = false;
                        OXrhly1KuD.Visible = false;
                        ckcPWCxY18.Visible = true;
                        j3FWlUBbLY.Visible = false;
                        OXrhly1KuD.Visible = false;
                        wu5hk5qEFt.Visible = false;

                        uc_CommunicationSettingsMSeries.RS485AddressVisible = ckcPWCxY18.Checked;
                        // A new SCLWrapper is created only when the connection type changes. A
                        // wrapper of the same type is reused with its existing handler.
                        if (AppSettings.CurrentCommunicationWrapper.CommunicationType != ELLATRO.Comm.Core.EnumCommunicationType.SerialPort)
                        {
                            AppSettings.CurrentCommunicationWrapper = new ELLATRO.Comm.SCL.SCLWrapper(ELLATRO.Comm.Core.EnumCommunicationType.SerialPort);
                            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                            // Removing the handler before adding it keeps exactly one subscription
                            // to this form's handler.
                            AppSettings.CurrentCommunicationWrapper.OnDataReceived -= new ELLATRO.Comm.Core.DataEventHandler(AppSettings_CurrentCommunicationWrapper_OnDataReceived);
                            AppSettings.CurrentCommunicationWrapper.OnDataReceived += new ELLATRO.Comm.Core.DataEventHandler(AppSettings_CurrentCommunicationWrapper_OnDataReceived);
                        }

                        AppSettings.CurrentCommunicationWrapper.Address = uc_CommunicationSettingsMSeries.PortName;
                        // The serial baud rate is fixed at 9600, whatever the settings control
                        // shows.
                        AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;
                        AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
                        AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                        AppSettings.CurrentCommunicationWrapper.Open();

                        // A default drive model is chosen only when a model is already selected
                        // and the configuration was not opened from a saved file. The numbers
                        // passed depend on the product flag and the company.
                        if (AppSettings.CurrentSelectedDriveModelInfo != null)
                        {
                            if (!AppState.OpenConfigFromSavedFile)
                            {
                                if (AppSettings.ReleaseForSTFProduct)
                                {
                                    SetDriveModelNo(179, 8, true);
                                }
                                else
                                {
                                    if (AppSettings.Company == AppEnum.CompanyFlag.MW)
                                        SetDriveModelNo(153, 3, true);
                                    else
                                        SetDriveModelNo(104, 1, true);
                                }
                            }
                        }
                    }
                    else if (uc_CommunicationSettingsMSeries.CommunicationType == UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet)
                    {
                        j3FWlUBbLY.Visible = true;
                        OXrhly1KuD.Visible = true;
                        OXrhly1KuD.Visible = true;
                        ckcPWCxY18.Visible = false;
                        j3FWlUBbLY.Visible = true;
                        OXrhly1KuD.Visible = true;
                        wu5hk5qEFt.Visible = true;

                        // For Ethernet the address is the IP address, and the RS485 address is
                        // cleared because it does not apply.
                        if (AppSettings.CurrentCommunicationWrapper.CommunicationType != ELLATRO.Comm.Core.EnumCommunicationType.UDP)
                        {
                            AppSettings.CurrentCommunicationWrapper = new ELLATRO.Comm.SCL.SCLWrapper(ELLATRO.Comm.Core.EnumCommunicationType.UDP);
                            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                            AppSettings.CurrentCommunicationWrapper.OnDataReceived -= new ELLATRO.Comm.Core.DataEventHandler(AppSettings_CurrentCommunicationWrapper_OnDataReceived);
                            AppSettings.CurrentCommunicationWrapper.OnDataReceived += new ELLATRO.Comm.Core.DataEventHandler(AppSettings_CurrentCommunicationWrapper_OnDataReceived);
                        }

                        // The RS485 address is cleared before Open, so a value left from a serial
                        // connection is not used over UDP.
                        AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
                        AppSettings.CurrentCommunicationWrapper.Address = uc_CommunicationSettingsMSeries.IPAddress;
                        AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                        AppSettings.CurrentCommunicationWrapper.Open();
                        // Over Ethernet the default model is reset only when the selected model
                        // does not support Ethernet.
                        if (AppSettings.CurrentSelectedDriveModelInfo != null
                            && AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN == false)
                        {
                            if (!AppState.OpenConfigFromSavedFile)
                            {
                                if (AppSettings.ReleaseForSTFProduct)
                                {
                                    SetDriveModelNo(179, 16, true);
                                }
                                else
                                {
                                    SetDriveModelNo(104, 17, true);
                                }
                            }
                        }
                    }
                    else if (uc_CommunicationSettingsMSeries.CommunicationType == UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.USB)
                    {
                        j3FWlUBbLY.Visible = false;
                        OXrhly1KuD.Visible = false;
                        OXrhly1KuD.Visible = false;
                        ckcPWCxY18.Visible = false;
                        j3FWlUBbLY.Visible = false;
                        OXrhly1KuD.Visible = false;
                        wu5hk5qEFt.Visible = false;

                        // For USB a new wrapper is created when the type changes, and the handler
                        // is added once to that new object.
                        if (AppSettings.CurrentCommunicationWrapper.CommunicationType != ELLATRO.Comm.Core.EnumCommunicationType.USB)
                        {
                            AppSettings.CurrentCommunicationWrapper = new ELLATRO.Comm.SCL.SCLWrapper(ELLATRO.Comm.Core.EnumCommunicationType.USB);
                            AppSettings.CurrentCommunicationWrapper.ReturnEmptyWhenCheckSumError = true;
                            // The handler is attached to the new USB wrapper, but
                            // dataReceivedFromEachDrive parses serial data only.
                            AppSettings.CurrentCommunicationWrapper.OnDataReceived += new ELLATRO.Comm.Core.DataEventHandler(AppSettings_CurrentCommunicationWrapper_OnDataReceived);
                        }

                        // USBAutoConnect is set, and the path, baud rate and RS485 address are
                        // copied from the settings control before any open attempt.
                        AppSettings.CurrentCommunicationWrapper.USBAutoConnect = true;
                        AppSettings.CurrentCommunicationWrapper.Address = uc_CommunicationSettingsMSeries.USBPath;
                        AppSettings.CurrentCommunicationWrapper.BaudRate = 9600;
                        AppSettings.CurrentCommunicationWrapper.RS485Address = uc_CommunicationSettingsMSeries.RS485Address;
                        AppSettings.CurrentCommunicationWrapper.ClearErrorMessage();
                        // The port is opened only when a USB path is set. With an empty path the
                        // wrapper is configured but not opened.
                        if (uc_CommunicationSettingsMSeries.USBPath.Length > 0)
                        {
                            bool bRes = AppSettings.CurrentCommunicationWrapper.Open(uc_CommunicationSettingsMSeries.USBPath);
                        }
                        if (AppSettings.CurrentSelectedDriveModelInfo != null)
                        {
                            if (!AppState.OpenConfigFromSavedFile)
                            {
                                if (AppSettings.ReleaseForSTFProduct)
                                {
                                    SetDriveModelNo(511, 31, true);
                                }
                                else
                                {
                                    if (AppSettings.Company == AppEnum.CompanyFlag.MW)
                                        SetDriveModelNo(502, 26, true);
                                    else
                                        SetDriveModelNo(502, 21, true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Any exception from closing, creating or opening a wrapper is shown with the
                // localized Error title, and the method carries on.
                System.Windows.Forms.MessageBox.Show(ee.Message, cTitle,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                // These steps always run: the port list is enabled again, the firmware revision
                // text is cleared, and the timer is restarted.
                uc_CommunicationSettingsMSeries.SerialPortListEnable = true;
                txt_FirmwareRev.Text = string.Empty;
                tmr_Main.Start();
            }

            // After a USB open that is not based on a saved configuration, the reconnect thread is
            // started to look for the drive.
            if (uc_CommunicationSettingsMSeries.CommunicationType != UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.None)
            {
                if (AppState.OpenConfigFromSavedFile == false)
                {
                    if (uc_CommunicationSettingsMSeries.CommunicationType == UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx.USB)
                    {
                        pDfeI7yINI();
                    }
                }
            }
        }

        /// <summary>
        /// Handles data received from the communication wrapper
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="response">List byte response</param>
        void AppSettings_CurrentCommunicationWrapper_OnDataReceived(object sender, List<byte> response)
        {
            // Data is ignored once the form is disposed, once a drive is connected, or when the
            // link is not a serial port. Reply packets are therefore parsed only during discovery.
            if (this.IsDisposed || AppState.DriveIsConnected
                || AppSettings.CurrentCommunicationWrapper.CommunicationType != ELLATRO.Comm.Core.EnumCommunicationType.SerialPort)
                return;

            // This short pause runs on the wrapper's calling thread before the data is passed to
            // the UI thread.
            System.Threading.Thread.Sleep(10);

            // Responses of 0 or 1 byte are dropped here and never reach the receive buffer.
            if (response.Count >= 2)
            {
                // BeginInvoke queues the parse on the UI thread without waiting, so the wrapper's
                // thread returns at once.
                this.BeginInvoke(new Action<List<byte>>(dataReceivedFromEachDrive), new object[] { response });
            }
        }

        /// <summary>
        /// Shows the form as not connected before the port is opened again.
        /// </summary>
        private void nn0ejh7fx1() => InitControl();

        /// <summary>
        /// Starts looking for the drive on the port just opened.
        /// </summary>
        private void pDfeI7yINI() => StartReconnectThread();

        #endregion
    }
}
