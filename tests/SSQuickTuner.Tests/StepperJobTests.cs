/*
 * Connects the shared main window to a second drive started as an STF step drive, then checks
 * motor choice in MotorEditorForm, the waveform smoothing wizard opened from it, and Download All.
 * Each test starts its drive through DriveStandIn.Start, queues dialog answers with OnDialog, and
 * runs the SelectMotor handler through Click. The answers serve the dialogs as they open,
 * including the wizard opened from inside the editor. Values on the step drive are read back over
 * a separate UDP link, opened once and guarded by Gate. Dispose clears the answers and calls
 * Connect again, so later tests in the Drive collection find the window on its usual drive.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Program 1's motor choice and download for a step drive: the main window connected to a second stand-in
    /// that is the STF step drive (model 179, sub-model 16, identity letter 'P'), the motor chosen
    /// in MotorEditorForm, the waveform smoothing wizard run from it and the download. Each test
    /// goes back to the main stand-in when it ends.
    /// </summary>
    [Collection("Drive")]
    public class StepperJobTests : IDisposable
    {
        /// <summary>
        /// Gate serialises the creation and use of stepDriveLink.
        /// </summary>
        private static readonly object Gate = new object();
        /// <summary>
        /// Address returned by the last ConnectToStepDrive.
        /// </summary>
        private static string stepDrive;
        /// <summary>
        /// Opened on the first AskTheStepDrive to the stepDrive address of that moment, then
        /// reused.
        /// </summary>
        private static SCLWrapper stepDriveLink;

        private readonly MainWindow window;

        public StepperJobTests(MainWindow window)
        {
            this.window = window;
            this.window.ResetAnswers();
        }

        /// <summary>
        /// Text of the main window's motor box ypNWTEKtZa, read through Ui.
        /// </summary>
        private string MotorModel
        {
            get { return this.window.Ui(() => this.window.Field<MyTextBox>("ypNWTEKtZa").Text); }
        }

        public void Dispose()
        {
            this.window.ResetAnswers();
            // Connect with no address goes back to the drive the other test classes use.
            this.window.Connect();
        }

        /// <summary>Connects the main window to the step drive at <paramref name="address"/>.</summary>
        private void ConnectTo(string address)
        {
            Assert.True(this.window.ConnectTo(address));
            // The connection must yield model info that is flagged as a step drive.
            Assert.True(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
        }

        /// <summary>Connects to the STF drive, which holds the values the waveform wizard reads.</summary>
        private void ConnectToStepDrive()
        {
            // Starts a drive that answers MV with "0110179P" and holds CONTROL_MODE=7; Start
            // returns its address.
            stepDrive = DriveStandIn.Start("MV=0110179P", "CONTROL_MODE=7");
            this.ConnectTo(stepDrive);
        }

        /// <summary>
        /// The answer of the step drive to <paramref name="command"/>, on a link of the test's own
        /// (opened once).
        /// </summary>
        private static string AskTheStepDrive(string command)
        {
            lock (Gate)
            {
                if (stepDriveLink == null)
                {
                    // Every command on this link waits at most 300 for an answer.
                    stepDriveLink = new SCLWrapper(EnumCommunicationType.UDP) { ExecuteTimeOut = 300 };
                    stepDriveLink.Open(stepDrive);
                }

                return stepDriveLink.ExecuteSCLCommandWithResponse(command);
            }
        }

        /// <summary>Picks the catalogue motor <paramref name="motor"/> in the open motor editor.</summary>
        private static void ChooseStandardMotor(MotorEditorForm dialog, string motor)
        {
            // The list index is the enum value, so Standard selects the catalogue motors.
            MainWindow.Get<RadioButtonList>(dialog, "cmbMotorType").SelectedIndex = (int)AppEnum.MotorTypeList.Standard;
            ComboBoxHelper.ShowDefaultText(MainWindow.Get<ComboBox>(dialog, "cmbMotor"), motor);
            MainWindow.Get<RadioButtonList>(dialog, "radLeadHarmonicRatio").SelectedIndex = (int)AppEnum.LoadInertiaRatio.Medium;
        }

        /// <summary>Chooses the motor 11HS20-2S at 50 % idle current and presses OK.</summary>
        private List<string> ChooseTheMotor()
        {
            this.window.OnDialog<MotorEditorForm>(dialog =>
            {
                ChooseStandardMotor(dialog, "11HS20-2S");
                // Sets the idle current to 50 percent of the running current.
                MainWindow.Get<MyNumericUpDown>(dialog, "numIdleCurrentPercent").Value = 50;
                MainWindow.Call(dialog, "btnOk_Click");
                return dialog.DialogResult;
            });
            // SelectMotor opens the editor, so the answer above must be queued first.
            return this.window.Click("SelectMotor");
        }

        [Fact]
        public void StepDriveTakesTheMotorChosenInTheMotorEditor()
        {
            this.ConnectToStepDrive();
            // Connecting must fill the drive model box with "STF-IP".
            Assert.Equal("STF-IP", this.window.Ui(() => this.window.Field<MyTextBox>("txt_DriveModel").Text));

            Assert.Equal(new List<string> { "MotorEditorForm" }, this.ChooseTheMotor());
            Assert.Equal("11HS20-2S", this.MotorModel);
            // With the idle percent at 50, the boxes XbKhPVIsTR and sfFhv3BDFB must read 2.0 and
            // 1.0; 1.0 is half of 2.0.
            Assert.Equal(2.0, this.window.Ui(() => this.window.Field<MyNumericUpDown>("XbKhPVIsTR").Value));
            Assert.Equal(1.0, this.window.Ui(() => this.window.Field<MyNumericUpDown>("sfFhv3BDFB").Value));
            // 11HS20-2S is stored with MOTOR_FLAG 2 and counted as a standard motor.
            Assert.Equal(2, AppSettings.CurrentAxisUIData.MOTOR_FLAG.Value);
            Assert.True(AppSettings.CurrentAxisUIData.StandardMotor_YN);
            Assert.Equal((int)AppEnum.LoadInertiaRatio.Medium, AppSettings.CurrentAxisUIData.STDLOADINERTIA_RATIO.Value);
        }

        [Fact]
        public void WaveformWizardFindsTheHarmonicOnTheDriveAndHandsItToTheEditor()
        {
            this.ConnectToStepDrive();
            // The -1 start value shows whether the editor ever ran.
            double gain = -1;
            double phase = 0;
            // The wizard opens from the editor's btnAutoWaveCalc_Click, so its answer is queued
            // alongside the editor's. Start is enabled because the drive holds a numeric step
            // rate. The answer presses Start and Next, enters 1200 and then -30 in numControl with
            // Next after each, and returns the wizard's result.
            this.window.OnDialog<WaveformSmoothingWizardForm>(wizard =>
            {
                Assert.True(MainWindow.Get<Button>(wizard, "btnStart").Enabled);
                NumericUpDown value = MainWindow.Get<NumericUpDown>(wizard, "numControl");
                MainWindow.Call(wizard, "BtnStart_Click");
                MainWindow.Call(wizard, "BtnNext_Click");
                value.Value = 1200;
                MainWindow.Call(wizard, "BtnNext_Click");
                value.Value = -30;
                MainWindow.Call(wizard, "BtnNext_Click");
                return wizard.DialogResult;
            });
            this.window.OnDialog<MotorEditorForm>(dialog =>
            {
                ChooseStandardMotor(dialog, "11HS20-3S");
                // Runs the wizard and copies its results into the editor's harmonic gain and phase
                // boxes.
                MainWindow.Call(dialog, "btnAutoWaveCalc_Click");
                gain = MainWindow.Get<MyNumericUpDown>(dialog, "numHarmonicGain").Value;
                phase = MainWindow.Get<MyNumericUpDown>(dialog, "numHarmonicPhase").Value;
                MainWindow.Call(dialog, "btnOk_Click");
                return dialog.DialogResult;
            });

            List<string> dialogs = this.window.Click("SelectMotor");
            // Dialogs appear in order: the editor, the wizard, then the smoothing message.
            Assert.Equal(new List<string> { "MotorEditorForm", "WaveformSmoothingWizardForm", RescourceStringHelper.GetRescourceString(RescourceEnum.RescourceString.STR_WaveformSmoothingMessage) }, dialogs);
            Assert.Equal(1200, gain);
            Assert.Equal(-30, phase);
            // The step drive must hold CURRENT=3, STEP_RATE=1200, HARMONIC_GAIN=-30 and
            // SIN_WAVEFORM=0 once the wizard has run.
            Assert.Equal("CURRENT=3", AskTheStepDrive("CURRENT"));
            Assert.Equal("STEP_RATE=1200", AskTheStepDrive("STEP_RATE"));
            Assert.Equal("HARMONIC_GAIN=-30", AskTheStepDrive("HARMONIC_GAIN"));
            Assert.Equal("SIN_WAVEFORM=0", AskTheStepDrive("SIN_WAVEFORM"));
            Assert.Equal("11HS20-3S", this.MotorModel);
            // The axis data keeps the wizard's 1200 as the harmonic gain and -30 as the phase.
            Assert.Equal(1200, AppSettings.CurrentAxisUIData.STD_HARMONIC_GAIN.Value);
            Assert.Equal(-30, AppSettings.CurrentAxisUIData.STD_HARMONIC_PHASE.Value);
        }

        [Fact]
        public void MotorEditorReopensOnTheChosenMotorAndCancelKeepsIt()
        {
            this.ConnectToStepDrive();
            // Chooses 11HS20-2S at 50 percent first, so the editor reopens on it.
            this.ChooseTheMotor();
            int type = -1;
            string motor = null;
            double idlePercent = 0;
            this.window.OnDialog<MotorEditorForm>(dialog =>
            {
                // Records what the reopened editor shows, then picks another motor and cancels.
                type = MainWindow.Get<RadioButtonList>(dialog, "cmbMotorType").SelectedIndex;
                motor = MainWindow.Get<ComboBox>(dialog, "cmbMotor").Text;
                idlePercent = MainWindow.Get<MyNumericUpDown>(dialog, "numIdleCurrentPercent").Value;
                ChooseStandardMotor(dialog, "11HS20-1S");
                return DialogResult.Cancel;
            });

            Assert.Equal(new List<string> { "MotorEditorForm" }, this.window.Click("SelectMotor"));
            Assert.Equal((int)AppEnum.MotorTypeList.Standard, type);
            // The editor must reopen on the type, motor and idle percent chosen before.
            Assert.Equal("11HS20-2S", motor);
            Assert.Equal(50, idlePercent);
            // After Cancel, the motor, its MOTOR_FLAG 2 and the page stay as they were.
            Assert.Equal("11HS20-2S", this.MotorModel);
            Assert.Equal(2, AppSettings.CurrentAxisUIData.MOTOR_FLAG.Value);
        }

        [Fact]
        public void CustomMotorIsKeptOnlyWithAName()
        {
            this.ConnectToStepDrive();
            // Starting at OK means a None result can only come from the editor itself.
            DialogResult withoutName = DialogResult.OK;
            this.window.OnDialog<MotorEditorForm>(dialog =>
            {
                MainWindow.Get<RadioButtonList>(dialog, "cmbMotorType").SelectedIndex = (int)AppEnum.MotorTypeList.Custom;
                MyTextBox name = MainWindow.Get<MyTextBox>(dialog, "txtCutomName");
                // A name of spaces only must be refused, leaving the dialog open with result None.
                name.Text = "  ";
                MainWindow.Call(dialog, "btnOk_Click");
                withoutName = dialog.DialogResult;
                // Spaces around a name are trimmed, so "Bench motor" is kept.
                name.Text = " Bench motor ";
                MainWindow.Call(dialog, "btnOk_Click");
                return dialog.DialogResult;
            });

            List<string> dialogs = this.window.Click("SelectMotor");
            // dialogs[1] is the empty-name message, shown after the editor.
            Assert.Equal(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.EmptyMotorForCustomerMotor.ToString()), dialogs[1]);
            Assert.Equal(DialogResult.None, withoutName);
            Assert.Equal("Bench motor", this.MotorModel);
            // A custom motor is stored with MOTOR_FLAG -1 and is not counted as standard.
            Assert.Equal(-1, AppSettings.CurrentAxisUIData.MOTOR_FLAG.Value);
            Assert.False(AppSettings.CurrentAxisUIData.StandardMotor_YN);
        }

        [Fact]
        public void MotorEditorOpensOnAStepModelChosenWithoutTheDrive()
        {
            this.window.OnDialog<DriveSelectForm>(dialog =>
            {
                // Picks STF over Ethernet in the model dialog without connecting to any drive.
                ComboBoxHelper.ShowDefaultText(MainWindow.Get<ComboBox>(dialog, "ucbDriveFamily"), "STF");
                ComboBoxHelper.ShowDefaultText(MainWindow.Get<ComboBox>(dialog, "ucbDriveMode"), "Ethernet");
                return DialogResult.OK;
            });
            this.window.Click("btn_DriveModel_Click");
            this.window.OnDialog<MotorEditorForm>(dialog => DialogResult.Cancel);

            Assert.Equal(new List<string> { "MotorEditorForm" }, this.window.Click("SelectMotor"));
            // Choosing the model sets RunningCurrent to the model's MaxCurrent_NR.
            Assert.Equal(AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR, AppSettings.RunningCurrent);
        }

        [Fact]
        public void DownloadAllSendsTheMotorChosenToTheStepDrive()
        {
            // MAX_CURRENT starts at 1, so a 2 can only come from the download.
            string drive = DriveStandIn.Start("MV=0110179P", "MAX_CURRENT=1");
            this.ConnectTo(drive);
            // Chooses 11HS20-2S, the motor whose download values are checked below.
            this.ChooseTheMotor();
            Assert.Empty(this.window.Click("downloadAllToolStripMenuItem_Click"));
            Assert.Equal("11HS20-2S", this.MotorModel);
            // A link of its own, because stepDriveLink may be bound to a different drive's
            // address.
            SCLWrapper link = new SCLWrapper(EnumCommunicationType.UDP) { ExecuteTimeOut = 300 };
            link.Open(drive);
            // Download All must write MAX_CURRENT 2 and MOTOR_FLAG 2 for 11HS20-2S.
            Assert.Equal("MAX_CURRENT=2", link.ExecuteSCLCommandWithResponse("MAX_CURRENT"));
            Assert.Equal("MOTOR_FLAG=2", link.ExecuteSCLCommandWithResponse("MOTOR_FLAG"));
            link.Close();
        }

        [Fact]
        public void WaveformWizardDoesNotStartOnADriveWhoseStepRateIsNoNumber()
        {
            // The drive answers "?" for STEP_RATE, which is not a number.
            this.ConnectTo(DriveStandIn.Start("MV=0110179P", "STEP_RATE=?"));
            double gain = -1;
            bool startable = true;
            this.window.OnDialog<WaveformSmoothingWizardForm>(wizard =>
            {
                // Records whether Start is enabled and cancels the wizard.
                startable = MainWindow.Get<Button>(wizard, "btnStart").Enabled;
                return DialogResult.Cancel;
            });
            this.window.OnDialog<MotorEditorForm>(dialog =>
            {
                ChooseStandardMotor(dialog, "11HS20-1S");
                MyNumericUpDown harmonicGain = MainWindow.Get<MyNumericUpDown>(dialog, "numHarmonicGain");
                // Sets 77 beforehand, so any change made by the wizard would show.
                harmonicGain.Value = 77;
                MainWindow.Call(dialog, "btnAutoWaveCalc_Click");
                gain = harmonicGain.Value;
                return DialogResult.Cancel;
            });

            List<string> dialogs = this.window.Click("SelectMotor");
            // The InvalidData message is among the dialogs raised.
            Assert.Contains(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidData.ToString()), dialogs);
            Assert.False(startable);
            // The gain stays at 77 because the wizard could not start.
            Assert.Equal(77, gain);
        }
    }
}
