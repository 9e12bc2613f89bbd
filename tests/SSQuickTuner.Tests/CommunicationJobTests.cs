/*
 * xUnit tests that drive the main form through the shared MainWindow fixture and check what
 * reaches AppSettings and the drive. Each test first registers handlers with OnDialog that act
 * inside a dialog and return its result. It then fires a form event handler by name with Click.
 * Click returns the titles of the dialogs and messages shown, in order, which the test compares.
 * Tests that switch to another drive put the window back on its usual connection in a finally
 * block, so later tests in the collection start from the same drive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using IPAddressEditor;
using Xunit;
using CommunicationSettingsLite = ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite;
using DownloadUtility = ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader.DownloadUtility;
using FirmwareDownloaderForm = ELLATRO.SSQuickTuner.AppMain.FirmwareDownloaderForm;
using FirmwareInfo = ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader.FirmwareInfo;
using IFirmwareDownloader = ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader.IFirmwareDownloader;

namespace Tests
{
    /// <summary>
    /// Program 1's communication jobs through the main window against the drive stand-in: Modbus
    /// settings, drive discovery, the drive's IP table and the firmware upgrade.
    /// </summary>
    [Collection("Drive")]
    public class CommunicationJobTests
    {
        /// <summary>The drive's own UDP port, where discovery and the USB link look for it.</summary>
        private const int DrivePort = 7775;

        /// <summary>
        /// Static because xUnit builds a new instance of the class for every test; the lock and the
        /// flag make the drive on DrivePort start at most once per test run.
        /// </summary>
        private static readonly object Gate = new object();
        private static bool drivePortStarted;

        private readonly MainWindow window;

        /// <summary>
        /// The window arrives from the "Drive" collection; ResetAnswers runs before every test so
        /// dialog handlers and answers left by an earlier test do not answer this one's dialogs.
        /// </summary>
        public CommunicationJobTests(MainWindow window)
        {
            this.window = window;
            this.window.ResetAnswers();
        }

        [Fact]
        public void ModbusSettingsOkGoIntoTheMainWindow()
        {
            Assert.True(this.window.Connect());
            // Sets the dialog's values and presses OK; returning the dialog's own DialogResult
            // lets the form react as if a user had closed it.
            this.window.OnDialog<ModbusSetting>(dialog =>
            {
                ControlModeModbus modbus = MainWindow.Get<ControlModeModbus>(dialog, "myModbus");
                modbus.TransmitDelay = 7;
                modbus.RS485Address = "3";
                MainWindow.Call(dialog, "btn_OK_Click");
                return dialog.DialogResult;
            });

            // Only the Modbus dialog may appear, and the values typed into it must then be read
            // back from the window's "qVUWfjF3s4" settings field on the UI thread.
            Assert.Equal(new[] { "ModbusSetting" }, this.window.Click("btnCommunicationSettingsMSeries_Click"));
            ControlModeSCL settings = this.window.Field<ControlModeSCL>("qVUWfjF3s4");
            Assert.Equal(7, this.window.Ui(() => settings.TransmitDelay));
            Assert.Equal("3", this.window.Ui(() => settings.RS485Address));
        }

        [Fact]
        public void ModbusSettingsCancelledChangeNothing()
        {
            Assert.True(this.window.Connect());
            ControlModeSCL settings = this.window.Field<ControlModeSCL>("qVUWfjF3s4");
            // Read before the dialog opens, so the handler can type a different value (delay + 1)
            // and the assertion can prove Cancel discarded it.
            int delay = this.window.Ui(() => settings.TransmitDelay);
            this.window.OnDialog<ModbusSetting>(dialog =>
            {
                MainWindow.Get<ControlModeModbus>(dialog, "myModbus").TransmitDelay = delay + 1;
                MainWindow.Call(dialog, "btn_Cancel_Click");
                return dialog.DialogResult;
            });

            this.window.Click("btnCommunicationSettingsMSeries_Click");
            Assert.Equal(delay, this.window.Ui(() => settings.TransmitDelay));
        }

        [Fact]
        public void FindDriveFindsTheDriveOnTheLoopbackNetworkAndConnectsToIt()
        {
            Assert.True(this.window.Connect());
            // Discovery looks for the drive on DrivePort, so a drive has to listen there besides
            // the one Connect used.
            StartDriveOnItsOwnPort();
            string found = string.Empty;
            this.window.OnDialog<NetworkInterfaceDialog>(ChooseLoopback);
            this.window.OnDialog<DriveDiscoveredForm>(dialog =>
            {
                found = dialog.DriveInformation;
                return DialogResult.Yes;
            });

            Assert.Equal(new[] { "NetworkInterfaceDialog", "DriveDiscoveredForm" }, this.window.Click("bt_FindDriver_Click"));
            // Only the start of the text is checked; the text begins with the IP, MAC and ID the
            // drive reports, and anything after them is ignored.
            Assert.StartsWith("IP=127.0.0.1; MAC=02:00:00:00:00:01; ID=256", found);
            Assert.Equal("127.0.0.1", AppSettings.CurrentCommunicationWrapper.Address);
            Assert.Equal("127.0.0.1", this.window.Ui(() => this.window.Form.uc_CommunicationSettingsMSeries.IPAddress));
            // Heartbeat must be back on once discovery ends and the found drive is connected.
            Assert.False(AppSettings.HeartBeatOff);
        }

        [Fact]
        public void FindDriveCancelledGoesBackToTheDriveItHad()
        {
            Assert.True(this.window.Connect());
            StartDriveOnItsOwnPort();
            this.window.OnDialog<NetworkInterfaceDialog>(ChooseLoopback);
            this.window.OnDialog<DriveDiscoveredForm>(dialog =>
            {
                // Cancels every open DriveDiscoveryForm as well as answering Cancel here, so the
                // search ends and the window has to fall back to its earlier link.
                foreach (Form form in Application.OpenForms)
                {
                    if (form is DriveDiscoveryForm)
                    {
                        MainWindow.Call(form, "OnButtonCancel_Click");
                    }
                }

                return DialogResult.Cancel;
            });

            this.window.Click("bt_FindDriver_Click");
            // The link address must be the one Connect set up before the search.
            Assert.Equal(this.window.Address, AppSettings.CurrentCommunicationWrapper.Address);
            Assert.False(AppSettings.HeartBeatOff);
        }

        [Fact]
        public void FindDriveScansTheNetworkOfAnAdapterWithAnOrdinaryMask()
        {
            Assert.True(this.window.Connect());
            StartDriveOnItsOwnPort();
            this.window.OnDialog<NetworkInterfaceDialog>(dialog =>
            {
                DialogResult result = ChooseLoopback(dialog);
                int chosen = MainWindow.Get<ComboBox>(dialog, "cboInterface").SelectedIndex;
                MainWindow.Get<List<KeyValuePair<string, string>>>(dialog, "hostAddresses")[chosen] = new KeyValuePair<string, string>("127.0.0.1", "255.255.255.0");
                return result;
            });
            this.window.OnDialog<DriveDiscoveredForm>(dialog => DialogResult.Yes);

            // Passing needs both dialogs to appear in order, i.e. the drive is still found with
            // the narrower mask.
            Assert.Equal(new[] { "NetworkInterfaceDialog", "DriveDiscoveredForm" }, this.window.Click("bt_FindDriver_Click"));
        }

        [Fact]
        public void FirmwareRevisionFlagsCompareTheRevisionAsTheDriveReportsIt()
        {
            try
            {
                // ConnectTo a drive reporting this revision string; the two flags must come out as
                // asserted from the revision as reported.
                Assert.True(this.window.ConnectTo(DriveStandIn.Start("MV=092J104A")));
                Assert.True(AppSettings.Is_SSDC_CAN_Equal_110v);
                Assert.False(AppSettings.Is_SSDC_EC_Than_110J);
            }
            finally
            {
                // Restores the usual drive whatever the assertions did.
                this.window.Connect();
            }
        }

        [Fact]
        public void UsbDriveIsFoundByTheReconnectThreadAndTheUploadQuestionIsKept()
        {
            // The reconnect thread finds the USB drive through DrivePort, so the shared drive must
            // be running.
            StartDriveOnItsOwnPort();
            bool asked = false;
            this.window.OnDialog<AskUploadWhenReconnectForm>(dialog =>
            {
                asked = true;
                // Unticking "show next time" and answering No must reach AppSettings as
                // ShowDialogWhenReconnect and AutomaticalUploadWhenReconnect both false.
                dialog.ShowDialogNextTime = false;
                MainWindow.Call(dialog, "btnNo_Click");
                return DialogResult.No;
            });
            try
            {
                this.window.Ui(() =>
                {
                    CommunicationSettingsLite settings = this.window.Form.uc_CommunicationSettingsMSeries;
                    // Steps PortIndex up from 0 until the selected entry is the USB one; runs on
                    // the UI thread because it changes controls.
                    for (int index = 0; settings.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.USB; index++)
                    {
                        settings.PortIndex = index;
                    }
                });
                this.window.Click("toolStripButtonComPort_Click");

                // WaitFor polls for up to 8000 ms, since the reconnect thread asks the upload
                // question on its own schedule.
                Assert.True(this.window.WaitFor(() => asked && !AppSettings.ShowDialogWhenReconnect, 8000));
                Assert.True(AppState.DriveIsConnected);
                Assert.False(AppSettings.AutomaticalUploadWhenReconnect);
            }
            finally
            {
                // Puts the question back on so the next test that reconnects sees it again.
                AppSettings.ShowDialogWhenReconnect = true;
            }
        }

        [Fact]
        public void UsbPathOfADeviceNotPresentLeavesNoUsbDeviceChosen()
        {
            CommunicationSettingsLite settings = this.window.Form.uc_CommunicationSettingsMSeries;
            string path = this.window.Ui(() => settings.USBPath);
            try
            {
                // Appending "#gone" gives a path no present device has; the setter must then leave
                // USBPath empty rather than keep the unknown path.
                this.window.Ui(() => settings.USBPath = path + "#gone");
                Assert.Equal(string.Empty, this.window.Ui(() => settings.USBPath));
            }
            finally
            {
                // Restores the chosen device for the tests that follow.
                this.window.Ui(() => settings.USBPath = path);
            }
        }

        [Fact]
        public void AShortPowerUpPacketBehindABadOneAndWithMoreBytesBehindItIsAccepted()
        {
            // Eight bytes plus their CRC16 make the valid packet.
            List<byte> packet = new List<byte> { 255, 201, 0, 0, 6, 0, 0, 0 };
            packet.AddRange(ELLATRO.CRC.CRC16.CalculateCRC(packet.ToArray(), 0, 8));
            // Twelve bytes in front start with the same two bytes as the packet but are not a
            // valid packet, and two bytes follow it; the buffer thus holds a bad packet, the good
            // one and a tail.
            packet.InsertRange(0, new byte[] { 255, 201, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9 });
            packet.AddRange(new byte[] { 1, 2 });
            // The main window's receive buffer; the handler works on this list, so its count after
            // the call shows what was left unconsumed.
            List<byte> buffer = this.window.Field<List<byte>>("receivedResponseBytes");
            SCLWrapper link = AppSettings.CurrentCommunicationWrapper;
            // Saved because the test swaps the link and the handler may set these flags; all are
            // restored in finally so nothing leaks into other tests.
            bool later105A = AppSettings.IsLaterThan105A, later106A = AppSettings.IsLaterThan106A;
            int left = this.window.Ui(() =>
            {
                // A serial link is put in place for the duration of the call, then swapped back.
                AppSettings.CurrentCommunicationWrapper = new SCLWrapper(EnumCommunicationType.SerialPort);
                try
                {
                    // Calls the private receive handler directly with the crafted bytes, on the UI
                    // thread as the form expects.
                    typeof(MainForm).GetMethod("dataReceivedFromEachDrive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this.window.Form, new object[] { packet });
                    // The count is taken when the return runs, before finally clears the buffer,
                    // so it is the handler's leftover and not the cleared list.
                    return buffer.Count;
                }
                finally
                {
                    AppSettings.CurrentCommunicationWrapper = link;
                    AppSettings.IsLaterThan105A = later105A;
                    AppSettings.IsLaterThan106A = later106A;
                    buffer.Clear();
                }
            });
            // Zero left means the handler consumed the bad prefix, the good packet and the
            // trailing two bytes.
            Assert.Equal(0, left);
        }

        [Fact]
        public void IPTableIsReadFromAndWrittenToTheDrive()
        {
            Assert.True(this.window.Connect());
            string server = string.Empty;
            this.window.OnDialog<IPTableForNoSwitchesForm>(dialog =>
            {
                // Reads the table from the drive into the dialog before editing it, then writes
                // the changed server address back.
                MainWindow.Call(dialog, "btn_Download_Click");
                server = MainWindow.Get<IPAddressControl>(dialog, "ip_Server").Text;
                MainWindow.Get<IPAddressControl>(dialog, "ip_Server").Text = "10.1.2.7";
                MainWindow.Call(dialog, "btn_Upload_Click");
                return DialogResult.OK;
            });

            List<string> dialogs = this.window.Click("toolStripMenuItem1_Click");
            Assert.Equal(2, dialogs.Count);
            Assert.Equal("IPTableForNoSwitchesForm", dialogs[0]);
            // The second entry is the success message the form shows after writing.
            Assert.Equal(AppSettings.GlobalLanguageHelper.GetMessage("IPTableDownloadSucceed"), dialogs[1]);
            // Reads the table again over a separate link; bytes 6 to 9 of the 68-byte answer must
            // now hold 10.1.2.7.
            Assert.Equal(new byte[] { 10, 1, 2, 7 }, new ArraySegment<byte>(ReadIPTable(this.window.Address, 0x17, 68), 6, 4));
        }

        [Fact]
        public void IPTableOfADriveWithAddressSwitchesIsWrittenWithItsRecoveryTime()
        {
            string address = ConnectToDriveWithAddressSwitches(this.window);
            // Saved to prove the dialog puts the link's timeout back after the longer write.
            uint timeOut = AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut;
            this.window.OnDialog<IPTableForm>(dialog =>
            {
                MainWindow.Call(dialog, "btnUploadFromDrive_Click");
                // Row 5 of the dialog is checked at offset 22 of the answer, which is 6 + 4 × 4,
                // four 4-byte addresses past the offset the other table test reads.
                MainWindow.Get<List<IPAddressControl>>(dialog, "ipAddressList")[5].Text = "10.0.0.5";
                MainWindow.Get<NumericUpDown>(dialog, "numIPRecovery").Value = 20;
                MainWindow.Call(dialog, "btnDownloadToDrive_Click");
                return DialogResult.OK;
            });

            List<string> dialogs = this.window.Click("toolStripMenuItem1_Click");
            Assert.Equal(new[] { "IPTableForm", AppSettings.GlobalLanguageHelper.GetMessage("IPTableDownloadSucceed") }, dialogs);
            Assert.Equal(new byte[] { 10, 0, 0, 5 }, new ArraySegment<byte>(ReadIPTable(address, 0x17, 68), 22, 4));
            // The recovery time comes back as byte 2 of the three-byte answer to 0x53.
            Assert.Equal(20, ReadIPTable(address, 0x53, 3)[2]);
            Assert.Equal(timeOut, AppSettings.CurrentCommunicationWrapper.ExecuteTimeOut);
        }

        [Fact]
        public void IPTableWithAnEmptyServerAddressIsNotWritten()
        {
            Assert.True(this.window.Connect());
            byte[] before = ReadIPTable(this.window.Address, 0x17, 68);
            this.window.OnDialog<IPTableForNoSwitchesForm>(dialog =>
            {
                MainWindow.Call(dialog, "btn_Download_Click");
                // An empty server address must be refused with a message naming position IP1, and
                // nothing must be written.
                MainWindow.Get<IPAddressControl>(dialog, "ip_Server").Text = string.Empty;
                MainWindow.Call(dialog, "btn_Upload_Click");
                return DialogResult.OK;
            });

            List<string> dialogs = this.window.Click("toolStripMenuItem1_Click");
            Assert.Equal(AppSettings.GlobalLanguageHelper.GetMessage("InvalidIPAddressAtPosition") + "IP1", dialogs[1]);
            // The table read before the dialog and after it must match byte for byte.
            Assert.Equal(before, ReadIPTable(this.window.Address, 0x17, 68));
        }

        [Fact]
        public void IPTableOfADriveWithUsbAndEthernetIsHeldForEveryAxis()
        {
            try
            {
                ConnectToDriveWithUsbAndEthernet(this.window);
                string address = "10.0.0." + (Axis.IP_ADDRESS_C.Value == "10.0.0.3" ? 4 : 3);
                List<bool> enabled = new List<bool>();
                this.window.OnDialog<IPTableForUSBDriveForm>(dialog =>
                {
                    List<IPAddressControl> rows = MainWindow.Get<List<IPAddressControl>>(dialog, "m_ListIpAddressControl");
                    // Records each row's Enabled state to check which rows the dialog lets the
                    // user edit.
                    rows.ForEach(row => enabled.Add(row.Enabled));
                    rows[2].Text = address;
                    // Chooses index 2 in the combo so the save must also store 2 as the CAN ID.
                    ComboBoxHelper.ShowDefaultValue(dialog.cmb_IPAddressIndex, ((int)AppEnum.IpAddressIndexEnum.Index2).ToString());
                    MainWindow.Call(dialog, "IPTableForUSBDriveForm_Save_Click");
                    return dialog.DialogResult;
                });

                Assert.Equal(new[] { "IPTableForUSBDriveForm" }, this.window.Click("toolStripMenuItem1_Click"));
                // Sixteen rows: the first and last disabled, the 14 between them enabled.
                Assert.Equal(new[] { false }.Concat(Enumerable.Repeat(true, 14)).Concat(new[] { false }), enabled);
                Assert.Equal(address, Axis.IP_ADDRESS_C.Value);
                // Saving writes the axis settings: row 2 into IP_ADDRESS_C and the chosen index
                // into CANID.
                Assert.Equal(2, Axis.CANID.Value);

                string shown = null;
                this.window.OnDialog<IPTableForUSBDriveForm>(dialog =>
                {
                    // Reopens the dialog to show the stored values come back; the row text and the
                    // index value are joined with a space.
                    shown = MainWindow.Get<List<IPAddressControl>>(dialog, "m_ListIpAddressControl")[2].Text + " " + ((ComboBoxItem)dialog.cmb_IPAddressIndex.SelectedItem).Value;
                    return DialogResult.Cancel;
                });
                this.window.Click("toolStripMenuItem1_Click");
                Assert.Equal(address + " 2", shown);
            }
            finally
            {
                this.window.Connect();
            }
        }

        [Fact]
        public void IPTableOfADriveWithUsbAndEthernetIsWrittenToTheDrive()
        {
            try
            {
                ConnectToDriveWithUsbAndEthernet(this.window);
                this.window.OnDialog<IPTableForUSBDriveForm>(dialog =>
                {
                    List<IPAddressControl> rows = MainWindow.Get<List<IPAddressControl>>(dialog, "m_ListIpAddressControl");
                    for (int i = 1; i < 15; i++)
                    {
                        rows[i].Text = "10.0.1." + i;
                    }

                    MainWindow.Get<Button>(dialog, "IPTableForUSBDriveForm_SDO_Write").PerformClick();
                    return DialogResult.Cancel;
                });

                Assert.Equal(new[] { "IPTableForUSBDriveForm" }, this.window.Click("toolStripMenuItem1_Click"));
                // Reads back over a link of its own, separate from the main window's.
                SCLWrapper link = new SCLWrapper(EnumCommunicationType.UDP) { ExecuteTimeOut = 300 };
                link.Open(DriveStandIn.Start("MV=0110179Q"));
                Assert.Equal("CANB=" + 0x0A000101, link.ExecuteSCLCommandWithResponse("CANB"));
                Assert.Equal("CANO=" + 0x0A00010E, link.ExecuteSCLCommandWithResponse("CANO"));
                link.Close();
            }
            finally
            {
                this.window.Connect();
            }
        }

        [Fact]
        public void FirmwareIsSentToTheDrive()
        {
            Assert.True(this.window.Connect());
            string file = Path.Combine(Path.GetTempPath(), "comm-firmware-V1.20.bin");
            // A 150-byte image of the low byte of i × 7, for example i = 37 gives 259, stored as
            // 3; sum adds the stored bytes.
            byte[] image = new byte[150];
            int sum = 0;
            for (int i = 0; i < image.Length; i++)
            {
                image[i] = (byte)(i * 7);
                sum += image[i];
            }

            File.WriteAllBytes(file, image);
            // Answers Yes to the download confirmation message box the form shows.
            this.window.MessageAnswer = DialogResult.Yes;
            string drive = string.Empty;
            this.window.OnDialog<FirmwareDownloaderForm>(dialog =>
            {
                // Records the model and firmware version the dialog shows for the connected drive.
                drive = MainWindow.Get<TextBox>(dialog, "textBoxModel").Text + " " + MainWindow.Get<TextBox>(dialog, "txt_cur_version").Text;
                List<FirmwareInfo> firmware = new List<FirmwareInfo>();
                string message = string.Empty;
                // Loads the temporary file and hands its firmware list to the dialog's downloader,
                // then starts the download and closes the dialog.
                DownloadUtility.LoadFirmwareFile(file, ref firmware, ref message);
                MainWindow.Get<IFirmwareDownloader>(dialog, "_fRimwareCommn").m_FirmwareInfoList = firmware;
                MainWindow.Call(dialog, "buttonDownload_Click");
                MainWindow.Call(dialog, "button1_Click");
                return DialogResult.OK;
            });

            List<string> dialogs = this.window.Click("updateFirmwareToolStripMenuItem_Click");
            Assert.Equal(new[] { "FirmwareDownloaderForm", AppSettings.GlobalLanguageHelper.GetMessage("DownloadFirmwareConfirm") }, dialogs);
            File.Delete(file);
            Assert.Equal("SS104-R DSP:1.10A", drive);
            // After the transfer the drive reports its checksum as the low 16 bits of the sum, as
            // four upper-case hex digits.
            Assert.Equal("FWEND=" + (sum & 0xFFFF).ToString("X4"), this.window.Drive("FWEND"));
            // The main link must be open again and the download flag cleared once the download
            // finishes.
            Assert.True(AppSettings.CurrentCommunicationWrapper.IsOpen);
            Assert.False(AppSettings.DownloadingFirmware_YN);
        }

        /// <summary>
        /// Starts a drive stand-in on the drive's own port of 127.0.0.1 unless one answers there.
        /// </summary>
        private static void StartDriveOnItsOwnPort()
        {
            // The flag is set before the probe, so a busy port also stops any later attempt to
            // start a drive.
            lock (Gate)
            {
                if (drivePortStarted)
                {
                    return;
                }

                drivePortStarted = true;
                try
                {
                    // Binding a UDP socket to the port and closing it tests that the port is free;
                    // a SocketException means something already listens there, so nothing is
                    // started.
                    new UdpClient(new IPEndPoint(IPAddress.Loopback, DrivePort)).Close();
                }
                catch (SocketException)
                {
                    return;
                }

                // Runs the drive's Main on a background thread so it never keeps the test process
                // alive; a SocketException from it is swallowed.
                Thread drive = new Thread(() =>
                {
                    try
                    {
                        global::Drive.Program.Main(new[] { "--port", DrivePort.ToString() });
                    }
                    catch (SocketException)
                    {
                    }
                });
                drive.IsBackground = true;
                drive.Start();
                // Gives the drive time to bind its port before the caller sends to it.
                Thread.Sleep(300);
            }
        }

        /// <summary>Chooses the loopback address (mask 255.0.0.0) in the network interface dialog.</summary>
        private static DialogResult ChooseLoopback(NetworkInterfaceDialog dialog)
        {
            ComboBox interfaces = MainWindow.Get<ComboBox>(dialog, "cboInterface");
            for (int index = 0; index < interfaces.Items.Count; index++)
            {
                if (interfaces.Items[index].ToString().StartsWith("127.0.0.1 "))
                {
                    interfaces.SelectedIndex = index;
                }
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// Connects the main window to a second stand-in that is model 104 sub-model 17 (identity
        /// letter 'Q': Ethernet, IP address switches, configurable recovery time); its address.
        /// </summary>
        private static string ConnectToDriveWithAddressSwitches(MainWindow window)
        {
            // The returned address lets the test read the table from this drive over a separate
            // link.
            string address = DriveStandIn.Start("MV=0110104Q");
            Assert.True(window.ConnectTo(address));
            Assert.True(AppSettings.CurrentSelectedDriveModelInfo.HaveIPAddressSwitches_YN);
            return address;
        }

        /// <summary>The settings of the first axis, which the IP table dialogs write.</summary>
        private static ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo Axis
        {
            // Reads the first entry of AxisInfoList each time, so it follows any rebuilt list.
            get { return AppSettings.AxisInfoList[0].OneAxisUIData; }
        }

        /// <summary>
        /// Connects the main window to a second stand-in that is the STF drive with both Ethernet
        /// and USB (model 179 sub-model 17, identity letter 'Q', series STF2).
        /// </summary>
        private static void ConnectToDriveWithUsbAndEthernet(MainWindow window)
        {
            Assert.True(window.ConnectTo(DriveStandIn.Start("MV=0110179Q")));
            Assert.True(AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN && AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN);
        }

        /// <summary>
        /// The answer of the drive at <paramref name="address"/> to the binary read command
        /// <paramref name="command"/> (0x17 the IP table, 0x53 the recovery time), read over a link
        /// of the test's own.
        /// </summary>
        private static byte[] ReadIPTable(string address, byte command, int length)
        {
            SCLWrapper link = new SCLWrapper(EnumCommunicationType.UDP) { ExecuteTimeOut = 300 };
            link.Open(address);
            List<byte> answer = new List<byte>();
            // Sends 0x00 and the command byte and waits for length bytes in the answer; the link
            // is closed right after.
            link.ExecuteCommand(new List<byte> { 0x00, command }, ReturnActionFunction.EthernetACLAction, length, ref answer);
            link.Close();
            return answer.ToArray();
        }
    }
}
