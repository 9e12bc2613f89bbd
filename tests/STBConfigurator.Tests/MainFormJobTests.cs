/*
 * Runs each job of the main window by calling the handler a click would run through the shared
 * MainWindow fixture, then checks form fields, AppSettings and the replies main.Drive returns.
 * OnDialog sets the answer a modal form will get before Click opens it, and Click returns the
 * names of the dialogs that were shown, so an empty list means the job ran without any prompt.
 * Tests in the Drive collection share one fixture, so a test that writes drive values with
 * main.Drive puts them back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.QProgramPlatform;
using ELLATRO.STBConfigurator.AppMain;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.WinControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Program 2's jobs, each through the handler a click calls, against the drive
    /// stand-in. The configuration file has no test: its XML skeleton and element names are
    /// hidden strings.
    /// </summary>
    [Collection("Drive")]
    public class MainFormJobTests
    {
        private readonly MainWindow main;

        public MainFormJobTests(MainWindow main)
        {
            this.main = main;
            // ResetAnswers runs before every test, so a MessageAnswer or dialog handler set by an
            // earlier test in the collection does not answer this test's prompts.
            this.main.ResetAnswers();
        }

        /// <summary>
        /// An upload puts the drive's MAX_CURRENT into this box, and a download sends the box's
        /// value back. UploadsFromAndDownloadsToTheDrive checks both directions.
        /// </summary>
        private MyNumericUpDown RunningCurrent
        {
            get { return this.main.Field<MyNumericUpDown>("B03qq9oqdG"); }
        }

        /// <summary>
        /// Registers a handler that picks row 0 of the motor list and confirms it, then opens the
        /// selector and asserts that only MotorEditorForm was shown. The download tests call this
        /// before DownloadToDrive_Click.
        /// </summary>
        private void ChooseTheFirstMotor()
        {
            this.main.OnDialog<MotorEditorForm>(dialog =>
            {
                MainWindow.Get<ComboBox>(dialog, "cmbMotor").SelectedIndex = 0;
                // PerformClick runs the form's own OK handler, so the choice is applied. Returning
                // OK then gives the modal call its result.
                MainWindow.Get<Button>(dialog, "btnOK").PerformClick();
                return DialogResult.OK;
            });
            Assert.Equal(new List<string> { "MotorEditorForm" }, this.main.Click("OnBtnMotorSelectClick"));
        }

        [Fact]
        public void StartShowsTheMainWindowAfterTheSplash()
        {
            // No dialog appeared during start-up. The window is visible, the splash form has been
            // disposed, and a drive model is already shown.
            Assert.Empty(this.main.StartDialogs);
            Assert.True(this.main.Ui(() => this.main.Form.Visible));
            Assert.True(this.main.Field<Form>("splashForm").IsDisposed);
            Assert.NotEqual(string.Empty, this.main.Ui(() => this.main.Field<TextBox>("txt_DriveModel").Text));
        }

        [Fact]
        public void ConnectsOverEthernetAndWritesTheIPTable()
        {
            Assert.True(this.main.Connect());
            // The live connection uses the fixture's address, and the connected drive reports part
            // number STB179-E.
            Assert.Equal(this.main.Address, AppSettings.CurrentCommunicationWrapper.Address);
            Assert.Equal("STB179-E", AppSettings.CurrentConnectedDriveModelInfo.PartNumber_TX);
            Assert.Equal(@"P\M01", this.main.Ui(() => this.main.Field<TextBox>("txt_FirmwareRev").Text));
            // All four of these tool strip items must become enabled once a drive is connected.
            foreach (string button in new[] { "f2t7LHnmCL", "TYT7ZaAj1D", "PtOhfpbEVm", "JQOhxjyU4L" })
            {
                Assert.True(this.main.Ui(() => this.main.Field<ToolStripItem>(button).Enabled), button);
            }

            // The dialog runs modally inside Click, so the value read back is captured in this
            // local and asserted after Click returns.
            string readBack = null;
            this.main.OnDialog<IPTableForm>(dialog =>
            {
                List<IPAddressEditor.IPAddressControl> rows = MainWindow.Get<List<IPAddressEditor.IPAddressControl>>(dialog, "m_IPAddressList");
                MainWindow.Call(dialog, "buttonReadIPTable_Click");
                rows[1].Text = "10.0.0.7";
                MainWindow.Call(dialog, "buttonDownloadIPTable_Click");
                rows[1].Text = "1.1.1.1";
                MainWindow.Call(dialog, "buttonReadIPTable_Click");
                readBack = rows[1].Text;
                rows[1].Text = "0.0.0.0";
                MainWindow.Call(dialog, "buttonDownloadIPTable_Click");
                return DialogResult.Cancel;
            });
            this.main.Click("iPTableToolStripMenuItem_Click");
            Assert.Equal("10.0.0.7", readBack);
        }

        [Fact]
        public void ChoosesTheDriveModelAndTheMotor()
        {
            this.main.OnDialog<DriveSelectForm>(dialog =>
            {
                // The handler sets the choice directly and returns OK, as if the user had picked
                // it.
                dialog.DriveModel = "STB176-E";
                return DialogResult.OK;
            });
            Assert.Equal(new List<string> { "DriveSelectForm" }, this.main.Click("btn_SelectDriveModel_Click"));
            // The text box shows the chosen model with its link type in brackets.
            Assert.Equal("STB176-E (Ethernet)", this.main.Ui(() => this.main.Field<TextBox>("txt_DriveModel").Text));

            this.ChooseTheFirstMotor();
            // The motor box shows the PartNumber_TX of the first row of the supported motor table,
            // which is the row ChooseTheFirstMotor picked.
            Assert.Equal(AppSettings.SupportMotorList.Rows[0]["PartNumber_TX"], this.main.Ui(() => this.main.Field<TextBox>("NZb7aMbOWt").Text));

            Assert.True(this.main.Connect());
            // Connecting replaces the manual choice of STB176-E with the model the drive reports.
            Assert.Equal("STB179-E", AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX);
        }

        [Fact]
        public void UploadsFromAndDownloadsToTheDrive()
        {
            Assert.True(this.main.Connect());
            try
            {
                // Sets the drive's MAX_CURRENT to 2.5. The following upload must carry that value
                // into both OtherDataInfo and the running current box.
                this.main.Drive("WR_MAX_CURRENT=2.5");
                Assert.Empty(this.main.Click("UploadFromDrive_Click"));
                Assert.Equal(2.5, AppSettings.OtherDataInfo.MAX_CURRENT.Value);
                Assert.Equal(2.5, this.main.Ui(() => this.RunningCurrent.Value));

                this.ChooseTheFirstMotor();
                this.main.Ui(() => this.RunningCurrent.Value = 3.5);
                // After 3.5 is downloaded, the drive reports RD_MAX_CURRENT=3.5. A second upload
                // and download round, and then a load from the drive, must all finish without a
                // dialog.
                Assert.Empty(this.main.Click("DownloadToDrive_Click"));
                Assert.Equal("RD_MAX_CURRENT=3.5", this.main.Drive("RD_MAX_CURRENT"));
                Assert.Empty(this.main.Click("UploadFromDrive_Click"));
                Assert.Empty(this.main.Click("DownloadToDrive_Click"));
                Assert.Empty(this.main.Click("OnLoadFromDriveClick"));
                Assert.True(this.main.Ui(() => this.main.Field<ToolStripItem>("f2t7LHnmCL").Enabled));
            }
            finally
            {
                // Puts MAX_CURRENT back to 5 even if an assertion fails, because later tests in
                // the collection read the same drive.
                this.main.Drive("WR_MAX_CURRENT=5");
            }
        }

        [Fact]
        public void ADownloadSetsTheBaudRateChosen()
        {
            Assert.True(this.main.Connect());
            this.ChooseTheFirstMotor();
            ControlModeSCL scl = this.main.Field<ControlModeSCL>("c3AqnlmUy0");
            // The baud rate is changed on the UI thread, and the download then sends it. The test
            // expects the drive's u value to read 3 afterwards.
            this.main.Ui(() => scl.BaudRate = AppEnum.BaudRate.BR38400);
            try
            {
                Assert.Empty(this.main.Click("DownloadToDrive_Click"));
                Assert.Equal("RD_u=3", this.main.Drive("RD_u"));
            }
            finally
            {
                // Puts the baud rate back to BR115200 so later downloads in the collection do not
                // send 38400.
                this.main.Ui(() => scl.BaudRate = AppEnum.BaudRate.BR115200);
            }
        }

        [Fact]
        public void MovesAndStops()
        {
            Assert.True(this.main.Connect());
            MotionSimulation2 motion = this.main.Field<MotionSimulation2>("qWgUjDyfww");
            this.main.Ui(() =>
            {
                // Both values are set on the UI thread before the move buttons read them.
                motion.CommandDistance = 2000;
                motion.Velocity = 5;
            });
            Assert.Empty(this.main.Click("btnAbsoluteMove_Click"));
            Assert.Equal("DI=2000", this.main.Drive("DI"));
            Assert.Equal("VE=5", this.main.Drive("VE"));
            // An absolute move sends DI and VE exactly as entered and sets the form's isMoving
            // flag.
            Assert.True(this.main.Field<bool>("isMoving"));
            Assert.Empty(this.main.Click("btnRelativeCCWMove_Click"));
            // A counter-clockwise relative move sends the same distance negated, here 2000 to
            // -2000.
            Assert.Equal("DI=-2000", this.main.Drive("DI"));

            this.main.Click("btn_HomeStop_Click");
            // The terminal's output box, its first control, must end with an echoed SK line
            // followed by a line that starts with "%".
            Assert.Matches(@"> SK\S*\r\n%\S*\r\n$", this.main.Ui(() => this.main.Form.uc_SCLTerminal.Controls[0].Text));
        }

        [Fact]
        public void ADecimalTypedInTheTerminalIsReadWithAPointUnderACommaLocale()
        {
            Assert.True(this.main.Connect());
            MotionSimulation2 motion = this.main.Field<MotionSimulation2>("qWgUjDyfww");
            // The terminal matches a command against the uploaded parameter values: MAX_ACCEL's 25
            // is found in JA25.5, and the rest is read as the jog accel.
            this.main.Drive("WR_MAX_ACCEL=25");
            try
            {
                Assert.Empty(this.main.Click("UploadFromDrive_Click"));
                this.main.Ui(() =>
                {
                    // The culture is switched on the UI thread, where the command is parsed. Under
                    // de-DE the point is a group separator, so a parse that uses the current
                    // culture would read "25.5" as 255.
                    CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                    try
                    {
                        TextBox command = (TextBox)this.main.Form.uc_SCLTerminal.Controls[1];
                        command.Text = "JA25.5";
                        // OnKeyPress is protected, so reflection raises it with '\r' to act as the
                        // Enter key in the command box.
                        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(command, new object[] { new KeyPressEventArgs('\r') });
                    }
                    finally
                    {
                        // Restores the UI thread's culture so later tests do not parse under
                        // de-DE.
                        Thread.CurrentThread.CurrentCulture = culture;
                    }
                });
                // 25.5 shows that the jog accel was parsed with a point as the decimal separator.
                Assert.Equal(25.5, this.main.Ui(() => motion.JogAccelDecel));
            }
            finally
            {
                // Resets MAX_ACCEL so that 25 no longer matches terminal commands in later tests.
                this.main.Drive("WR_MAX_ACCEL=0");
            }
        }

        [Fact]
        public void MonitorsAlarmsAndResetsThem()
        {
            Assert.True(this.main.Connect());
            Control alarm = this.main.Field<Control>("uw37K2MUpZ");
            this.main.Drive("AL0001");
            // The monitor updates the lamp on its own schedule, so WaitFor polls for up to 3000 ms
            // until the colour leaves AppConst.AlarmOffBackColor.
            Assert.True(this.main.WaitFor(() => this.main.Ui(() => alarm.BackColor) != ELLATRO.STBConfigurator.Common.AppConst.AlarmOffBackColor, 3000));
            Assert.True(this.main.Ui(() => alarm.Enabled));
            Assert.Empty(this.main.Click("btn_AlarmReset_Click"));
            // After the reset the drive reports no alarm bits.
            Assert.Equal("AL=0000", this.main.Drive("AL"));

            this.main.Click("viewAlarmHistoryMenuItem_Click");
            // The alarm history opens without a modal call, so it is found among the open forms
            // and closed here so that it does not stay open across tests.
            Form history = this.main.Ui(() => Application.OpenForms["AlarmHistoryForm"]);
            Assert.NotNull(history);
            this.main.Ui(() => history.Close());
        }

        [Fact]
        public void DownloadsUploadsAndClearsTheQProgram()
        {
            Assert.True(this.main.Connect());
            QProgramEditor editor = this.main.Form.uc_QProgramEditor;
            string message = string.Empty;
            this.main.Ui(() => editor.SetCommandList(1, new List<string> { "VE5", "FL2000" }));
            Assert.Empty(this.main.Click("DownloadQProgram_Click"));
            // Segment 1 is emptied locally, so the uploaded lines must come from the drive.
            this.main.Ui(() => editor.SetCommandList(1, new List<string>()));
            Assert.Empty(this.main.Click("UploadQProgram_Click"));
            Assert.Equal(new List<string> { "VE5", "FL2000" }, this.main.Ui(() => editor.GetCommandList(1, ref message)));
            this.main.Ui(() => editor.SetCommandList(1, new List<string> { "VE6", "FL100" }));
            Assert.Empty(this.main.Click("btn_QProgram_Upload_Click"));
            // After btn_QProgram_Upload_Click, the drive's segment 1 starts with VE6, the editor's
            // new first line.
            Assert.Equal("VE6", this.main.Drive("QUPLOAD=1"));

            // Yes answers the confirmation. Click then reports two dialogs, and afterwards both
            // the editor and the drive's segment 1 are empty, which the drive shows as "%".
            this.main.MessageAnswer = DialogResult.Yes;
            Assert.Equal(2, this.main.Click("ClearQProgram_Click").Count);
            Assert.Empty(this.main.Ui(() => editor.GetCommandList(1, ref message)));
            Assert.Equal("%", this.main.Drive("QUPLOAD=1"));
        }

        [Fact]
        public void OpensOptionsAboutFirmwareSwitchesLanguageAndRestoresFactoryData()
        {
            Assert.True(this.main.Connect());
            // Option and About are closed with OK, and the firmware downloader with Cancel. Each
            // Click must show only its own form.
            this.main.OnDialog<OptionForm>(dialog => DialogResult.OK);
            this.main.OnDialog<AboutForm>(dialog => DialogResult.OK);
            this.main.OnDialog<ELLATRO.UnifiedFirmwareDownloader.FirmwareDownloader.FirmwareDownloaderForm>(dialog => DialogResult.Cancel);
            Assert.Equal(new List<string> { "OptionForm" }, this.main.Click("optionMenuItem_Click"));
            Assert.Equal(new List<string> { "AboutForm" }, this.main.Click("tsmi_About_Click"));
            Assert.Equal(new List<string> { "FirmwareDownloaderForm" }, this.main.Click("FirmwareDownloader_Click"));

            this.main.Click("tsmi_ChineseSimplified_Click");
            // Each language item sets AppSettings.CurrentLanguage. English is chosen last so later
            // tests run in English.
            Assert.Equal(ELLATRO.Globalization.Language.LANG_zh_cn, AppSettings.CurrentLanguage);
            this.main.Click("tsmi_English_Click");
            Assert.Equal(ELLATRO.Globalization.Language.LANG_en, AppSettings.CurrentLanguage);

            this.main.MessageAnswer = DialogResult.Yes;
            // Restoring factory data shows one prompt, answered Yes. The test then checks that the
            // drive still connects.
            Assert.Single(this.main.Click("restoreFactoryDataMenuItem_Click"));
            Assert.True(this.main.Connect());
        }
    }
}
