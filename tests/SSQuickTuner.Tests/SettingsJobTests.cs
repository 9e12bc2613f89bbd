/*
 * Drives the main window's settings jobs against a connected drive and checks both the page fields
 * and what the drive holds afterwards. All tests share one MainWindow from the xUnit "Drive"
 * collection, which runs them one at a time. So the constructor clears queued dialog answers, and
 * a test that changes a drive value sets it back, mostly in a finally block. Answers are queued
 * with OnDialog, AnswerPassword or MessageAnswer before Click runs a handler by name. Click
 * returns the names of the dialogs and messages the handler raised, and an empty list means the
 * job asked nothing and reported nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Program 1's settings jobs through the main window's own handlers, against the drive
    /// stand-in: settings edited on the main pages, upload, download, lock and unlock and
    /// the configuration file.
    /// </summary>
    [Collection("Drive")]
    public class SettingsJobTests
    {
        private readonly MainWindow window;

        /// <summary>
        /// xUnit injects the collection's single MainWindow, so page values and the connection
        /// carry over from earlier tests.
        /// </summary>
        public SettingsJobTests(MainWindow window)
        {
            this.window = window;
            // Without this, an answer queued by an earlier test could be taken by a dialog this
            // test opens.
            this.window.ResetAnswers();
        }

        /// <summary>Answers the password dialog with <paramref name="password"/> and OK.</summary>
        private void AnswerPassword(string password)
        {
            // The answer runs when the password dialog opens. It fills in Password, presses OK
            // through btOk_Click and returns whatever result that handler set, so a refused
            // password is passed on as it is.
            this.window.OnDialog<PasswordInputForm>(dialog =>
            {
                dialog.Password = password;
                MainWindow.Call(dialog, "btOk_Click");
                return dialog.DialogResult;
            });
        }

        [Fact]
        public void ARunningModeChosenOnThePageIsHeldForTheDownload()
        {
            Assert.True(this.window.Connect());
            RadioButtonList runningMode = this.window.Field<RadioButtonList>("zichWTGsBo");
            // Sets the page's running mode to "3" by changing the list's selected value directly.
            this.window.Ui(() => runningMode.SelectedValue = "3");
            // BuildOtherConfigDataInfo builds the data a download would send from the page, so the
            // 3 chosen above must appear as RUNNING_MODE.
            Assert.Equal(3, this.window.Ui(() => this.window.Form.BuildOtherConfigDataInfo().RUNNING_MODE.Value));
            // Puts the list back to "2", which the later tests expect to find.
            this.window.Ui(() => runningMode.SelectedValue = "2");
        }

        [Fact]
        public void ElectronicGearingIsKeptEvenAndHeldForTheDownload()
        {
            Assert.True(this.window.Connect());
            MyNumericUpDown gearing = this.window.Field<MyNumericUpDown>("nud_EG");
            // 20001 is odd, so the box must store it as the even 20000.
            this.window.Ui(() => gearing.Value = 20001);
            Assert.Equal(20000, this.window.Ui(() => gearing.Value));
            // The same even value must reach field ptTWHNia3I as well as nud_EG.
            Assert.Equal(20000, this.window.Ui(() => this.window.Field<MyNumericUpDown>("ptTWHNia3I").Value));
            // STEPS_REV is then built from the page as 20000.
            Assert.Equal(20000, this.window.Ui(() => this.window.Form.BuildOtherConfigDataInfo().STEPS_REV.Value));
        }

        [Fact]
        public void AnAnalogOffsetEditedAfterTheUploadIsMarkedChanged()
        {
            Assert.True(this.window.Connect());
            // Uploading first makes the page match the drive, so the next edit can be judged
            // against those values.
            Assert.Empty(this.window.Click("UploadFromDrive_Click"));
            MyNumericUpDown offset = this.window.Field<MyNumericUpDown>("nud_AnalogOffset");
            this.window.Ui(() => offset.Value = 120);
            // 120 differs from the uploaded offset, so the box takes the DataChanged colour.
            Assert.Equal(AppSettings.DataChanged, this.window.Ui(() => offset.BackColor));
            this.window.Ui(() => offset.Value = 0);
            // Setting it back to 0, the uploaded value here, must bring back the DataSynOK colour.
            Assert.Equal(AppSettings.DataSynOK, this.window.Ui(() => offset.BackColor));
            this.window.Ui(() => offset.Value = 120);
            Assert.Equal(120, this.window.Ui(() => this.window.Form.BuildOtherConfigDataInfo().ANALOG_OFFSET.Value));
        }

        [Fact]
        public void UploadShowsWhatTheDriveHolds()
        {
            Assert.True(this.window.Connect());
            try
            {
                // Gives the drive values that differ from its usual 5 and 0, so the upload can
                // only show them by reading them.
                this.window.Drive("MAX_CURRENT=2.5");
                this.window.Drive("MOTION_OUTPUT1=3");
                Assert.Empty(this.window.Click("UploadFromDrive_Click"));
                // AxisInfoListOriginal[0] holds what was uploaded for the first axis.
                Assert.Equal(2.5, AppSettings.AxisInfoListOriginal[0].OneAxisDownloadData.MAX_CURRENT.Value);
                Assert.Equal(3, AppSettings.AxisInfoListOriginal[0].OneAxisDownloadData.MOTION_OUTPUT1.Value);
                // The upload must leave MOTION_OUTPUT on the drive at 0.
                Assert.Equal("MOTION_OUTPUT=0", this.window.Drive("MOTION_OUTPUT"));
                // The upload flag must be cleared once the job ends.
                Assert.False(AppState.IsUploading);
            }
            finally
            {
                // Puts back the values the other tests expect.
                this.window.Drive("MAX_CURRENT=5");
                this.window.Drive("MOTION_OUTPUT1=0");
            }
        }

        [Fact]
        public void DownloadWithoutAMotorAsksForOneAndSendsNothing()
        {
            Assert.True(this.window.Connect());
            // Empties the motor box ypNWTEKtZa, so the download has no motor to send.
            this.window.Ui(() => this.window.Field<Control>("ypNWTEKtZa").Text = string.Empty);
            this.window.Drive("CONTROL_MODE=0");
            // A single message, the request for a motor, is the only dialog raised.
            Assert.Single(this.window.Click("downloadAllToolStripMenuItem_Click"));
            // CONTROL_MODE still answering 0 shows that nothing reached the drive.
            Assert.Equal("CONTROL_MODE=0", this.window.Drive("CONTROL_MODE"));
            Assert.False(AppState.IsDownloading);
        }

        [Fact]
        public void DownloadAllStopsWhenTheTunerPartFails()
        {
            Assert.True(this.window.Connect());
            // The upload below brings running mode 3 onto the page.
            this.window.Drive("RUNNING_MODE=3");
            Assert.Empty(this.window.Click("UploadFromDrive_Click"));
            // Answers Yes to every message box that asks.
            this.window.MessageAnswer = DialogResult.Yes;
            this.window.OnDialog<MotorSelectForm>(dialog =>
            {
                // Picks SM-200 in the motor dialog, then presses OK through its handler.
                ComboBoxHelper.ShowDefaultText(MainWindow.Get<ComboBox>(dialog, "cboMotorModel"), "SM-200");
                MainWindow.Call(dialog, "btnOK_Click");
                return dialog.DialogResult;
            });
            this.window.Click("SelectMotor");
            RadioButtonList runningMode = this.window.Field<RadioButtonList>("zichWTGsBo");
            IOSettings8X4Y io = this.window.Field<IOSettings8X4Y>("ucIOConfig8X4Y_SS");
            this.window.Ui(() => io.InputOption6 = InputOption8X4Y_SS_6.ResetAlarmClosing);
            // Sets the drive back to 0, so a download of the page's 3 would show up.
            this.window.Drive("RUNNING_MODE=0");

            // The tuner part looks its fields up by hidden names, so it fails here: Download All
            // shows that failure and stops before the page and I/O settings.
            Assert.Equal(2, this.window.Click("downloadAllToolStripMenuItem_Click").Count);
            Assert.Equal("RUNNING_MODE=0", this.window.Drive("RUNNING_MODE"));
            // ALARM_RESET keeps 3, so the I/O change made above was never sent.
            Assert.Equal("ALARM_RESET=3", this.window.Drive("ALARM_RESET"));
            Assert.False(AppState.IsDownloading);
            this.window.Ui(() =>
            {
                runningMode.SelectedValue = "2";
                io.InputOption6 = InputOption8X4Y_SS_6.NotUsed;
            });
            // Puts back the drive values that other tests read.
            this.window.Drive("ALARM_RESET=3");
            this.window.Drive("RUNNING_MODE=2");
        }

        [Fact]
        public void AnUploadShowsWhatTheDriveHeldInTheBoxesDownloadAllReads()
        {
            Assert.True(this.window.Connect());
            // Each entry is a "NAME=value" command; the name before '=' is used later to query and
            // to reset the value.
            string[] held = { "POSITION_FAULT=300", "STEPS_REV=20000", "EXTERNAL_ENCODER_RESOLUTION=4000", "MOTOR_FLAG=41" };
            try
            {
                foreach (string value in held)
                {
                    this.window.Drive(value);
                }

                // MOTOR_DETAIL=16 is set for the upload only and is reset separately in the
                // finally block.
                this.window.Drive("MOTOR_DETAIL=16");
                Assert.Empty(this.window.Click("UploadFromDrive_Click"));
                foreach (string value in held)
                {
                    // Sets each value on the drive to 0 after the upload, so any later write to
                    // the drive would be visible.
                    this.window.Drive(value.Split('=')[0] + "=0");
                }

                // The boxes jSVWGPnVJC and avJpyN7dhc must hold the uploaded 300 and 4000.
                Assert.Equal(300, this.window.Ui(() => this.window.Field<MyNumericUpDown>("jSVWGPnVJC").Value));
                Assert.Equal(4000, this.window.Ui(() => this.window.Field<MyNumericUpDown>("avJpyN7dhc").Value));
                this.window.Click("downloadAllToolStripMenuItem_Click");
                foreach (string value in held)
                {
                    // After Download All, each of these names must still answer "=0" on the drive.
                    Assert.Equal(value.Split('=')[0] + "=0", this.window.Drive(value.Split('=')[0]));
                }
            }
            finally
            {
                foreach (string value in held)
                {
                    this.window.Drive(value.Split('=')[0] + "=0");
                }

                this.window.Drive("MOTOR_DETAIL=0");
            }
        }

        [Fact]
        public void UploadAndDownloadAreRefusedWhileSampling()
        {
            Assert.True(this.window.Connect());
            // Sets the shared sampling flag directly, as a running sample would.
            AppState.IsSampling = true;
            try
            {
                this.window.Drive("MAX_CURRENT=1.5");
                // The upload is refused with one message.
                Assert.Single(this.window.Click("UploadFromDrive_Click"));
                // The uploaded copy must not pick up the drive's 1.5.
                Assert.NotEqual(1.5, AppSettings.AxisInfoListOriginal[0].OneAxisDownloadData.MAX_CURRENT.Value);
                // Download All is refused the same way, with one message.
                Assert.Single(this.window.Click("downloadAllToolStripMenuItem_Click"));
                // Neither job may leave its flag set after being refused.
                Assert.False(AppState.IsUploading || AppState.IsDownloading);
            }
            finally
            {
                // The flag is static, so it must be cleared even if an assertion fails.
                AppState.IsSampling = false;
                this.window.Drive("MAX_CURRENT=5");
            }
        }

        [Fact]
        public void LocksAndUnlocksTheDriveWithThePassword()
        {
            Assert.True(this.window.Connect());
            try
            {
                this.AnswerPassword("ab12");
                // The only dialog is the password dialog, which the queued answer fills with
                // "ab12".
                Assert.Equal(new List<string> { "PasswordInputForm" }, this.window.Click("mnu_LockDriveCmd_Click"));
                // While the drive is locked it answers "?" to QUPLOAD=1.
                Assert.Equal("?", this.window.Drive("QUPLOAD=1"));

                this.AnswerPassword("zz99");
                this.window.Click("mnu_UnlockDriveCmd_Click");
                // A wrong password ("zz99") leaves the drive locked.
                Assert.Equal("?", this.window.Drive("QUPLOAD=1"));

                this.AnswerPassword("ab12");
                this.window.Click("mnu_UnlockDriveCmd_Click");
                // The right password unlocks it, so QUPLOAD no longer answers "?".
                Assert.NotEqual("?", this.window.Drive("QUPLOAD=1"));
            }
            finally
            {
                // Unlocks the drive directly, so a failed step cannot leave it locked for later
                // tests.
                this.window.Drive("UNLOCK ab12");
            }
        }

        [Fact]
        public void APasswordOfOtherThanFourCharactersIsRefused()
        {
            Assert.True(this.window.Connect());
            // "abc" has three characters, one fewer than the four required.
            this.AnswerPassword("abc");
            List<string> dialogs = this.window.Click("mnu_LockDriveCmd_Click");
            // Two dialogs open: the password dialog first, then the refusal.
            Assert.Equal(2, dialogs.Count);
            Assert.Equal("PasswordInputForm", dialogs[0]);
            // The drive must stay unlocked.
            Assert.NotEqual("?", this.window.Drive("QUPLOAD=1"));
        }

        [Fact]
        public void DriveResetIsToldInTheTerminal()
        {
            Assert.True(this.window.Connect());
            // The reset raises no dialog; its only trace is in the terminal.
            Assert.Empty(this.window.Click("btnDriveReset_Click"));
            string rebooting = AppSettings.GlobalLanguageHelper.GetCaption(ELLATRO.SSQuickTuner.Common.AppEnum.DefinedCaption.RebootingDrive.ToString());
            // The terminal's first child control must contain the RebootingDrive caption in the
            // current language.
            Assert.Contains(rebooting, this.window.Ui(() => this.window.Form.uc_SCLTerminal.Controls[0].Text));
        }

        [Fact]
        public void SavesTheSettingsWhereOpeningReadsThemBack()
        {
            Assert.True(this.window.Connect());
            // A fresh name in the temp folder keeps runs from reading each other's files.
            string path = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // mXYW2gR97i holds the sampling settings, which the configuration file saves along
                // with the page.
                ELLATRO.WinControlForMServo.SampleSettingsMSeries sampling = this.window.Field<ELLATRO.WinControlForMServo.SampleSettingsMSeries>("mXYW2gR97i");
                this.window.Ui(() => this.window.Field<RadioButtonList>("zichWTGsBo").SelectedValue = "3");
                this.window.Ui(() => sampling.SampleParameters1 = SamplingParameters.Current);
                // The next file dialog is answered with this path.
                this.window.AnswerFileDialogs(path);
                // Saving raises one DialogForm, after the file dialog that AnswerFileDialogs
                // answers.
                Assert.Equal(new List<string> { "DialogForm" }, this.window.Click("tsmi_SaveConfiguration_Click"));
                XmlDocument saved = new XmlDocument();
                saved.Load(path);
                // The saved running mode sits under
                // /DESP/CONFIGURATION_CONTENT/CONFIGURATION_DATA.
                Assert.Equal("3", saved.SelectSingleNode("/DESP/CONFIGURATION_CONTENT/CONFIGURATION_DATA/RUNNING_MODE").InnerText);
                // The header records the connection as Ethernet.
                Assert.Equal("Ethernet", saved.SelectSingleNode("/DESP/CONFIGURATION_HEADER/CONNECTION_ESTABLISH").InnerText);

                // Changes both values before opening the file, so only the file can bring them
                // back.
                this.window.Ui(() => this.window.Field<RadioButtonList>("zichWTGsBo").SelectedValue = "2");
                this.window.Ui(() => sampling.SampleParameters1 = SamplingParameters.ActualSpeed);
                this.window.AnswerFileDialogs(path);
                Assert.Equal(new List<string> { "DialogForm" }, this.window.Click("tsmi_OpenConfiguration_Click"));
                // Opening loads the saved 3 into CurrentAxisUIData.
                Assert.Equal(3, AppSettings.CurrentAxisUIData.RUNNING_MODE.Value);
                Assert.Equal(SamplingParameters.Current, this.window.Ui(() => sampling.SampleParameters1));
                // Opening also sets both drive model numbers to the model currently selected.
                Assert.Equal(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppState.DriveModelNoFromSavedFile);
                Assert.Equal(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppState.DriveModelNo);
            }
            finally
            {
                // Opening a file sets this shared flag, so it is cleared for the tests that
                // follow.
                AppState.OpenConfigFromSavedFile = false;
                File.Delete(path);
            }
        }
    }
}
