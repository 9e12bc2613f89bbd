/*
 * These xUnit tests drive the program's main window by calling its private event handlers and the
 * handlers of the dialogs it opens, reaching controls and fields through reflection. They set or
 * read values on the connected drive with Drive, then check lamp colours, grid cells, terminal
 * output and AppSettings. Every test shares one window fixture, so any static setting a test
 * changes is put back in a finally block. The alarm-history family tests connect to another drive
 * and reconnect to the main one afterwards. Control reads and writes go through window.Ui, and
 * WaitFor polls a condition until a time limit in milliseconds runs out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Program 1's monitoring, SCL script terminal and options, language,
    /// about, revision history and help, each through the main window's own handler,
    /// against the drive stand-in. The alarm history of other drive families is read from a
    /// second stand-in of that family's identity; those tests go back to the main stand-in.
    /// </summary>
    [Collection("Drive")]
    public class MonitorJobTests
    {
        /// <summary>
        /// The window fixture comes through the "Drive" collection, so whatever one test leaves on
        /// it is seen by the next test.
        /// </summary>
        private readonly MainWindow window;

        public MonitorJobTests(MainWindow window)
        {
            this.window = window;
            // xUnit builds a new instance of this class for each test, so the window's answers are
            // reset before every test.
            this.window.ResetAnswers();
        }

        /// <summary>The colour name of the lamp of enum value <paramref name="value"/> in the main window's list <paramref name="list"/>.</summary>
        private string Lamp(string list, int value)
        {
            // The StatusList control is fetched outside Ui; only reading its private lists and
            // lamp colour happens inside Ui.
            StatusList lamps = this.window.Field<StatusList>(list);
            return this.window.Ui(() =>
            {
                // The private "values" list and "lamps" list run in parallel, so the position of
                // the enum value in the first list picks its lamp in the second. A value that is
                // not in the list gives index -1.
                int index = MainWindow.Get<List<int>>(lamps, "values").IndexOf(value);
                object lamp = MainWindow.Get<IList>(lamps, "lamps")[index];
                // LampColor is read by reflection because the lamp's type is not referenced here.
                // Color.Name gives names such as "Red" or "Silver", which the tests compare
                // against.
                return ((Color)lamp.GetType().GetProperty("LampColor").GetValue(lamp)).Name;
            });
        }

        /// <summary>
        /// Connects the main window to a second stand-in (started once) whose identity is
        /// <paramref name="identity"/> and which holds the alarm history <paramref name="history"/>
        /// (as "AH" and as "??Alarm_Status.H"); the drive model the main window then has.
        /// </summary>
        private ELLATRO.SSQuickTuner.Model.DriveModelsInfo ConnectToOtherDrive(string identity, string history)
        {
            // Each argument is a key=value answer for the new drive: MV gives its identity, and
            // the same history text is given under both alarm-history keys so that either read
            // path sees the same records.
            Assert.True(this.window.ConnectTo(DriveStandIn.Start("MV=" + identity, "AH=" + history, "??Alarm_Status.H=" + history)));
            // This is read after the connect succeeds, so it holds the model that the program
            // chose for the new identity.
            return AppSettings.CurrentSelectedDriveModelInfo;
        }

        /// <summary>The alarm history window the menu opens (closed again), with the colour names of the cells of <paramref name="cells"/>.</summary>
        private Form OpenAlarmHistory(string cells, out string[,] colours)
        {
            // Click returns what the handler showed, such as dialog type names or message texts,
            // so an empty result means nothing modal came up.
            Assert.Empty(this.window.Click("tlsmi_ViewAlarmHistoryFromSQT_Click"));
            // The form is matched by a name prefix because each drive family opens its own
            // AlarmHistoryForm type. Single throws if no such form, or more than one, is open.
            Form history = this.window.Ui(() => Application.OpenForms.OfType<Form>().Single(form => form.GetType().Name.StartsWith("AlarmHistoryForm")));
            try
            {
                Type type = history.GetType();
                // GetField with NonPublic|Instance does not return private fields declared on a
                // base class, so the loop walks up the base types until it finds the one that
                // declares the field. If no type declares it, type ends up null and the next call
                // throws.
                while (type.GetField(cells, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null)
                {
                    type = type.BaseType;
                }

                PictureBox[,] boxes = (PictureBox[,])type.GetField(cells, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(history);
                colours = this.window.Ui(() =>
                {
                    // The array is indexed [bit, record], as the family tests read it. The colour
                    // names are copied on the UI side so the caller gets plain strings.
                    string[,] names = new string[boxes.GetLength(0), boxes.GetLength(1)];
                    for (int i = 0; i < boxes.GetLength(0); i++)
                    {
                        for (int j = 0; j < boxes.GetLength(1); j++)
                        {
                            names[i, j] = boxes[i, j].BackColor.Name;
                        }
                    }

                    return names;
                });
                // The form is returned already closed by the finally block, so callers only use
                // its type name.
                return history;
            }
            finally
            {
                // This runs even when a read or an assert above fails, so no history window is
                // left open for the next test.
                this.window.Ui(() => history.Close());
            }
        }

        /// <summary>
        /// Ends an edit of the register column of data register grid row <paramref name="row"/> as
        /// the grid does; the row's code, description and value then.
        /// </summary>
        private string[] EditRegister(int row)
        {
            C1FlexGridClassic grid = this.window.Field<C1FlexGridClassic>("grd_DataRegister");
            return this.window.Ui(() =>
            {
                // AfterEdit is invoked directly with column 1, the register column. This runs the
                // grid's own after-edit logic, including any register dialog it opens, which the
                // caller answers through OnDialog.
                typeof(MainForm).GetMethod("grd_DataRegister_AfterEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(this.window.Form, new object[] { grid, new RowColEventArgs(row, 1) });
                // Appending string.Empty turns a null cell into "", so an empty code column
                // compares equal to string.Empty.
                return new[] { grid[row, 0] + string.Empty, grid[row, 1] + string.Empty, grid[row, 2] + string.Empty };
            });
        }

        /// <summary>Double-clicks <paramref name="list"/> of the register dialog.</summary>
        private static void DoubleClick(DataRegisterSelectForm dialog, ListBox list)
        {
            // The dialog's private double-click handler is invoked with the list as sender, just
            // as a real double-click on that list would be.
            typeof(DataRegisterSelectForm).GetMethod("ListBox_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(dialog, new object[] { list, EventArgs.Empty });
        }

        /// <summary>The open non-modal form of type <typeparamref name="T"/>, or null.</summary>
        private T OpenForm<T>() where T : Form
        {
            // This returns null rather than throwing when no form of that type is open, and
            // callers rely on that.
            return this.window.Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault());
        }

        /// <summary>Runs <paramref name="script"/> once in the script terminal; its output once the run has ended.</summary>
        private string RunScript(ScriptForm terminal, string script)
        {
            this.window.Ui(() =>
            {
                // The script text goes into the command box before Run is clicked, because the run
                // handler reads its script from that box.
                MainWindow.Get<TextBox>(terminal, "richTextBoxCommand").Text = script;
                MainWindow.Call(terminal, "buttonRun_Click");
            });
            // The wait needs both the global running flag to clear and the Run button to be
            // visible again. The output is read only after that, so it holds the whole run. The
            // wait fails after 5000 ms.
            Assert.True(this.window.WaitFor(() => !AppState.IsRunningScript && this.window.Ui(() => MainWindow.Get<Button>(terminal, "buttonRun").Visible), 5000));
            return this.window.Ui(() => MainWindow.Get<TextBox>(terminal, "richTextBoxOneTimeCmd").Text);
        }

        /// <summary>Types <paramref name="command"/> in the script terminal and presses Enter; returns the terminal's output.</summary>
        private string Type(ScriptForm terminal, string command)
        {
            return this.window.Ui(() =>
            {
                // The handler is invoked with a Return KeyEventArgs, so the typed command is sent.
                // The output box is read inside the same Ui call, so only answers written while
                // the handler ran are included.
                TextBox input = terminal.txt_Command;
                input.Text = command;
                terminal.GetType().GetMethod("txt_Command_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(terminal, new object[] { input, new KeyEventArgs(Keys.Return) });
                return MainWindow.Get<TextBox>(terminal, "richTextBoxOneTimeCmd").Text;
            });
        }

        /// <summary>Opens the script terminal from the menu.</summary>
        private ScriptForm OpenTerminal()
        {
            // The terminal is opened only after a connect succeeds, so the commands sent from it
            // reach the drive.
            Assert.True(this.window.Connect());
            Assert.Empty(this.window.Click("script_function_Click"));
            // This can be null if the menu handler opened no terminal, and the test then fails at
            // its first use.
            return this.OpenForm<ScriptForm>();
        }

        [Fact]
        public void ShowsAFaultTheDriveReportsUntilItClears()
        {
            Assert.True(this.window.Connect());
            try
            {
                // An alarm word of 1 sets bit 0, which the window shows on fault lamp 0. While
                // that fault is set, the clear-faults button must stay disabled and AlarmCode must
                // read 1.
                this.window.Drive("AL0001");
                Assert.True(this.window.WaitFor(() => this.Lamp("uc_Faults", 0) == "Red", 5000));
                Assert.False(this.window.Ui(() => this.window.Field<Button>("btnClearFaults").Enabled));
                Assert.Equal(1, AppSettings.AlarmCode);
                // The alarm-reset handler must clear the drive's alarm word, and this line proves
                // it by querying AL afterwards.
                Assert.Empty(this.window.Click("uc_CommMode_AlarmResetButtonClicked"));
                Assert.Equal("AL=0000", this.window.Drive("AL"));
            }
            finally
            {
                // The alarm word is zeroed even if an assert failed, so later tests do not start
                // with a fault.
                this.window.Drive("AL0000");
            }

            // Once the drive reports no alarm, the fault lamp must return to Silver and the
            // clear-faults button must be enabled again.
            Assert.True(this.window.WaitFor(() => this.Lamp("uc_Faults", 0) == "Silver", 5000));
            Assert.True(this.window.Ui(() => this.window.Field<Button>("btnClearFaults").Enabled));
        }

        [Fact]
        public void AWarningBitLightsTheWarningListOnly()
        {
            Assert.True(this.window.Connect());
            try
            {
                // A value of 4 sets only bit 2. The test expects that bit to light warning lamp 2
                // and the alarm code label in yellow, while fault lamp 0 stays Silver.
                this.window.Drive("AL0004");
                Assert.True(this.window.WaitFor(() => this.Lamp("uc_Warnings", 2) == "Yellow", 5000));
                Assert.Equal("Silver", this.Lamp("uc_Faults", 0));
                Assert.True(this.window.WaitFor(() => this.window.Ui(() => this.window.Field<Label>("lblAlarmCode").BackColor.Name) == "Yellow", 5000));
            }
            finally
            {
                this.window.Drive("AL0000");
            }

            Assert.True(this.window.WaitFor(() => this.Lamp("uc_Warnings", 2) == "Silver", 5000));
        }

        [Fact]
        public void AFaultWithABitOfTheHighWordStillShowsAsAFault()
        {
            Assert.True(this.window.Connect());
            try
            {
                // A bit of the high word (AX) is set together with fault bit 0 of the low word.
                // The label must still turn red, so the high word must not hide the fault.
                this.window.Drive("AX0001");
                this.window.Drive("AL0001");
                Assert.True(this.window.WaitFor(() => this.window.Ui(() => this.window.Field<Label>("lblAlarmCode").BackColor.Name) == "Red", 5000));
            }
            finally
            {
                // Both words are cleared in the finally block, so a failed wait does not leave
                // alarms set for other tests.
                this.window.Drive("AL0000");
                this.window.Drive("AX0000");
            }
        }

        [Fact]
        public void ShowsTheInputsAndOutputsTheDriveReports()
        {
            Assert.True(this.window.Connect());
            // The I/O status tab is selected before the drive values change.
            this.window.Ui(() => this.window.Field<TabControl>("tc_Monitor").SelectedTab = this.window.Field<TabPage>("tp_IOStatus"));
            // Going by the expected lamps, input i is lit when bit i is clear. With 2 (bit 1 set,
            // bit 0 clear), input 0 is green and input 1 is silver.
            this.window.Drive("SB_InfoIO=2");
            Assert.True(this.window.WaitFor(() => this.Lamp("uc_InputStatus", 1) == "Silver" && this.Lamp("uc_InputStatus", 0) == "Green", 5000));
            // 257 is 0x0101, which flips both input bits. With the high byte at 0x01, output 0
            // must be lit and output 1 dark.
            this.window.Drive("SB_InfoIO=257");
            Assert.True(this.window.WaitFor(() => this.Lamp("uc_InputStatus", 0) == "Silver" && this.Lamp("uc_InputStatus", 1) == "Green", 5000));
            Assert.Equal("Green", this.Lamp("uc_OutputStatus", 0));
            Assert.Equal("Silver", this.Lamp("uc_OutputStatus", 1));
        }

        [Fact]
        public void AlarmHistoryShowsTheRecordsTheDriveKeeps()
        {
            Assert.True(this.window.Connect());
            // The history is read in four-digit words, with word j for record column j, as in the
            // family test below. Here word 0 is "0004", bit 2 of record 0, giving cells[2,0]. Word
            // 2 is "0001", bit 0 of record 2, giving cells[0,2]. Cells with no bit keep the
            // "Control" colour.
            this.window.Drive("??Alarm_Status.H=00040000000100000000000000000000");
            Assert.Empty(this.window.Click("tlsmi_ViewAlarmHistoryFromSQT_Click"));
            AlarmHistoryForm history = this.OpenForm<AlarmHistoryForm>();
            try
            {
                Assert.NotNull(history);
                // The private cell array is taken once. The later asserts read the same
                // PictureBoxes, so they see colour changes made by refresh.
                PictureBox[,] cells = MainWindow.Get<PictureBox[,]>(history, "alarmPictureBoxArray");
                Assert.Equal("Orange", this.window.Ui(() => cells[2, 0].BackColor.Name));
                Assert.Equal("Red", this.window.Ui(() => cells[0, 2].BackColor.Name));
                Assert.Equal("Control", this.window.Ui(() => cells[0, 0].BackColor.Name));

                this.window.Drive("??Alarm_Status.H=00000000000000000000000000000000");
                // After all records are cleared on the drive, the Refresh handler must re-read
                // them and blank cells[2,0].
                this.window.Ui(() => MainWindow.Call(history, "btnRefresh_Click"));
                Assert.Equal("Control", this.window.Ui(() => cells[2, 0].BackColor.Name));

                Assert.Empty(this.window.Click("tlsmi_ViewAlarmHistoryFromSQT_Click"));
                // A second menu click while the window is open must not open another history
                // window.
                Assert.Equal(1, this.window.Ui(() => Application.OpenForms.OfType<AlarmHistoryForm>().Count()));

                this.window.Drive("??Alarm_Status.H=00080000000000000000000000000000");
                this.window.Drive("AL0001");
                // This history sets bit 3 of record 0, and a live fault is raised at the same
                // time. Refresh is not pressed, so the cell turning red within 5 s comes from the
                // window reacting to the reported fault.
                Assert.True(this.window.WaitFor(() => this.window.Ui(() => cells[3, 0].BackColor.Name) == "Red", 5000));
            }
            finally
            {
                this.window.Drive("AL0000");
                // The null-conditional covers the case where OpenForm found no window.
                this.window.Ui(() => history?.Close());
            }
        }

        [Fact]
        public void StepAndServoDrivesGetTheirAlarmHistoryWindows()
        {
            try
            {
                // Each pair gives a drive identity and the alarm history form type that the
                // program must open for it.
                foreach (string[] family in new[] { new[] { "0110179P", "AlarmHistoryFormForSTF" }, new[] { "0110302Q", "AlarmHistoryFormPOE" } })
                {
                    // StepDrive_YN must be true only for the first identity, which confirms which
                    // model the identity selected before the form is checked.
                    Assert.Equal(family[0] == "0110179P", this.ConnectToOtherDrive(family[0], "00000009000000020000000000000000").StepDrive_YN);
                    string[,] cells;
                    Assert.Equal(family[1], this.OpenAlarmHistory("alarmPictureBoxArray", out cells).GetType().Name);

                    // Eight words of four digits, word j for record j: record 2 ("0009"), record 4 ("0002").
                    Assert.Equal(new[] { "Red", "Red", "Orange", "Control" }, new[] { cells[0, 1], cells[3, 1], cells[1, 3], cells[0, 0] });
                }
            }
            finally
            {
                // The result is not asserted, so reconnecting to the main drive cannot replace an
                // earlier failure as the reported one.
                this.window.Connect();
            }
        }

        [Fact]
        public void SSDCAndEtherCATDrivesGetTheAHAlarmHistoryWindows()
        {
            try
            {
                foreach (string[] family in new[] { new[] { "0110301Q", "AlarmHistoryFormSSDC" }, new[] { "0110303Q", "AlarmHistoryFormForSSEC" } })
                {
                    // The history has the same records as the four-digit case, padded to eight
                    // digits per word. IsEtherCat_YN must be true only for the second identity.
                    Assert.Equal(family[0] == "0110303Q", this.ConnectToOtherDrive(family[0], "0000000900000002000000000000000000000000000000000000000000000000").IsEtherCat_YN);
                    string[,] cells;
                    // These form types keep their cells in a field named "pictureAlarm", not
                    // "alarmPictureBoxArray".
                    Assert.Equal(family[1], this.OpenAlarmHistory("pictureAlarm", out cells).GetType().Name);

                    // Eight words of eight digits, word j for record j: bits 0 and 3 of record 1, bit 1 of record 2.
                    Assert.Equal(new[] { "Red", "Red", "Orange", "Control" }, new[] { cells[0, 0], cells[3, 0], cells[1, 1], cells[0, 1] });
                }
            }
            finally
            {
                this.window.Connect();
            }
        }

        [Fact]
        public void ARegisterChosenInTheDialogLandsInTheGrid()
        {
            C1FlexGridClassic grid = this.window.Field<C1FlexGridClassic>("grd_DataRegister");
            // The grid is expected to have 8 rows, with row 1 holding Acceleration. Its value cell
            // is saved so that the finally block can put it back.
            Assert.Equal(8, this.window.Ui(() => grid.Rows));
            Assert.Equal("Acceleration", this.window.Ui(() => grid[1, 1]));
            string value = this.window.Ui(() => grid[1, 2] + string.Empty);
            try
            {
                string shown = null;
                // The handler answers the register dialog when the after-edit call opens it. Its
                // return value becomes the dialog's result.
                this.window.OnDialog<DataRegisterSelectForm>(dialog =>
                {
                    ListBox registers = MainWindow.Get<ListBox>(dialog, "lstNR");
                    // This records which register the dialog selected first and how many it lists.
                    // "a of 7" shows the row's current code comes preselected among 7 registers.
                    shown = ((ELLATRO.ControlHelper.ComboBoxItem)registers.SelectedItem).Value + " of " + registers.Items.Count;
                    // The second-to-last entry is picked, and double-clicking it must close the
                    // dialog with a result that lets the edit write v / Velocity / "---" into the
                    // row.
                    registers.SelectedIndex = registers.Items.Count - 2;
                    DoubleClick(dialog, registers);
                    return dialog.DialogResult;
                });
                Assert.Equal(new[] { "v", "Velocity", "---" }, this.EditRegister(1));
                Assert.Equal("a of 7", shown);
            }
            finally
            {
                // All three cells are restored, including the code "a", because the edit replaced
                // the whole row.
                this.window.Ui(() =>
                {
                    grid[1, 0] = "a";
                    grid[1, 1] = "Acceleration";
                    grid[1, 2] = value;
                });
            }
        }

        [Fact]
        public void ARegisterEditCancelledOrWithoutACodeLeavesTheGrid()
        {
            C1FlexGridClassic grid = this.window.Field<C1FlexGridClassic>("grd_DataRegister");
            // Row 2 is copied as strings so the test can prove later that neither edit changed it.
            string[] row = this.window.Ui(() => new[] { grid[2, 0] + string.Empty, grid[2, 1] + string.Empty, grid[2, 2] + string.Empty });
            DialogResult doubleClicked = DialogResult.OK;
            this.window.OnDialog<DataRegisterSelectForm>(dialog =>
            {
                ListBox registers = MainWindow.Get<ListBox>(dialog, "lstNR");
                // With no selection, double-click must not close the dialog, so its DialogResult
                // stays None. The later selection of index 0 is then discarded by answering
                // Cancel.
                registers.SelectedIndex = -1;
                DoubleClick(dialog, registers);
                doubleClicked = dialog.DialogResult;
                registers.SelectedIndex = 0;
                return DialogResult.Cancel;
            });
            // After a cancelled dialog, the row must be exactly what it was before.
            Assert.Equal(row, this.EditRegister(2));
            Assert.Equal(DialogResult.None, doubleClicked);

            bool opened = false;
            // This handler only records whether a dialog appears. With the code cell emptied, the
            // edit must not open one and must leave the description and value alone.
            this.window.OnDialog<DataRegisterSelectForm>(dialog =>
            {
                opened = true;
                return DialogResult.OK;
            });
            try
            {
                this.window.Ui(() => grid[2, 0] = string.Empty);
                Assert.Equal(new[] { string.Empty, row[1], row[2] }, this.EditRegister(2));
                Assert.False(opened);
            }
            finally
            {
                // The saved code is written back even if the asserts fail.
                this.window.Ui(() => grid[2, 0] = row[0]);
            }
        }

        [Fact]
        public void ACommandTypedInTheTerminalReachesTheDriveAndItsAnswerShows()
        {
            ScriptForm terminal = this.OpenTerminal();
            try
            {
                // The drive's answer to IFD must contain "1.10A" in the terminal output.
                Assert.Contains("1.10A", this.Type(terminal, "IFD"));
            }
            finally
            {
                this.window.Ui(() => terminal.Close());
            }
        }

        [Fact]
        public void ACommandEnteredOnTheTerminalPageReachesTheDriveAndItsAnswerShows()
        {
            Assert.True(this.window.Connect());
            string history = this.window.Ui(() =>
            {
                // The terminal page's controls are taken by index: Controls[1] is the command box
                // and Controls[0] shows the history.
                TextBox command = (TextBox)this.window.Form.uc_SCLTerminal.Controls[1];
                command.Text = "IFD";
                // OnKeyPress is protected on Control, so it is called through reflection with '\r'
                // to act as Enter.
                typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(command, new object[] { new KeyPressEventArgs('\r') });
                return this.window.Form.uc_SCLTerminal.Controls[0].Text;
            });
            // The history must end with exactly one exchange: the echoed "> IFD" line, then the
            // answer line, each ended by CRLF. Either line may carry a ":" suffix.
            Assert.Matches(@"> IFD(:\S*)?\r\n1\.10A(:\S*)?\r\n$", history);
        }

        [Fact]
        public void ParameterCommandsNeedSuperMode()
        {
            ScriptForm terminal = this.OpenTerminal();
            // The current super-mode setting is saved so the finally block can restore it whatever
            // the test changes.
            bool superMode = AppSettings.SupperMode;
            try
            {
                AppSettings.SupperMode = false;
                string before = this.window.Drive("STEPS_REV");
                // Without super mode, the terminal echoes the parameter command and then prints
                // NeedSupperMode, each ended by '\r'.
                Assert.EndsWith("STEPS_REV=123\r" + ELLATRO.SSQuickTuner.Common.AppConst.NeedSupperMode + "\r", this.Type(terminal, "STEPS_REV=123"));
                // An unchanged value shows the command was never sent to the drive.
                Assert.Equal(before, this.window.Drive("STEPS_REV"));

                // Typing the password as a command is what turns super mode on.
                this.Type(terminal, ELLATRO.SSQuickTuner.Common.AppConst.SupperPassword);
                Assert.True(AppSettings.SupperMode);
                // With super mode on, the last non-empty output line of the query must contain the
                // value the drive reports for STEPS_REV.
                Assert.Contains(this.window.Drive("STEPS_REV"), this.Type(terminal, "STEPS_REV").Split('\r').Last(line => line.Length > 0));
            }
            finally
            {
                AppSettings.SupperMode = superMode;
                this.window.Ui(() => terminal.Close());
            }
        }

        [Fact]
        public void AScriptRunsItsLinesOnceWithTheirDelays()
        {
            ScriptForm terminal = this.OpenTerminal();
            try
            {
                // Script lines are separated by CRLF, and "%100" is the delay line. The IFD answer
                // must appear before the MODEL answer, and the whole output is given as the
                // failure message.
                string output = this.RunScript(terminal, "IFD\r\n%100\r\nMODEL");
                Assert.True(output.IndexOf("1.10A") >= 0 && output.IndexOf("1.10A") < output.IndexOf("PM01179-P"), output);
            }
            finally
            {
                this.window.Ui(() => terminal.Close());
            }
        }

        [Fact]
        public void StopHeartbeatKeepsTheHeartbeatOffBetweenTheCommandsOfAScriptUntilTheRunEnds()
        {
            ScriptForm terminal = this.OpenTerminal();
            // tmr_Main is taken up front so the last wait can check that it is running again after
            // the script.
            Timer timer = this.window.Field<Timer>("tmr_Main");
            try
            {
                this.window.Ui(() =>
                {
                    // With the heartbeat box checked, the script runs IFD, a 4000 delay, then
                    // MODEL.
                    MainWindow.Get<CheckBox>(terminal, "checkBoxHeartBeat").Checked = true;
                    MainWindow.Get<TextBox>(terminal, "richTextBoxCommand").Text = "IFD\r\n%4000\r\nMODEL";
                    MainWindow.Call(terminal, "buttonRun_Click");
                });
                // Waiting for the first answer shows the script has started and is inside its
                // delay.
                Assert.True(this.window.WaitFor(() => this.window.Ui(() => MainWindow.Get<TextBox>(terminal, "richTextBoxOneTimeCmd").Text).Contains("1.10A"), 5000));
                // WaitFor must return false here, which means HeartBeatOff stayed set for the
                // whole second of the delay.
                Assert.False(this.window.WaitFor(() => !AppSettings.HeartBeatOff, 1000));
                // The wait allows 10 s so that the 4000 delay and the last command can finish.
                Assert.True(this.window.WaitFor(() => !AppState.IsRunningScript, 10000));
                // After the run ends, the heartbeat must be back on and the main timer enabled.
                Assert.True(this.window.WaitFor(() => !AppSettings.HeartBeatOff && this.window.Ui(() => timer.Enabled), 5000));
            }
            finally
            {
                this.window.Ui(() => terminal.Close());
            }
        }

        [Fact]
        public void AScriptShowsAValueHoldingTheDigitsOfCRAsItIs()
        {
            ScriptForm terminal = this.OpenTerminal();
            try
            {
                // 13 is the character code of CR. The script output must still show the value as
                // the digits "13", not turn it into a line break.
                this.window.Drive("RLa=13");
                Assert.Contains("RLa=13", this.RunScript(terminal, "RLa"));
            }
            finally
            {
                // RLa is reset to 0 so that later tests see the drive's plain value.
                this.window.Drive("RLa=0");
                this.window.Ui(() => terminal.Close());
            }
        }

        [Fact]
        public void OptionsAreKeptOnOKOnly()
        {
            bool rps = AppSettings.RPSUnitMode;
            int mask = AppSettings.AlarmMask;
            try
            {
                // Cancel runs first and Close second. Only Close keeps the changes, so each pass
                // checks one of the two cases.
                foreach (string button in new[] { "btnCancel_Click", "btnClose_Click" })
                {
                    this.window.OnDialog<OptionForm>(dialog =>
                    {
                        // The unit radio button is set to the opposite of the current unit mode.
                        MainWindow.Get<RadioButton>(dialog, rps ? "rdoRPM" : "rdoRPS").Checked = true;
                        // The box is checked exactly when mask bit 1 is clear, which flips that
                        // bit. For example, with mask 3 the box is unchecked, and after Close
                        // AlarmMask & 2 is 0, equal to (3 & 2) ^ 2.
                        MainWindow.Get<CheckBox>(dialog, "checkbox2").Checked = (mask & 2) == 0;
                        MainWindow.Call(dialog, button);
                        return dialog.DialogResult;
                    });
                    Assert.Equal(new List<string> { "OptionForm" }, this.window.Click("tlsmi_options_Click"));
                    bool kept = button == "btnClose_Click";
                    Assert.Equal(kept ? !rps : rps, AppSettings.RPSUnitMode);
                    Assert.Equal(kept ? (mask & 2) ^ 2 : mask & 2, AppSettings.AlarmMask & 2);
                }

                // Neither pass may set bit 0x8000 of the alarm mask.
                Assert.Equal(0, AppSettings.AlarmMask & 0x8000);
            }
            finally
            {
                // Both settings are restored, since the Close pass changed them.
                AppSettings.RPSUnitMode = rps;
                AppSettings.AlarmMask = mask;
            }
        }

        [Fact]
        public void TheCheckedProtocolBitsGoToEveryAxisAndTheTransmitDelay()
        {
            int protocol = AppSettings.Protocol;
            try
            {
                foreach (bool check in new[] { true, false })
                {
                    // bit receives the Value of the list's last item inside the handler, before it
                    // is used in the asserts.
                    int bit = 0;
                    this.window.OnDialog<OptionForm>(dialog =>
                    {
                        CheckedListBox protocols = MainWindow.Get<CheckedListBox>(dialog, "cmbProtocol");
                        int last = protocols.Items.Count - 1;
                        bit = Convert.ToInt32(((System.Data.DataRowView)protocols.Items[last])["Value"]);
                        // SetItemChecked does not raise SelectedIndexChanged, so the handler is
                        // called by hand to record the change before Close.
                        protocols.SetItemChecked(last, check);
                        MainWindow.Call(dialog, "cmbProtocol_SelectedIndexChanged");
                        MainWindow.Call(dialog, "btnClose_Click");
                        return dialog.DialogResult;
                    });
                    this.window.Click("tlsmi_options_Click");
                    Assert.Equal(check, (AppSettings.Protocol & bit) == bit);
                    // Bit 0 must stay set whether the last protocol bit is checked or unchecked.
                    Assert.Equal(1, AppSettings.Protocol & 1);
                    // The transmit delay control must be enabled exactly when bit 0x100 of the
                    // protocol is clear.
                    Assert.Equal((AppSettings.Protocol & 0x100) == 0, this.window.Ui(() => this.window.Field<ControlModeSCL>("controlModeSCL1").TransmitDelayEnabled));
                    // Every axis must receive the new protocol value, not only the current one.
                    Assert.All(AppSettings.AxisInfoList, axis => Assert.Equal(AppSettings.Protocol, axis.OneAxisUIData.PROTOCOL.Value));
                }
            }
            finally
            {
                AppSettings.Protocol = protocol;
            }
        }

        [Fact]
        public void TheDisconnectionActionIsKeptWithItsOutputFlag()
        {
            int option = AppSettings.DriveDisconnectionOption;
            try
            {
                this.window.OnDialog<OptionForm>(dialog =>
                {
                    MainWindow.Get<RadioButtonList>(dialog, "DisConnSegment").SelectedValue = "13";
                    MainWindow.Get<CheckBox>(dialog, "cbEnable_Output_Enb").Checked = true;
                    MainWindow.Call(dialog, "btnClose_Click");
                    return dialog.DialogResult;
                });
                this.window.Click("tlsmi_options_Click");
                // Action "13" with the output flag checked is stored as 0x100 + 13, which is 269.
                Assert.Equal(0x100 + 13, AppSettings.DriveDisconnectionOption);

                this.window.OnDialog<OptionForm>(dialog =>
                {
                    Assert.Equal("13", MainWindow.Get<RadioButtonList>(dialog, "DisConnSegment").SelectedValue);
                    Assert.True(MainWindow.Get<CheckBox>(dialog, "cbEnable_Output_Enb").Checked);
                    // Choosing "1" with segment 5 and the flag off must store just 5, so for this
                    // choice the segment number takes the action's place.
                    MainWindow.Get<RadioButtonList>(dialog, "DisConnSegment").SelectedValue = "1";
                    MainWindow.Get<NumericUpDown>(dialog, "nud_QSegment").Value = 5;
                    MainWindow.Get<CheckBox>(dialog, "cbEnable_Output_Enb").Checked = false;
                    MainWindow.Call(dialog, "btnClose_Click");
                    return dialog.DialogResult;
                });
                this.window.Click("tlsmi_options_Click");
                Assert.Equal(5, AppSettings.DriveDisconnectionOption);

                decimal segment = 0;
                this.window.OnDialog<OptionForm>(dialog =>
                {
                    // On reopening, the segment box must show 5, read back from the stored option.
                    // The dialog is then cancelled.
                    segment = MainWindow.Get<NumericUpDown>(dialog, "nud_QSegment").Value;
                    return DialogResult.Cancel;
                });
                Assert.Equal(new List<string> { "OptionForm" }, this.window.Click("tlsmi_options_Click"));
                Assert.Equal(5, segment);
            }
            finally
            {
                AppSettings.DriveDisconnectionOption = option;
            }
        }

        [Fact]
        public void TheLanguageMenuSwitchesTheLanguageInUse()
        {
            try
            {
                // The Simplified Chinese menu handler must show nothing modal. It must switch both
                // the setting and the language helper to zh-CN and move the menu check mark.
                Assert.Empty(this.window.Click("tlsmi_SimplifiedChinese_Click"));
                Assert.Equal("zh-CN", AppSettings.CurrentLanguage);
                Assert.Equal("zh-CN", AppSettings.GlobalLanguageHelper.NowString);
                Assert.True(this.window.Ui(() => this.window.Field<ToolStripMenuItem>("tlsmi_SimplifiedChinese").Checked && !this.window.Field<ToolStripMenuItem>("tlsmi_English").Checked));
                // The revision history button must open RevHisForm while the Chinese language is
                // in use.
                Assert.Equal(new List<string> { "RevHisForm" }, this.window.Click("btnRevHis_Click"));
            }
            finally
            {
                // English is switched back even if an assert fails, because the language setting
                // is shared with later tests.
                this.window.Click("tlsmi_English_Click");
            }

            Assert.Equal("en-US", AppSettings.GlobalLanguageHelper.NowString);
            Assert.True(this.window.Ui(() => this.window.Field<ToolStripMenuItem>("tlsmi_English").Checked && !this.window.Field<ToolStripMenuItem>("tlsmi_SimplifiedChinese").Checked));
        }

        [Fact]
        public void AboutShowsTheProgramVersion()
        {
            string version = null;
            this.window.OnDialog<AboutForm>(dialog =>
            {
                // The version label is read while the dialog is open, before the handler closes it
                // with OK.
                version = MainWindow.Get<Label>(dialog, "lblVersion").Text;
                return DialogResult.OK;
            });
            Assert.Equal(new List<string> { "AboutForm" }, this.window.Click("tlsmi_About_Click"));
            Assert.Equal(Application.ProductVersion, version);
        }

        [Fact]
        public void HelpWithoutItsFileSaysSo()
        {
            // The expected text comes from the language helper, so it matches whatever language is
            // in use. The test expects no help file where the program looks for it.
            string missing = AppSettings.GlobalLanguageHelper.GetMessage("HelpFileNotExists");
            Assert.Equal(new List<string> { missing }, this.window.Click("btnHelp_Click"));
            // Both help entry points must show only that one message.
            Assert.Equal(new List<string> { missing }, this.window.Click("menuCommonHelp_Transaction_Click"));
        }
    }
}
