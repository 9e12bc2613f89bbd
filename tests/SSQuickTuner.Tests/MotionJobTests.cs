/*
 * Runs the main window's handlers for the Q program editor, motion, jog, limits and sampling, and
 * checks what each leaves in the editor, in files and in the drive. Every test goes through
 * MainWindow: Ui for control access, Click to run a handler by name and collect the dialogs or
 * messages it showed, Drive to send a raw command and read the reply, and Field or Get to reach
 * private members by name. The window is shared across the Drive collection, so tests that change
 * drive or application state restore it in finally blocks. Tests confirm what reached the drive
 * either by querying a value such as DIST or QUPLOAD=n, or by reading the terminal history through
 * LastCommandWas.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControlForMServo;
using ELLATRO.WinControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Program 1's Q program, motion test and sampling jobs (8, 9 and 10), each through the main
    /// window's own handler, against the drive stand-in.
    /// </summary>
    [Collection("Drive")]
    public class MotionJobTests
    {
        /// <summary>
        /// Shared window; every test reads and changes it, so each test must leave drive settings
        /// and static state as it found them.
        /// </summary>
        private readonly MainWindow window;

        public MotionJobTests(MainWindow window)
        {
            this.window = window;
            // xUnit builds a new instance of this class for every test while the window stays the
            // same, so this runs before each test and drops answers an earlier test set, such as
            // MessageAnswer = Yes.
            this.window.ResetAnswers();
        }

        private QProgramEditor Editor
        {
            get { return this.window.Form.uc_QProgramEditor; }
        }

        private List<string> Segment(int segment)
        {
            return this.window.Ui(() =>
            {
                // GetCommandList also reports through this message; the tests ignore it and
                // compare only the returned list.
                string message = string.Empty;
                return this.Editor.GetCommandList(segment, ref message);
            });
        }

        /// <summary>
        /// Clicks button <paramref name="index"/> (0 Upload, 1 Download, 2 Execute, 3 Clear) of a
        /// segment's page, as a click does even while the page is not on screen.
        /// </summary>
        private void PressPageButton(int segment, int index)
        {
            this.window.Ui(() =>
            {
                // Takes the editor's first child to be the tab control; the cast throws if another
                // control comes first.
                TabControl tabs = (TabControl)this.Editor.Controls[0];
                // Segments count from 1 and tab pages from 0, so segment 6 with index 1 is the
                // Download button on page 5; Single throws unless the page holds exactly one
                // FlowLayoutPanel.
                Button button = tabs.TabPages[segment - 1].Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().ElementAt(index);
                // Raising OnClick directly fires the Click handlers, unlike PerformClick, which
                // does nothing while the button cannot be selected.
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
            });
        }

        private void SetSegment(int segment, params string[] lines)
        {
            // With no lines this empties the segment, which the load and upload tests do first so
            // a refilled segment proves the load worked.
            this.window.Ui(() => this.Editor.SetCommandList(segment, new List<string>(lines)));
        }

        private MotionSimulation2 Motion
        {
            get { return this.window.Field<MotionSimulation2>("PbwpAks8g4"); }
        }

        private SampleSettingsMSeries Sampling
        {
            get { return this.window.Field<SampleSettingsMSeries>("mXYW2gR97i"); }
        }

        /// <summary>True when the terminal's last command is <paramref name="command"/> and the drive took it.</summary>
        private bool LastCommandWas(string command)
        {
            // The terminal's first child holds the whole command history as one text.
            string history = this.window.Ui(() => this.window.Form.uc_SCLTerminal.Controls[0].Text);
            // The command must be the very last entry and must be answered with %, each optionally
            // followed by a colon suffix; a history ending "> FL\r\n%\r\n" matches "FL", and one
            // ending "> FL\r\n?\r\n" does not.
            return Regex.IsMatch(history, "> " + Regex.Escape(command) + @"(:\S*)?\r\n%(:\S*)?\r\n$");
        }

        /// <summary>
        /// Writes segment <paramref name="segment"/> of the drive by its own commands, sent in one
        /// datagram so that none of the main window's polling goes into the program buffer.
        /// </summary>
        private void DriveSegment(int segment, string line)
        {
            // For segment 1 and "VE1" the datagram is "SV=0\rVE1\rQDEF=1,0", which puts the line
            // between SV=0 and the QDEF that names the segment.
            this.window.Drive("SV=0\r" + line + "\rQDEF=" + segment + ",0");
        }

        [Fact]
        public void StoresAndLoadsTheProgramFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "MotionJobTests.qprg");
            // Deleting first means File.Exists below can only pass if the store handler wrote the
            // file.
            File.Delete(path);
            this.SetSegment(1, "VE5", "FL2000");
            // The store dialog and the load dialog that follows both receive this same path.
            this.window.AnswerFileDialogs(path);
            Assert.Equal(new List<string> { "DialogForm" }, this.window.Click("tsmi_StoreQProgram_Click"));
            Assert.True(File.Exists(path));

            // Emptying segment 1 before loading shows that its contents came back from the file.
            this.SetSegment(1);
            Assert.Equal(new List<string> { "DialogForm" }, this.window.Click("tsmi_LoadQProgram_Click"));
            Assert.Equal(new List<string> { "VE5", "FL2000" }, this.Segment(1));
            // Printing also shows one DialogForm and no other dialog.
            Assert.Equal(new List<string> { "DialogForm" }, this.window.Click("tsmi_PrintQProgram_Click"));
        }

        [Fact]
        public void StoresTheShownSegmentAndLoadsItIntoTheShownSegment()
        {
            string path = Path.Combine(Path.GetTempPath(), "MotionJobTests.qseg");
            File.Delete(path);
            this.SetSegment(2, "WT0.5");
            this.SetSegment(3);
            // CurrentSegment selects the segment that store writes out; switching to 3 before
            // loading shows that the load fills the shown segment, not the one the file came from.
            this.window.Ui(() => this.Editor.CurrentSegment = 2);
            this.window.AnswerFileDialogs(path);
            this.window.Click("tsmi_StoreQSegment_Click");

            this.window.Ui(() => this.Editor.CurrentSegment = 3);
            this.window.Click("tsmi_LoadQSegment_Click");
            Assert.Equal(new List<string> { "WT0.5" }, this.Segment(3));
        }

        [Fact]
        public void AssemblesTheProgramIntoTheDrive()
        {
            // Connect must succeed before any handler talks to the drive.
            Assert.True(this.window.Connect());
            this.SetSegment(1, "VE5", "FL2000");
            this.SetSegment(2, "WT0.5");
            // An empty result means assembling showed no dialog.
            Assert.Empty(this.window.Click("tsmi_QProgramAssemble_Click"));
            // QUPLOAD=n is read back here only as far as the segment's first line: VE5 of VE5 and
            // FL2000. An emptied segment answers % instead.
            Assert.Equal("VE5", this.window.Drive("QUPLOAD=1"));
            Assert.Equal("WT0.5", this.window.Drive("QUPLOAD=2"));
        }

        [Fact]
        public void SegmentButtonsDownloadAndUploadTheShownSegment()
        {
            Assert.True(this.window.Connect());
            this.SetSegment(6, "DI100", "FL");
            this.window.Ui(() => this.Editor.CurrentSegment = 6);
            // Index 1 is Download, which sends the editor's segment 6 to the drive.
            this.PressPageButton(6, 1);
            Assert.Equal("DI100", this.window.Drive("QUPLOAD=6"));

            this.SetSegment(6);
            // Index 0 is Upload, which refills the emptied segment 6 from the drive with both
            // lines.
            this.PressPageButton(6, 0);
            Assert.Equal(new List<string> { "DI100", "FL" }, this.Segment(6));
        }

        [Fact]
        public void AssembleOfABadLineAnsweredNoLeavesTheDrive()
        {
            Assert.True(this.window.Connect());
            // The drive already holds VE1, so after a refused assemble the unchanged upload proves
            // nothing was written.
            this.DriveSegment(1, "VE1");
            this.SetSegment(1, "1bad");
            // The bad line raises exactly one dialog, answered with the default the constructor
            // restored.
            Assert.Single(this.window.Click("tsmi_QProgramAssemble_Click"));
            Assert.Equal("VE1", this.window.Drive("QUPLOAD=1"));
        }

        [Fact]
        public void ClearEmptiesTheEditorAndTheDriveOnlyWhenConfirmed()
        {
            Assert.True(this.window.Connect());
            this.DriveSegment(1, "VE1");
            this.SetSegment(1, "VE1");
            // Under the default answer the clear shows one dialog and leaves both the editor and
            // the drive as they were.
            Assert.Single(this.window.Click("tsmi_ClearProgram_Click"));
            Assert.Equal(new List<string> { "VE1" }, this.Segment(1));
            Assert.Equal("VE1", this.window.Drive("QUPLOAD=1"));

            this.window.MessageAnswer = DialogResult.Yes;
            // Once confirmed, the clear shows two dialogs, then empties segment 1 in the editor,
            // and the drive answers % for it.
            Assert.Equal(2, this.window.Click("tsmi_ClearProgram_Click").Count);
            Assert.Empty(this.Segment(1));
            Assert.Equal("%", this.window.Drive("QUPLOAD=1"));
        }

        [Fact]
        public void MovesADistanceWithTheValuesEntered()
        {
            Assert.True(this.window.Connect());
            this.window.Ui(() =>
            {
                this.Motion.CommandDistance = -2000;
                this.Motion.Velocity = 5;
                this.Motion.Accel = 50;
                this.Motion.Decel = 60;
            });
            // The tab is selected so the Move CW button can be selected; without that PerformClick
            // below would do nothing.
            TabPage page = this.window.Field<TabPage>("tpg_ManualTuning");
            this.window.Ui(() =>
            {
                ((TabControl)page.Parent).SelectedTab = page;
                // Searches each row of the control's first child for buttons; Single throws if no
                // button or more than one is labelled Move CW.
                Button move = this.Motion.Controls[0].Controls.OfType<Control>().SelectMany(row => row.Controls.OfType<Button>()).Single(button => button.Text == "Move CW");
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
                // MouseDown, Click and MouseUp are raised in the order a real press raises them,
                // so handlers hooked to any of the three run.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(move, new object[] { press });
                move.PerformClick();
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(move, new object[] { press });
            });
            Assert.Equal("TPROG=1", this.window.Drive("TPROG"));
            // The CW button keeps the sign entered, so -2000 reaches DIST unchanged, and velocity,
            // accel and decel each go to their P_TO_P_ value.
            Assert.Equal("DIST=-2000", this.window.Drive("DIST"));
            Assert.Equal("P_TO_P_VELOCITY=5", this.window.Drive("P_TO_P_VELOCITY"));
            Assert.Equal("P_TO_P_ACCEL=50", this.window.Drive("P_TO_P_ACCEL"));
            Assert.Equal("P_TO_P_DECEL=60", this.window.Drive("P_TO_P_DECEL"));
            Assert.True(this.LastCommandWas("MP()"));
            // While the move runs, the CW button is disabled and the stop button enabled.
            Assert.False(this.window.Ui(() => this.Motion.RelativeCWMoveButtonEnable));
            Assert.True(this.window.Ui(() => this.Motion.AbsoluteStopButtonEnable));
            // Stops the move so the next test does not start with the drive in motion.
            this.window.Click("btnHomingStop_Click");
        }

        [Fact]
        public void GoesToThePositionWithTheValuesEntered()
        {
            Assert.True(this.window.Connect());
            this.window.Ui(() =>
            {
                this.Motion.CommandDistance = 2500;
                this.Motion.Velocity = 4;
                this.Motion.Accel = 40;
                this.Motion.Decel = 45;
            });
            Assert.Empty(this.window.Click("btn_GoTo_Click"));
            // Go To writes distance, velocity, accel and decel to D, VE, AE and DE, and its last
            // command is FL.
            Assert.Equal("D=2500", this.window.Drive("D"));
            Assert.Equal("VE=4", this.window.Drive("VE"));
            Assert.Equal("AE=40", this.window.Drive("AE"));
            Assert.Equal("DE=45", this.window.Drive("DE"));
            Assert.True(this.LastCommandWas("FL"));
            Assert.False(this.window.Ui(() => this.Motion.AbsoluteMoveButtonEnable));
            // Stops the move before the next test.
            this.window.Click("ctrl_PToP1_StopButtonClicked");
        }

        [Fact]
        public void HomesTowardsTheDirectionOnTheSensorChosen()
        {
            Assert.True(this.window.Connect());
            this.window.Ui(() =>
            {
                this.Motion.CommandDistance = 3000;
                // CCW turns the 3000 entered into DIST=-3000; HomingAccelDecel 20 goes to both
                // P_TO_P_ACCEL and P_TO_P_DECEL.
                this.Motion.HomingDirection = ELLATRO.SSQuickTuner.Common.AppEnum.MoveDirection.CCW;
                this.Motion.HomingSpeed = 2;
                this.Motion.HomingAccelDecel = 20;
                this.Motion.HighActive = true;
                // Picks the last sensor in the list, so the expected command is built from
                // whatever that item reads.
                this.Motion.HomeSensor.SelectedIndex = this.Motion.HomeSensor.Items.Count - 1;
                this.window.Field<TabControl>("GoCqm732aI").SelectedTab = this.window.Field<TabPage>("tpg_ManualTuning");
            });
            // The start-homing button must be visible on the selected tab before the handler is
            // run.
            Assert.True(this.window.Ui(() => MainWindow.Get<Button>(this.Motion, "startHome").Visible));
            string sensor = this.window.Ui(() => this.Motion.HomeSensor.SelectedItem.ToString());
            Assert.Empty(this.window.Click("btnHomingStart_Click"));
            Assert.Equal("DIST=-3000", this.window.Drive("DIST"));
            Assert.Equal("P_TO_P_VELOCITY=2", this.window.Drive("P_TO_P_VELOCITY"));
            Assert.Equal("P_TO_P_ACCEL=20", this.window.Drive("P_TO_P_ACCEL"));
            Assert.Equal("P_TO_P_DECEL=20", this.window.Drive("P_TO_P_DECEL"));
            // The expected command takes the text after the item's last space; an item ending in "
            // 7" would give F7=3.
            Assert.True(this.LastCommandWas("F" + sensor.Substring(sensor.LastIndexOf(' ') + 1) + "=3"));
            this.window.Click("btnHomingStop_Click");
        }

        [Fact]
        public void HomingDoesNotStartWithoutASensorPolarity()
        {
            Assert.True(this.window.Connect());
            this.window.Ui(() =>
            {
                this.Motion.HomingSpeed = 2;
                // With neither polarity chosen, the handler sends the homing speed and then stops.
                this.Motion.HighActive = false;
                this.Motion.LowActive = false;
                this.Motion.HomeSensor.SelectedIndex = this.Motion.HomeSensor.Items.Count - 1;
            });
            Assert.Empty(this.window.Click("btnHomingStart_Click"));
            // P_TO_P_VELOCITY(2) is still the last command, so nothing was sent after the speed;
            // the start button stays enabled for another try.
            Assert.True(this.LastCommandWas("P_TO_P_VELOCITY(2)"));
            Assert.True(this.window.Ui(() => this.Motion.StartHomeButtonEnable));
        }

        [Fact]
        public void MovesToTheSensorChosen()
        {
            Assert.True(this.window.Connect());
            this.window.Ui(() =>
            {
                this.Motion.CommandDistance = 500;
                // CCW turns 500 into DIST=-500, and StopWhen High gives the H at the end of the
                // sensor command, which ends in a space.
                this.Motion.MovetoSensorDirection = ELLATRO.SSQuickTuner.Common.AppEnum.MoveDirection.CCW;
                this.Motion.StopWhen = ELLATRO.SSQuickTuner.Common.AppEnum.StopCondition.High;
                this.Motion.Sensor.SelectedIndex = this.Motion.Sensor.Items.Count - 1;
            });
            string sensor = this.window.Ui(() => this.Motion.Sensor.SelectedItem.ToString());
            Assert.Empty(this.window.Click("_ButtonMoveToSensor_STF5_Click"));
            Assert.Equal("DIST=-500", this.window.Drive("DIST"));
            Assert.True(this.LastCommandWas("SET I" + sensor.Substring(sensor.LastIndexOf(' ') + 1) + "=H "));
            this.window.Click("btnHomingStop_Click");
        }

        [Fact]
        public void HomingWithoutLimitModeStopsWhenTheWarningIsCancelled()
        {
            Assert.True(this.window.Connect());
            // DIST is set to 1 first, so finding it unchanged proves the handler wrote no
            // distance.
            this.window.Drive("DIST=1");
            this.window.Drive("EAS=3");
            try
            {
                // One dialog appears and, answered with the default, leaves the move unstarted.
                Assert.Single(this.window.Click("btnHomingStart_Click"));
                Assert.Equal("DIST=1", this.window.Drive("DIST"));
            }
            finally
            {
                // Puts EAS back to 0 even if an assert failed, since the shared drive keeps the
                // value for later tests.
                this.window.Drive("EAS=0");
            }
        }

        [Fact]
        public void JogsTheStoredDistanceInTheDirectionPressed()
        {
            Assert.True(this.window.Connect());
            // Axis numbers start at 1 while AxisInfoList starts at 0, hence the minus one.
            TunerDataInfo tuner = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0;
            // The jog distance comes from the stored tuner value, so -4000 here must reach DI as
            // -4000.
            tuner.P_TO_P_REL_DISTANCE.Value = -4000;
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // The jog handlers are private, so they are found by reflection and called with a null
            // sender.
            MethodInfo down = typeof(MainForm).GetMethod("btn_JogCCW_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo up = typeof(MainForm).GetMethod("btn_JogCCW_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
            ControlLoopStepServo loop = this.window.Field<ControlLoopStepServo>("twvqzgNMWj");
            this.window.Ui(() =>
            {
                loop.JogSpeed = 2;
                loop.AccelDecel = 30;
            });

            this.window.Ui(() => down.Invoke(this.window.Form, new object[] { null, press }));
            Assert.Equal("DI=-4000", this.window.Drive("DI"));
            Assert.Equal("VM_VELOCITY=2", this.window.Drive("VM_VELOCITY"));
            Assert.Equal("VM_DECEL=30", this.window.Drive("VM_DECEL"));
            // JogSpeed 2 reaches both the drive's VM_VELOCITY and the stored tuner VM_VELOCITY,
            // and AccelDecel 30 reaches VM_DECEL; pressing ends with FL.
            Assert.Equal(2, tuner.VM_VELOCITY.Value);
            Assert.True(this.LastCommandWas("FL"));

            this.window.Ui(() => up.Invoke(this.window.Form, new object[] { null, press }));
            // Releasing the button stops the jog with ST.
            Assert.True(this.LastCommandWas("ST"));
        }

        [Fact]
        public void SetsZeroOnlyWhenConfirmed()
        {
            Assert.True(this.window.Connect());
            // A known ST entry at the end of the history means that, if ST is still last after the
            // click, the unconfirmed click sent nothing.
            this.window.Ui(() => this.window.Form.uc_SCLTerminal.AppendHistory("> ST\r\n%\r\n"));
            Assert.Single(this.window.Click("btn_SetZeroPosition_Click"));
            Assert.True(this.LastCommandWas("ST"));

            this.window.MessageAnswer = DialogResult.Yes;
            Assert.Single(this.window.Click("btn_SetZeroPosition_Click"));
            // After confirmation the click still shows one dialog and then sends SH.
            Assert.True(this.LastCommandWas("SH"));
        }

        [Fact]
        public void ProfileWindowMovesWithTheValuesEntered()
        {
            Assert.True(this.window.Connect());
            Assert.Empty(this.window.Click("btnProfile_Click"));
            this.window.Ui(() =>
            {
                // The profile form is found among the open forms by its name.
                MoveProfileForm profile = (MoveProfileForm)Application.OpenForms["MoveProfileForm"];
                MainWindow.Get<MyNumericUpDown>(profile, "nudDistance").Value = 12000;
                MainWindow.Get<VelocityEditor>(profile, "velVelocity").Value = 3;
                MainWindow.Get<AccelerationEditor>(profile, "accAccel").Value = 25;
                MainWindow.Get<AccelerationEditor>(profile, "accDecel").Value = 35;
                MainWindow.Call(profile, "btnMove_Click");
                // Closing the form keeps it from lingering into later tests.
                profile.Close();
            });
            Assert.Equal("DI=12000", this.window.Drive("DI"));
            Assert.Equal("VE=3", this.window.Drive("VE"));
            Assert.Equal("AC=25", this.window.Drive("AC"));
            // The profile's distance, velocity, accel and decel go to DI, VE, AC and DE.
            Assert.Equal("DE=35", this.window.Drive("DE"));
        }

        [Fact]
        public void AppliesTheLimitsAndTunesInsideThem()
        {
            Assert.True(this.window.Connect());
            ControlLoopStepServo loop = this.window.Field<ControlLoopStepServo>("twvqzgNMWj");
            // RL=500 is set before applying; restored in the finally block.
            this.window.Drive("RL=500");
            this.window.Ui(() =>
            {
                loop.TempPlusLimit = 9000;
                loop.TempMinusLimit = -1000;
            });
            try
            {
                Assert.Empty(this.window.Click("ApplyLimitButton_Click"));
                Assert.Equal("POSITIVE_SOFTLIMIT=9000", this.window.Drive("POSITIVE_SOFTLIMIT"));
                Assert.Equal("NEGATIVE_SOFTLIMIT=-1000", this.window.Drive("NEGATIVE_SOFTLIMIT"));
                // With soft limits of 9000 and -1000 and RL at 500, the asserts expect motion
                // limits of 8000 and 0, each 1000 inside the soft limits.
                Assert.Equal(8000, AppState.MotionPlusLimit);
                Assert.Equal(0, AppState.MotionMinusLimit);
                // Applying the limits also ticks tuning between the CW and CCW limits.
                Assert.True(this.window.Ui(() => this.Sampling.TuningBetweenCWCCWLimitChecked));

                this.window.Ui(() => loop.TempPlusLimit = -2000);
                // A plus limit of -2000, below the minus limit of -1000, gets one dialog and
                // leaves the drive at 9000.
                Assert.Single(this.window.Click("ApplyLimitButton_Click"));
                Assert.Equal("POSITIVE_SOFTLIMIT=9000", this.window.Drive("POSITIVE_SOFTLIMIT"));
            }
            finally
            {
                // Unticks tuning between limits and resets RL, so later sampling tests start
                // without limits.
                this.window.Ui(() => this.Sampling.TuningBetweenCWCCWLimitChecked = false);
                this.window.Drive("RL=");
            }
        }

        [Fact]
        public void StopAllEndsSampling()
        {
            Assert.True(this.window.Connect());
            this.window.Ui(() => AppState.IsSampling = true);
            // m_isSamplingStart is static, so it is set directly rather than through Ui.
            MainForm.m_isSamplingStart = true;
            Assert.Empty(this.window.Click("btn_StopAll_Click"));
            Assert.False(AppState.IsSampling);
            Assert.False(MainForm.m_isSamplingStart);
            // Stop All clears both sampling flags and re-enables start while disabling stop.
            Assert.True(this.window.Ui(() => this.Sampling.StartEnable && !this.Sampling.StopEnable));
        }

        [Fact]
        public void SampleSendsTheSampleByteOfTheDirectionAndStartsTheMove()
        {
            Assert.True(this.window.Connect());
            this.window.Ui(() =>
            {
                // This is the same checkbox the no-limit test calls warn; unticking it keeps the
                // warning form from stopping the sample.
                this.window.Field<CheckBox>("YBBhn7WRcJ").Checked = false;
                // Direction takes an object, so the AlternateCCW value is chosen from whichever
                // enum type EnumDirection reports.
                this.Sampling.Direction = this.Sampling.EnumDirection == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.EnumDirectionMaximum)
                    ? (object)ELLATRO.SSQuickTuner.Common.AppEnum.EnumDirectionMaximum.AlternateCCW
                    : ELLATRO.SSQuickTuner.Common.AppEnum.EnumDirectionMinimum.AlternateCCW;
            });
            try
            {
                Assert.Empty(this.window.Click("btnSample_Click"));
                // The asserts expect SAMP_BYTE=6 for AlternateCCW, with sampling started and start
                // disabled.
                Assert.Equal("SAMP_BYTE=6", this.window.Drive("SAMP_BYTE"));
                Assert.True(AppState.IsSampling);
                Assert.False(this.window.Ui(() => this.Sampling.StartEnable));
            }
            finally
            {
                // Stop All always runs so no sampling is left going for the next test.
                this.window.Click("btn_StopAll_Click");
            }
        }

        [Fact]
        public void PlotsTheCaptureTheDriveHolds()
        {
            Assert.True(this.window.Connect());
            this.window.Ui(() =>
            {
                this.window.Field<CheckBox>("YBBhn7WRcJ").Checked = false;
                this.Sampling.SampleParameters1 = ELLATRO.SSQuickTuner.Common.AppEnum.SamplingParameters.PositionError;
                this.Sampling.SampleParameters2 = ELLATRO.SSQuickTuner.Common.AppEnum.SamplingParameters.PositionError;
            });
            // Loads a capture into the drive: 100 words of 0064 and then 100 of FF9C after
            // SAMDAT=1.
            this.window.Drive("SAMDAT=1" + string.Concat(Enumerable.Repeat("0064", 100)) + string.Concat(Enumerable.Repeat("FF9C", 100)));
            ZedGraph.GraphPane pane = MainWindow.Get<ZedGraph.ZedGraphControl>(this.window.Field<SampleGraph>("nnsqYR7ZRQ"), "graph").GraphPane;
            // Clearing the curves first means a count of 2 can only come from this sample.
            this.window.Ui(() => pane.CurveList.Clear());
            try
            {
                Assert.Empty(this.window.Click("btnSample_Click"));
                // Polls for up to 5000 ms until both curves are plotted.
                Assert.True(this.window.WaitFor(() => this.window.Ui(() => pane.CurveList.Count) == 2, 5000));
                Assert.Equal(100, pane.CurveList[0].Points.Count);
                // Each of the two sampled parameters gets its own curve of 100 points; the asserts
                // read the first curve as 100 and the second as -100.
                Assert.Equal(100, pane.CurveList[0].Points[99].Y);
                Assert.Equal(-100, pane.CurveList[1].Points[0].Y);
            }
            finally
            {
                this.window.Click("btn_StopAll_Click");
            }
        }

        [Fact]
        public void SampleBetweenLimitsRefusesASpanShorterThanTheSafeRevolutions()
        {
            Assert.True(this.window.Connect());
            OtherDataInfo drive = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData_NV0;
            // The real steps per revolution are saved for the finally block to restore.
            int steps = drive.STEPS_REV.Value;
            drive.STEPS_REV.Value = 20000;
            // At 20000 steps per revolution, the span between the limits is one step short of
            // SafeRevTuningLimit revolutions.
            AppState.MotionPlusLimit = (20000 * AppSettings.SafeRevTuningLimit) - 1;
            AppState.MotionMinusLimit = 0;
            this.window.Ui(() => this.Sampling.TuningBetweenCWCCWLimitChecked = true);
            try
            {
                // The expected text comes from the language helper, so the comparison holds in any
                // language.
                string tooShort = AppSettings.GlobalLanguageHelper.GetMessage(ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.TuningLengthTooShort.ToString());
                Assert.Equal(new List<string> { tooShort }, this.window.Click("btnSample_Click"));
                // The refused sample leaves sampling off and start enabled.
                Assert.False(AppState.IsSampling);
                Assert.True(this.window.Ui(() => this.Sampling.StartEnable));
            }
            finally
            {
                this.window.Ui(() => this.Sampling.TuningBetweenCWCCWLimitChecked = false);
                // Restores the saved STEPS_REV so later tests see the drive's own value.
                drive.STEPS_REV.Value = steps;
            }
        }

        [Fact]
        public void SampleWithoutLimitsStopsWhenTheWarningIsAnsweredNo()
        {
            Assert.True(this.window.Connect());
            ControlLoopStepServo loop = this.window.Field<ControlLoopStepServo>("twvqzgNMWj");
            CheckBox warn = this.window.Field<CheckBox>("YBBhn7WRcJ");
            this.window.Ui(() =>
            {
                warn.Checked = true;
                // Both limit strings are given the same value before sampling.
                loop.PlusLimitString = "E1F80000";
                loop.MinusLimitString = "E1F80000";
            });
            // The warning form is answered by ticking DontShowWarningAgain and returning No.
            this.window.OnDialog<WarningWhenTuningwithoutLimitForm>(dialog =>
            {
                dialog.DontShowWarningAgain = true;
                return DialogResult.No;
            });
            // The warning form is the only dialog shown; answering No stops the sample.
            Assert.Equal(new List<string> { "WarningWhenTuningwithoutLimitForm" }, this.window.Click("btnSample_Click"));
            Assert.False(AppState.IsSampling);
            // The tick made in the warning form reaches the main window's checkbox, which is now
            // cleared.
            Assert.False(this.window.Ui(() => warn.Checked));
            Assert.True(this.window.Ui(() => this.Sampling.StartEnable));
        }

        [Fact]
        public void UploadsTheTraceIntoTheEditor()
        {
            Assert.True(this.window.Connect());
            // The drive's segment 4 gets FL300 and the editor's segment 4 is emptied, so the
            // upload alone can refill it.
            this.DriveSegment(4, "FL300");
            this.SetSegment(4);
            Assert.Empty(this.window.Click("tsbtnUploadTrace_Click"));
            Assert.Equal(new List<string> { "FL300" }, this.Segment(4));
        }

        [Fact]
        public void SavesOpensAndPrintsTheTrace()
        {
            string path = Path.Combine(Path.GetTempPath(), "MotionJobTests.trace.qprg");
            // Deleting first means the open below can only succeed from the file the save wrote.
            File.Delete(path);
            this.SetSegment(5, "FL700");
            this.window.AnswerFileDialogs(path);
            // Save and open both receive the same path from the dialog answer.
            this.window.Click("tsbtnSaveInfo_Click");
            this.SetSegment(5);
            this.window.Click("tsbtnOpenTrajectoryFile_Click");
            Assert.Equal(new List<string> { "FL700" }, this.Segment(5));
            // Printing the trace shows one DialogForm.
            Assert.Equal(new List<string> { "DialogForm" }, this.window.Click("tsbtnPrintTrace_Click"));
        }
    }
}
