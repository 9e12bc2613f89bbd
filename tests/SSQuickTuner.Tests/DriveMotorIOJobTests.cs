/*
 * Exercises the main form's drive-model, motor, I/O-page, brake and in-position handlers through
 * the MainWindow fixture. Each test checks what a handler leaves in the form's controls, in
 * AppSettings and AppState, and in the arrays the form holds. Dialogs are answered by callbacks
 * registered with OnDialog before the Click, or the reflected handler call, that opens them. The
 * list Click returns shows which forms and messages came up. Tests that connect to a DriveStandIn
 * of another identity call Connect in a finally block, and the TSMX test puts the
 * driveInputNumbers list back the same way, so the next test in the shared Drive collection starts
 * from the main drive's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using Xunit;
using CommunicationType = ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite.EnumCommunicationTypeEx;

namespace Tests
{
    /// <summary>
    /// Program 1's drive model and motor choice and its I/O, in-position and brake settings,
    /// each through the main window's own handler, against the drive stand-in (the stepper path of
    /// the motor choice is in StepperJobTests). The I/O values are sent to the drive only by the
    /// download, so these tests stop where the settings are held for it.
    /// </summary>
    [Collection("Drive")]
    public class DriveMotorIOJobTests
    {
        /// <summary>
        /// xUnit hands this class the Drive collection's single fixture, so whatever a test changes
        /// here or in AppSettings is still there for the next test unless it is undone.
        /// </summary>
        private readonly MainWindow window;

        public DriveMotorIOJobTests(MainWindow window)
        {
            this.window = window;
            // xUnit builds a new instance of the class for every test, so this reset runs before
            // each one while the fixture itself lives on.
            this.window.ResetAnswers();
        }

        private string MotorModel
        {
            // The motor model the main form shows, read from the ypNWTEKtZa text box; the motor
            // tests compare it before and after the dialog.
            get { return this.window.Ui(() => this.window.Field<MyTextBox>("ypNWTEKtZa").Text); }
        }

        private string DriveModel
        {
            get { return this.window.Ui(() => this.window.Field<MyTextBox>("txt_DriveModel").Text); }
        }

        /// <summary>The settings of the selected axis, which the dialogs write.</summary>
        private static ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo Axis
        {
            // CurrentSelectAxis counts from 1 while the list counts from 0, so axis 1 reads
            // AxisInfoList[0].
            get { return AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData; }
        }

        private static List<string> Texts(ComboBox comboBox)
        {
            // Every item is cast to ComboBoxItem, so an item of any other type throws
            // InvalidCastException; order and empty texts are kept, which is why the motor list
            // starts with string.Empty.
            return comboBox.Items.Cast<ComboBoxItem>().Select(item => item.Text).ToList();
        }

        /// <summary>
        /// Opens the I/O Settings page as a user does; true when <paramref name="panel"/> starts in
        /// the upper half of what the page shows before any scrolling.
        /// </summary>
        private bool IOPageOpensOn(Control panel)
        {
            return this.window.Ui(() =>
            {
                // The outer tp_Settings page is selected in its TabControl before the inner page
                // in its own TabControl, so the page is the one showing when the position is
                // measured.
                TabPage settings = this.window.Field<TabPage>("tp_Settings");
                TabPage page = this.window.Field<TabPage>("MYgpbGetCheckedInputOptions");
                ((TabControl)settings.Parent).SelectedTab = settings;
                ((TabControl)page.Parent).SelectedTab = page;
                Control flow = page.Controls[0];
                // Maps the panel's top-left corner to screen coordinates and then into the client
                // area of the page's first control, which gives the panel's offset inside it.
                int top = flow.PointToClient(panel.PointToScreen(System.Drawing.Point.Empty)).Y;
                // With a client height of 400, for example, a top from 0 to 199 passes, while 250
                // or a negative top (scrolled above) fails.
                return top >= 0 && top < flow.ClientSize.Height / 2;
            });
        }

        /// <summary>Chooses the Ethernet model SS104-IP in the drive selection dialog.</summary>
        private void ChooseTheEthernetModel()
        {
            // The callback is registered first and answers the DriveSelectForm that the click
            // below opens. OK is returned after both combo boxes show the chosen texts.
            this.window.OnDialog<DriveSelectForm>(dialog =>
            {
                ComboBoxHelper.ShowDefaultText(MainWindow.Get<ComboBox>(dialog, "ucbDriveFamily"), "SS104");
                ComboBoxHelper.ShowDefaultText(MainWindow.Get<ComboBox>(dialog, "ucbDriveMode"), "Ethernet");
                return DialogResult.OK;
            });
            // The dialog's name must be in the list Click returns, which shows that the handler
            // opened the dialog rather than returning before it.
            Assert.Contains("DriveSelectForm", this.window.Click("btn_DriveModel_Click"));
        }

        /// <summary>
        /// Connects the main window to a second stand-in that is an STF step drive (model 179,
        /// identity letter <paramref name="subModel"/>: 'P' sub-model 16 on Ethernet, 'Q'
        /// sub-model 17 with Ethernet and USB), started once, holding an alarm reset input choice
        /// (3: not used) as such a drive does.
        /// </summary>
        private void ConnectToStepDrive(char subModel = 'P')
        {
            // The letter is appended to the identity, so 'Q' gives "MV=0110179Q"; the test fails
            // at once if ConnectTo reports no connection.
            Assert.True(this.window.ConnectTo(DriveStandIn.Start("MV=0110179" + subModel, "ALARM_RESET=3")));
            // Confirms the main window took this identity as a step drive before any step-drive
            // page is checked.
            Assert.True(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
        }

        /// <summary>
        /// Presses the Set button of output <paramref name="index"/> of the SS drive's I/O page, as
        /// its SetBtnClick event calls the main window, answering the number dialog with
        /// <paramref name="answer"/>; the dialog's title and the value it showed ("Output[5]=0"),
        /// null if none opened.
        /// </summary>
        private string PressSet(int index, Func<NumberInputForm, DialogResult> answer)
        {
            // eY796WgfJk is the I/O page control that is passed as the sender, just as its
            // SetBtnClick event would pass it.
            IOSettings io = this.window.Field<IOSettings>("eY796WgfJk");
            // The handler is private, so it is found by reflection; if it cannot be found,
            // GetMethod returns null and the Invoke below throws NullReferenceException.
            MethodInfo handler = typeof(MainForm).GetMethod("ioSettings_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Stays null when no NumberInputForm opens, which tells callers that no dialog was
            // shown.
            string shown = null;
            this.window.OnDialog<NumberInputForm>(dialog =>
            {
                // For a dialog titled "Output[5]" showing 250, this records "Output[5]=250".
                shown = dialog.Text + "=" + dialog.Value;
                return answer(dialog);
            });
            // The index is 1-based here: PressSet(5, …) works on the array slot values[4].
            this.window.Ui(() => handler.Invoke(this.window.Form, new object[] { io, new IndexEventArgs(index) }));
            return shown;
        }

        /// <summary>Answers the number dialog with <paramref name="text"/> and OK.</summary>
        private static DialogResult Enter(NumberInputForm dialog, string text)
        {
            // The text goes into the dialog's "box" text box, and Ok_Click handles it exactly as a
            // press of the OK button would.
            MainWindow.Get<TextBox>(dialog, "box").Text = text;
            MainWindow.Call(dialog, "Ok_Click");
            // Returns the result Ok_Click itself set, not a fixed OK, so the main form acts on
            // whatever the dialog decided about the entry.
            return dialog.DialogResult;
        }

        [Fact]
        public void ChoosesTheDriveModelAndTheMotor()
        {
            Assert.True(this.window.Connect());
            this.ChooseTheEthernetModel();
            Assert.Equal("SS104-IP", this.DriveModel);
            Assert.Equal(17, AppState.DriveSubModelNo);
            Assert.False(AppState.DriveIsConnected);

            // Picks whichever motor is not shown, so the choice is always a change: with SM-200
            // shown, SM-100 is chosen.
            string motor = this.MotorModel == "SM-200" ? "SM-100" : "SM-200";
            // Message boxes raised during the click get Yes, so the motor change goes ahead past
            // the restore warning checked below.
            this.window.MessageAnswer = DialogResult.Yes;
            this.window.OnDialog<MotorSelectForm>(dialog =>
            {
                ComboBoxHelper.ShowDefaultText(MainWindow.Get<ComboBox>(dialog, "cboMotorModel"), motor);
                MainWindow.Call(dialog, "btnOK_Click");
                // btnOK_Click sets the dialog's result, and that result, not a fixed OK, is what
                // the main form receives.
                return dialog.DialogResult;
            });
            List<string> dialogs = this.window.Click("SelectMotor");
            Assert.Contains("MotorSelectForm", dialogs);
            Assert.Contains(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.TuningParamRestoredSinceMotorChanged.ToString()), dialogs);
            Assert.Equal(motor, this.MotorModel);
            // Each motor brings its own set of values into the form: after choosing SM-100,
            // MotorFlag_ID is 41 and the three controls hold 1.5, 4.5 and 3000.
            Assert.Equal(motor == "SM-200" ? 42 : 41, AppSettings.CurrentSelectedMotorInfo.MotorFlag_ID);
            Assert.Equal(motor == "SM-200" ? 2.0 : 1.5, this.window.Ui(() => this.window.Field<MyNumericUpDown>("XbKhPVIsTR").Value));
            Assert.Equal(motor == "SM-200" ? 6.0 : 4.5, this.window.Ui(() => this.window.Field<MyNumericUpDown>("AvKh1Y3CRm").Value));
            Assert.Equal(motor == "SM-200" ? 3200 : 3000, this.window.Ui(() => this.window.Field<ControlLoopStepServo>("twvqzgNMWj").VelocityGain));
        }

        [Fact]
        public void DriveSelectionOpensOnTheCurrentModelAndCancelKeepsIt()
        {
            Assert.True(this.window.Connect());
            this.ChooseTheEthernetModel();

            // The dialog opens on SS104-IP, so returning OK without touching it must keep that
            // model.
            this.window.OnDialog<DriveSelectForm>(dialog => DialogResult.OK);
            this.window.Click("btn_DriveModel_Click");
            Assert.Equal("SS104-IP", this.DriveModel);

            this.window.OnDialog<DriveSelectForm>(dialog =>
            {
                // The mode is cleared before Cancel, so the handler has to ignore the dialog's
                // state when it is cancelled.
                MainWindow.Get<ComboBox>(dialog, "ucbDriveMode").SelectedIndex = -1;
                return DialogResult.Cancel;
            });
            this.window.Click("btn_DriveModel_Click");
            Assert.Equal("SS104-IP", this.DriveModel);
        }

        [Fact]
        public void DriveSelectionListsTheModelsOfTheCommunicationType()
        {
            Dictionary<CommunicationType, string> lists = this.window.Ui(() =>
            {
                Dictionary<CommunicationType, string> shown = new Dictionary<CommunicationType, string>();
                // Each dialog is built directly with one communication type, without going through
                // the main window, and is disposed at the end of its using block.
                foreach (CommunicationType type in new[] { CommunicationType.SerialPort, CommunicationType.USB, CommunicationType.Ethernet })
                {
                    using (DriveSelectForm dialog = new DriveSelectForm(type))
                    {
                        ComboBox family = MainWindow.Get<ComboBox>(dialog, "ucbDriveFamily");
                        List<string> models = new List<string>();
                        foreach (string name in Texts(family))
                        {
                            // Setting DriveModel refills ucbDriveMode for that family, so the mode
                            // list is read after each assignment.
                            dialog.DriveModel = name;
                            models.Add(name + ":" + string.Join(",", Texts(MainWindow.Get<ComboBox>(dialog, "ucbDriveMode"))));
                        }

                        shown[type] = string.Join(" ", models);
                    }
                }

                return shown;
            });
            // The serial port type lists every family with all its modes, USB lists SS502 plus
            // STF's Ethernet-and-USB mode only, and Ethernet lists every family except SS502.
            Assert.Equal("SS104:RS-232/RS-485,Ethernet SS502:USB STF:Ethernet,Ethernet and USB SSDC:Ethernet SERVO:Ethernet SSEC:EtherCAT", lists[CommunicationType.SerialPort]);
            Assert.Equal("SS502:USB STF:Ethernet and USB", lists[CommunicationType.USB]);
            Assert.Equal("SS104:Ethernet STF:Ethernet,Ethernet and USB SSDC:Ethernet SERVO:Ethernet SSEC:EtherCAT", lists[CommunicationType.Ethernet]);
        }

        [Fact]
        public void MotorListHoldsTheMotorsTheDriveCanPowerAndNoToTheWarningKeepsTheMotor()
        {
            Assert.True(this.window.Connect());
            this.ChooseTheEthernetModel();
            string before = this.MotorModel;
            List<string> listed = null;
            DialogResult afterOK = DialogResult.OK;
            this.window.OnDialog<MotorSelectForm>(dialog =>
            {
                ComboBox motors = MainWindow.Get<ComboBox>(dialog, "cboMotorModel");
                listed = Texts(motors);
                // Picks the motor that differs from the one shown, so pressing OK raises the
                // change warning.
                ComboBoxHelper.ShowDefaultText(motors, before == "SM-100" ? "SM-200" : "SM-100");
                MainWindow.Call(dialog, "btnOK_Click");
                afterOK = dialog.DialogResult;
                // Returns Cancel whatever btnOK_Click left behind; afterOK records the result the
                // dialog set by itself.
                return DialogResult.Cancel;
            });
            // The dialog and one message make up the two entries. Since that message does not get
            // Yes here, btnOK_Click leaves the result at None and the form keeps its motor.
            Assert.Equal(2, this.window.Click("SelectMotor").Count);
            // The list starts with an empty entry, followed by the two motors the drive can power.
            Assert.Equal(new List<string> { string.Empty, "SM-100", "SM-200" }, listed);
            Assert.Equal(DialogResult.None, afterOK);
            Assert.Equal(before, this.MotorModel);
        }

        [Fact]
        public void IOPageShowsTheOptionListsOfTheDriveModel()
        {
            Assert.True(this.window.Connect());
            IOSettings io = this.window.Field<IOSettings>("eY796WgfJk");
            // The main drive gets the SS layout of 8 inputs and 4 outputs, and that layout's page
            // is the one shown.
            Assert.True(this.window.Ui(() => this.window.Field<InputOutputControlHelper>("ioLayoutHelper").IOSettings8X4Y_SSVisible));
            Assert.True(this.IOPageOpensOn(io));
            Assert.Equal(8, AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR);
            // Each slot is bound to its own enum type, for example input 6 to InputOption8X4Y_SS_6
            // and output 3 to OutputOption8X4Y_SS_3.
            Assert.Equal(typeof(AppEnum.InputOption8X4Y_SS_6), this.window.Ui(() => io.EnumInputOption6));
            Assert.Equal(typeof(AppEnum.OutputOption8X4Y_SS_1), this.window.Ui(() => io.EnumOutputOption1));
            Assert.Equal(typeof(AppEnum.OutputOption8X4Y_SS_3), this.window.Ui(() => io.EnumOutputOption3));

            // A value of output 3's own enum must read back unchanged.
            this.window.Ui(() => io.OutputOption3 = AppEnum.OutputOption8X4Y_SS_3.ClosedToReleaseBrake);
            Assert.Equal(AppEnum.OutputOption8X4Y_SS_3.ClosedToReleaseBrake, this.window.Ui(() => io.OutputOption3));
        }

        [Fact]
        public void SetsTheBrakeAndInPositionSettings()
        {
            Assert.True(this.window.Connect());
            this.window.OnDialog<BrakeSettingsForm>(dialog =>
            {
                dialog.BrakeDelay = 123;
                dialog.BrakeEngage = 45;
                return DialogResult.OK;
            });
            Assert.Equal(new List<string> { "BrakeSettingsForm" }, this.window.Click("btnBrakeSettings_Click"));
            // The brake delay is kept in AppSettings and in the selected axis's data; the engage
            // time is checked in AppSettings only.
            Assert.Equal(123, AppSettings.BrakeDelay);
            Assert.Equal(45, AppSettings.BrakeEngage);
            Assert.Equal(123, Axis.BRAKE_DELAY.Value);

            this.window.OnDialog<InPositionSettingsForm>(dialog =>
            {
                dialog.PosErrorRange_PD = 17;
                dialog.InPositionCount_PE = 33;
                return DialogResult.OK;
            });
            Assert.Equal(new List<string> { "InPositionSettingsForm" }, this.window.Click("btnInPositionSettings_Click"));
            // The fields cross over: PosErrorRange_PD 17 lands in STATIC_INPOSITION_COUNT and in
            // the I/O page's InPositionCounts1, while InPositionCount_PE 33 lands in
            // AppSettings.InPositionCount.
            Assert.Equal(17, Axis.STATIC_INPOSITION_COUNT.Value);
            Assert.Equal(33, AppSettings.InPositionCount);
            Assert.Equal(17, this.window.Ui(() => this.window.Field<IOSettings>("eY796WgfJk").InPositionCounts1));
        }

        [Fact]
        public void CancelKeepsTheBrakeSettings()
        {
            // The first OK stores 200 and 100, so the cancelled second pass has known values to
            // keep.
            this.window.OnDialog<BrakeSettingsForm>(dialog =>
            {
                dialog.BrakeDelay = 200;
                dialog.BrakeEngage = 100;
                return DialogResult.OK;
            });
            this.window.Click("btnBrakeSettings_Click");
            int shown = 0;
            this.window.OnDialog<BrakeSettingsForm>(dialog =>
            {
                // The dialog opens on the stored 200; the 7 written before Cancel must not be
                // stored.
                shown = dialog.BrakeDelay;
                dialog.BrakeDelay = 7;
                return DialogResult.Cancel;
            });
            // Only the dialog itself appears; a cancel raises no message.
            Assert.Single(this.window.Click("btnBrakeSettings_Click"));
            Assert.Equal(200, shown);
            Assert.Equal(200, AppSettings.BrakeDelay);
            Assert.Equal(100, AppSettings.BrakeEngage);
        }

        [Fact]
        public void OutputValueSetInTheNumberDialogIsKeptForThatOutput()
        {
            Assert.True(this.window.Connect());
            // The form's own array is fetched, not a copy, so slot changes made by the handler
            // show up here.
            int[] values = this.window.Field<int[]>("ioSettingsValueSTO");
            int before = values[4];
            // Uses 250 unless the slot already holds 250, in which case it uses 260, so the new
            // value always differs from the old one.
            int value = before == 250 ? 260 : 250;

            // Output 5 maps to slot 4; the dialog opens on the old value, and Enter sends the new
            // one.
            Assert.Equal("Output[5]=" + before, this.PressSet(5, dialog => Enter(dialog, value.ToString())));
            Assert.Equal(value, values[4]);
            // The dialog opens on the kept value, and Cancel then leaves it as it is.
            Assert.Equal("Output[5]=" + value, this.PressSet(5, dialog => DialogResult.Cancel));
        }

        [Fact]
        public void NumberDialogKeepsTheValueOnCancelAndOutOfRange()
        {
            Assert.True(this.window.Connect());
            int[] values = this.window.Field<int[]>("ioSettingsValueSTO");
            int before = values[5];

            this.PressSet(6, dialog =>
            {
                // 10001 is entered and OK is pressed, but the final answer is Cancel; the slot
                // must not change.
                MainWindow.Get<TextBox>(dialog, "box").Text = "10001";
                MainWindow.Call(dialog, "Ok_Click");
                return DialogResult.Cancel;
            });
            Assert.Equal(before, values[5]);

            // Outputs 1 to 4 of the SS layout belong to AC drives only: nothing is kept for them.
            Assert.Equal("Output[1]=0", this.PressSet(1, dialog => Enter(dialog, "300")));
            // The dialog showed 0, and 300 is not kept in slot 0.
            Assert.Equal(0, values[0]);
        }

        [Fact]
        public void StepDriveIOPageIsShownAndItsOptionsGoIntoTheDownload()
        {
            // The finally block reconnects to the main drive, so the next test in the collection
            // sees it again.
            try
            {
                this.ConnectToStepDrive();
                // WKthfm41Xm is the STF-layout I/O page, used in place of the SS page for this
                // drive.
                IOSettings io = this.window.Field<IOSettings>("WKthfm41Xm");
                Assert.True(this.window.Ui(() => this.window.Field<InputOutputControlHelper>("ioLayoutHelper").IOSettings8X4Y_STFVisible));
                Assert.True(this.IOPageOpensOn(io));
                Assert.Equal(typeof(AppEnum.InputOption8X4Y_STF_1), this.window.Ui(() => io.EnumInputOption1));

                // Each call sets input 2, builds a fresh OtherConfigDataInfo and fills it from the
                // page. The pulse type returned therefore depends only on the current I/O choices,
                // not on earlier calls.
                Func<object, int> pulseTypeHeld = option => this.window.Ui(() =>
                {
                    io.InputOption2 = option;
                    ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo info = new ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo(true);
                    Assert.True(this.window.Form.Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref info));
                    return info.PULSE_TYPE.Value;
                });

                // Input 1 follows input 2 into the pair, so the download holds the pair's pulse type.
                Assert.Equal((int)AppEnum.InputModeOption.QuadratureAPulseAndQuadratureBPulse, pulseTypeHeld(AppEnum.InputOption8X4Y_STF_2.QuadratureBPulse));
                Assert.Equal(AppEnum.InputOption8X4Y_STF_1.QuadratureAPulse, this.window.Ui(() => io.InputOption1));
                // Putting the A pulse on input 2 reverses the order: the pulse type becomes
                // B-then-A.
                Assert.Equal((int)AppEnum.InputModeOption.QuadratureBPulseAndQuadratureAPulse, pulseTypeHeld(AppEnum.InputOption8X4Y_STF_2.QuadratureAPulse));
                Assert.Equal((int)AppEnum.InputModeOption.PulseDirection, pulseTypeHeld(AppEnum.InputOption8X4Y_STF_2.NotUsed));
                Assert.Equal(AppEnum.InputOption8X4Y_STF_1.NotUsed, this.window.Ui(() => io.InputOption1));
            }
            finally
            {
                this.window.Connect();
            }
        }

        [Fact]
        public void SSDCInputListLabelsTheSecondInputX2()
        {
            try
            {
                // An SSDC identity selects the SSDC I/O layout checked on the next line.
                Assert.True(this.window.ConnectTo(DriveStandIn.Start("MV=0110301Q")));
                Assert.True(this.window.Ui(() => this.window.Field<InputOutputControlHelper>("ioLayoutHelper").IOSettings8X4Y_SSDCVisible));
                StatusList lamps = this.window.Field<StatusList>("uc_InputStatus");
                // The lamp at position 1 of the input status list must be labelled X2.
                Assert.StartsWith("X2 (", this.window.Ui(() => ((Control)MainWindow.Get<System.Collections.IList>(lamps, "lamps")[1]).Text));
            }
            finally
            {
                this.window.Connect();
            }
        }

        [Fact]
        public void TSMInputsWithoutInput3Or7StillBindTheirOwnLists()
        {
            // The form's own list is fetched and copied first, so the finally block can put the
            // original numbers back.
            List<int> inputs = this.window.Field<List<int>>("driveInputNumbers");
            List<int> before = new List<int>(inputs);
            // UqBp4w8jOr is the TSMX-layout I/O page whose input lists are rebound below.
            IOSettings io = this.window.Field<IOSettings>("UqBp4w8jOr");
            try
            {
                this.window.Ui(() =>
                {
                    inputs.Clear();
                    // Zeros in positions 3 and 7 mark inputs 3 and 7 as absent, while the other
                    // inputs keep their numbers.
                    inputs.AddRange(new[] { 1, 2, 0, 4, 5, 6, 0, 8 });
                    // The EC enum types are put in first, so the assertions show that binding
                    // replaces them with the plain TSMX types.
                    io.EnumInputOption4 = typeof(AppEnum.InputOption8X4Y_TSMX_4_EC);
                    io.EnumInputOption8 = typeof(AppEnum.InputOption8X4Y_TSMX_8_EC);
                    this.window.Form.BindInputOption8X4Y_TSMX_345678();
                });
                // The absent inputs get no list at all, while inputs 4 and 8 still get their own.
                Assert.Null(this.window.Ui(() => io.EnumInputOption3));
                Assert.Equal(typeof(AppEnum.InputOption8X4Y_TSMX_4), this.window.Ui(() => io.EnumInputOption4));
                Assert.Null(this.window.Ui(() => io.EnumInputOption7));
                Assert.Equal(typeof(AppEnum.InputOption8X4Y_TSMX_8), this.window.Ui(() => io.EnumInputOption8));
            }
            finally
            {
                this.window.Ui(() =>
                {
                    inputs.Clear();
                    inputs.AddRange(before);
                });
            }
        }

        [Fact]
        public void StepDriveWithUsbTakesPulseAndDirectionWhateverTheInputsSay()
        {
            try
            {
                // The 'Q' identity is the STF sub-model with Ethernet and USB.
                this.ConnectToStepDrive('Q');
                IOSettings io = this.window.Field<IOSettings>("WKthfm41Xm");
                int pulseType = this.window.Ui(() =>
                {
                    io.InputOption2 = AppEnum.InputOption8X4Y_STF_2.QuadratureBPulse;
                    ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo info = new ELLATRO.SSQuickTuner.Model.OtherConfigDataInfo(true);
                    Assert.True(this.window.Form.Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref info));
                    return info.PULSE_TYPE.Value;
                });
                Assert.Equal(AppEnum.InputOption8X4Y_STF_1.QuadratureAPulse, this.window.Ui(() => io.InputOption1));
                // Input 1 still follows input 2 into the quadrature pair, but the download holds
                // pulse and direction for this drive anyway.
                Assert.Equal((int)AppEnum.InputModeOption.PulseDirection, pulseType);
            }
            finally
            {
                this.window.Connect();
            }
        }
    }
}
