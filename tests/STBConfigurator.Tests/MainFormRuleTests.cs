/*
 * Checks the rules that the main window's jobs rest on: which model a reported part number gives,
 * which uploaded values are kept, how the status lamps follow alarm and status codes, how received
 * frames are validated and buffered, and how a Q segment is trimmed on download. Private members
 * of MainForm and StatusList are reached through reflection and used on the UI thread through
 * main.Ui. The connection wrapper, the receive buffer and other form fields that a test changes
 * are put back in finally blocks, since every test in the collection uses the same form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using ELLATRO.QProgramPlatform;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.WinControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules, branches and error paths program 2's jobs rest on, against the drive stand-in.
    /// </summary>
    [Collection("Drive")]
    public class MainFormRuleTests
    {
        /// <summary>
        /// Binding flags for the private instance fields and methods these tests reach.
        /// </summary>
        private const BindingFlags Fields = BindingFlags.NonPublic | BindingFlags.Instance;

        private readonly MainWindow main;

        public MainFormRuleTests(MainWindow main)
        {
            this.main = main;
            this.main.ResetAnswers();
        }

        /// <summary>The colour of the lamp of enum value <paramref name="value"/> in <paramref name="list"/>.</summary>
        private Color Lamp(StatusList list, int value)
        {
            return this.main.Ui(() =>
            {
                int index = ((List<int>)typeof(StatusList).GetField("values", Fields).GetValue(list)).IndexOf(value);
                object lamp = ((IList)typeof(StatusList).GetField("lamps", Fields).GetValue(list))[index];
                return (Color)lamp.GetType().GetProperty("LampColor").GetValue(lamp, null);
            });
        }

        [Fact]
        public void TheModelComesFromThePartNumberTheDriveReports()
        {
            Assert.True(this.main.Connect());
            try
            {
                // Part number PM01179-H gives model STB179-R.
                this.main.Drive("MODEL=PM01179-H");
                Assert.Empty(this.main.Click("UploadFromDrive_Click"));
                Assert.Equal("STB179-R", AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX);

                // A part number that matches no model makes the upload drop the connection and
                // show only the NoDriveConnected message.
                this.main.Drive("MODEL=PM0117-P");
                List<string> dialogs = this.main.Click("UploadFromDrive_Click");
                Assert.False(AppState.DriveIsConnected);
                Assert.Equal(new List<string> { ELLATRO.Globalization.Language.GetMessage("NoDriveConnected") }, dialogs);
            }
            finally
            {
                // Restores PM01179-P, which the reconnect below maps to STB179-E.
                this.main.Drive("MODEL=PM01179-P");
            }

            Assert.True(this.main.Connect());
            Assert.Equal("STB179-E", AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX);
        }

        [Fact]
        public void AnUploadKeepsTheDefaultOfAValueTheDriveCannotGive()
        {
            Assert.True(this.main.Connect());
            try
            {
                // Values the drive cannot give as numbers leave the defaults of a new
                // OtherDataInfo in place, while the readable 1.25 is still taken.
                this.main.Drive("WR_MAX_CURRENT=<none>");
                this.main.Drive("WR_MAX_ACCEL=fast");
                this.main.Drive("WR_IDLE_CURRENT=1.25");
                Assert.Empty(this.main.Click("UploadFromDrive_Click"));
                Assert.Equal(new OtherDataInfo().MAX_CURRENT.Value, AppSettings.OtherDataInfo.MAX_CURRENT.Value);
                Assert.Equal(new OtherDataInfo().MAX_ACCEL.Value, AppSettings.OtherDataInfo.MAX_ACCEL.Value);
                Assert.Equal(1.25, AppSettings.OtherDataInfo.IDLE_CURRENT.Value);
            }
            finally
            {
                this.main.Drive("WR_MAX_CURRENT=5");
                this.main.Drive("WR_MAX_ACCEL=0");
                this.main.Drive("WR_IDLE_CURRENT=0");
            }
        }

        [Fact]
        public void TheMonitorShowsFaultsWarningsAndTheServoState()
        {
            Assert.True(this.main.Connect());
            try
            {
                // With AL0008 and SC0011, fault lamp 3 turns red, the servo reads as on and status
                // lamp 4 turns green, while warning lamp 2 stays silver. WaitFor allows up to 3000
                // ms for the monitor to pick up each change.
                this.main.Drive("AL0008");
                this.main.Drive("SC0011");
                Assert.True(this.main.WaitFor(() => this.Lamp(this.main.Form.uc_Faults, 3) == Color.Red && AppState.ServoIsOn, 3000));
                Assert.True(this.main.WaitFor(() => this.Lamp(this.main.Form.uc_DriveStatusList, 4) == Color.Green, 3000));
                Assert.Equal(Color.Silver, this.Lamp(this.main.Form.uc_Warnings, 2));

                // With AL0004 and SC0000, warning lamp 2 turns yellow and the servo reads as off,
                // while fault lamp 3 goes back to silver.
                this.main.Drive("AL0004");
                this.main.Drive("SC0000");
                Assert.True(this.main.WaitFor(() => this.Lamp(this.main.Form.uc_Warnings, 2) == Color.Yellow && !AppState.ServoIsOn, 3000));
                Assert.Equal(Color.Silver, this.Lamp(this.main.Form.uc_Faults, 3));
            }
            finally
            {
                // Clears the alarm and status codes so later tests start with no lamps lit.
                this.main.Drive("AL0000");
                this.main.Drive("SC0000");
            }
        }

        [Fact]
        public void AFrameIsCheckedAgainstItsOwnChecksumWhateverIsBufferedAfterIt()
        {
            // Ten frame bytes plus their two CRC bytes, followed by one extra byte that is the
            // complement of the last CRC byte. The last byte in the buffer therefore never equals
            // that CRC byte, so a check that read the CRC from the end of the buffer would fail.
            List<byte> frame = new List<byte> { 0xFF, 201, 1, 44, 0, 0, 0, 0, 0, 0 };
            frame.AddRange(ELLATRO.CRC.CRC16.CalculateCRC(frame.ToArray(), 0, 10));
            frame.Add((byte)~frame[11]);
            List<byte> buffer = this.main.Field<List<byte>>("receiveBuffer");
            Assert.True(this.main.Ui(() =>
            {
                buffer.AddRange(frame);
                bool valid = (bool)typeof(MainForm).GetMethod("CheckReceivedBuffer", Fields).Invoke(this.main.Form, new object[] { false });
                // The buffer is cleared before returning so the next test starts with it empty.
                buffer.Clear();
                return valid;
            }));
        }

        [Fact]
        public void AFrameThatFailsItsChecksumLeavesTheReceiveBuffer()
        {
            List<byte> buffer = this.main.Field<List<byte>>("receiveBuffer");
            SCLWrapper link = AppSettings.CurrentCommunicationWrapper;
            int left = this.main.Ui(() =>
            {
                // The handler runs with a serial-port wrapper as the current connection, and the
                // real wrapper is put back in finally.
                AppSettings.CurrentCommunicationWrapper = new SCLWrapper(EnumCommunicationType.SerialPort);
                try
                {
                    // Twelve bytes whose last two are not a CRC of the first ten. After handling,
                    // fewer than 10 bytes remain, so the failed frame does not stay in the buffer.
                    typeof(MainForm).GetMethod("DisplayResponseDataHandler", Fields).Invoke(this.main.Form, new object[] { new List<byte> { 0xFF, 201, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 } });
                    return buffer.Count;
                }
                finally
                {
                    AppSettings.CurrentCommunicationWrapper = link;
                    buffer.Clear();
                }
            });
            Assert.True(left < 10);
        }

        [Fact]
        public void AShortFrameWithMoreBytesBufferedAfterItIsAccepted()
        {
            // Eight frame bytes plus their CRC make 10 bytes, and 2 unrelated bytes follow, giving
            // 12 in all. The handler must take the frame and leave the buffer empty.
            List<byte> frame = new List<byte> { 0xFF, 201, 1, 44, 0, 0, 0, 0 };
            frame.AddRange(ELLATRO.CRC.CRC16.CalculateCRC(frame.ToArray(), 0, 8));
            frame.AddRange(new byte[] { 1, 2 });
            string[] kept = { "driveModelNumber", "driveSubModelNumber", "powerUpFrameReceived", "reconnectDriveFound" };
            List<byte> buffer = this.main.Field<List<byte>>("receiveBuffer");
            SCLWrapper link = AppSettings.CurrentCommunicationWrapper;
            int left = this.main.Ui(() =>
            {
                // Accepting the frame may change these form fields, so their values are saved
                // first and written back in finally.
                object[] values = Array.ConvertAll(kept, name => typeof(MainForm).GetField(name, Fields).GetValue(this.main.Form));
                AppSettings.CurrentCommunicationWrapper = new SCLWrapper(EnumCommunicationType.SerialPort);
                try
                {
                    typeof(MainForm).GetMethod("DisplayResponseDataHandler", Fields).Invoke(this.main.Form, new object[] { frame });
                    return buffer.Count;
                }
                finally
                {
                    AppSettings.CurrentCommunicationWrapper = link;
                    for (int index = 0; index < kept.Length; index++)
                    {
                        typeof(MainForm).GetField(kept[index], Fields).SetValue(this.main.Form, values[index]);
                    }

                    buffer.Clear();
                }
            });
            Assert.Equal(0, left);
        }

        [Fact]
        public void AQSegmentIsSentWithoutCommentsUpToItsFirstBlankLine()
        {
            Assert.True(this.main.Connect());
            QProgramEditor editor = this.main.Form.uc_QProgramEditor;
            string message = string.Empty;
            this.main.Ui(() =>
            {
                // Segment 2 has a trailing comment and a blank line before SK, and segment 3
                // starts with SK.
                editor.SetCommandList(2, new List<string> { "VE5 'slow", "FL2000", string.Empty, "SK" });
                editor.SetCommandList(3, new List<string> { "SK", "FL10" });
            });
            Assert.Empty(this.main.Click("DownloadQProgram_Click"));
            this.main.Ui(() =>
            {
                editor.SetCommandList(2, new List<string>());
                editor.SetCommandList(3, new List<string> { "XX" });
            });
            // After the upload, segment 2 holds only VE5 and FL2000, with the comment removed and
            // nothing after the blank line, and segment 3 is empty.
            Assert.Empty(this.main.Click("UploadQProgram_Click"));
            Assert.Equal(new List<string> { "VE5", "FL2000" }, this.main.Ui(() => editor.GetCommandList(2, ref message)));
            Assert.Empty(this.main.Ui(() => editor.GetCommandList(3, ref message)));
            // Downloads an empty segment 2 so the drive does not keep these lines for later tests.
            this.main.Ui(() => editor.SetCommandList(2, new List<string>()));
            this.main.Click("DownloadQProgram_Click");
        }
    }
}
