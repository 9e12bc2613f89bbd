// Stand-in for the outside ELLATRO.WinControl library: the I/O settings panel, one row for each
// digital input (its option, change speed and filter time) and for each digital output (its option,
// brake times, in-position and motion counts, tach-out choice). The IOSettings<n>X<m>Y panels are
// this panel with n inputs and m outputs.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings of a drive's digital inputs and outputs.
    /// </summary>
    public class IOSettings : UserControl
    {
        private readonly FieldTable table = new FieldTable();
        private readonly List<InputRow> inputs = new List<InputRow>();
        private readonly List<OutputOptions> outputs = new List<OutputOptions>();
        private readonly EventHandler[] inputOptionValueChanged = new EventHandler[8];
        private readonly EventHandler[] outputOptionValueChanged = new EventHandler[4];
        private readonly EventHandler[] changeSpeedValueChanged = new EventHandler[8];
        private readonly EventHandler[] brakeDelayValueChanged = new EventHandler[4];
        private readonly EventHandler[] brakeEngageValueChanged = new EventHandler[4];
        private readonly EventHandler[] inPositionCountsValueChanged = new EventHandler[4];
        private readonly EventHandler[] motionCountsValueChanged = new EventHandler[4];
        private readonly EventHandler[] tachOutOptionValueChanged = new EventHandler[4];
        private Type enumTachOutOption;
        private double changeSpeedMaximum = 100;

        /// <summary>
        /// Builds the panel with <paramref name="inputCount"/> inputs X1.. and
        /// <paramref name="outputCount"/> outputs Y1...
        /// </summary>
        protected IOSettings(int inputCount, int outputCount)
        {
            for (int i = 1; i <= inputCount; i++)
            {
                int number = i;
                InputRow input = new InputRow(this.table, number);
                input.Option.SelectedIndexChanged += (sender, e) => Parts.Raise(this.inputOptionValueChanged[number - 1], this);
                input.ChangeSpeed.ValueChanged += (sender, e) => Parts.Raise(this.changeSpeedValueChanged[number - 1], this);
                input.SetButton.Click += (sender, e) => this.OnSetBtnClick(number);
                this.inputs.Add(input);
            }

            for (int i = 1; i <= outputCount; i++)
            {
                int number = i;
                OutputOptions output = new OutputOptions();
                output.Row = this.table.AddRow("Y" + number, output);
                output.OptionList.SelectedIndexChanged += (sender, e) => Parts.Raise(this.outputOptionValueChanged[number - 1], output);
                output.TachOutList.SelectedIndexChanged += (sender, e) =>
                {
                    Parts.Raise(this.tachOutOptionValueChanged[number - 1], output);
                    Parts.Raise(this.TachOutOptionValueChanged, output);
                };
                output.BrakeDelayBox.ValueChanged += (sender, e) => Parts.Raise(this.brakeDelayValueChanged[number - 1], output);
                output.BrakeEngageBox.ValueChanged += (sender, e) => Parts.Raise(this.brakeEngageValueChanged[number - 1], output);
                output.InPositionCountsBox.ValueChanged += (sender, e) =>
                {
                    Parts.Raise(this.inPositionCountsValueChanged[number - 1], output);
                    Parts.Raise(this.InPositionCountsValueChanged, output);
                };
                output.MotionCountsBox.ValueChanged += (sender, e) =>
                {
                    Parts.Raise(this.motionCountsValueChanged[number - 1], output);
                    Parts.Raise(this.MotionCountsValueChanged, output);
                };
                this.outputs.Add(output);
            }

            this.Controls.Add(this.table);
        }

        /// <summary>
        /// Raised when the option of input 1 changes.
        /// </summary>
        public event EventHandler InputOption1ValueChanged
        {
            add { this.inputOptionValueChanged[0] += value; }
            remove { this.inputOptionValueChanged[0] -= value; }
        }

        /// <summary>
        /// Raised when the option of input 2 changes.
        /// </summary>
        public event EventHandler InputOption2ValueChanged
        {
            add { this.inputOptionValueChanged[1] += value; }
            remove { this.inputOptionValueChanged[1] -= value; }
        }

        /// <summary>
        /// Raised when the option of input 3 changes.
        /// </summary>
        public event EventHandler InputOption3ValueChanged
        {
            add { this.inputOptionValueChanged[2] += value; }
            remove { this.inputOptionValueChanged[2] -= value; }
        }

        /// <summary>
        /// Raised when the option of input 4 changes.
        /// </summary>
        public event EventHandler InputOption4ValueChanged
        {
            add { this.inputOptionValueChanged[3] += value; }
            remove { this.inputOptionValueChanged[3] -= value; }
        }

        /// <summary>
        /// Raised when the option of input 5 changes.
        /// </summary>
        public event EventHandler InputOption5ValueChanged
        {
            add { this.inputOptionValueChanged[4] += value; }
            remove { this.inputOptionValueChanged[4] -= value; }
        }

        /// <summary>
        /// Raised when the option of input 6 changes.
        /// </summary>
        public event EventHandler InputOption6ValueChanged
        {
            add { this.inputOptionValueChanged[5] += value; }
            remove { this.inputOptionValueChanged[5] -= value; }
        }

        /// <summary>
        /// Raised when the option of input 7 changes.
        /// </summary>
        public event EventHandler InputOption7ValueChanged
        {
            add { this.inputOptionValueChanged[6] += value; }
            remove { this.inputOptionValueChanged[6] -= value; }
        }

        /// <summary>
        /// Raised when the option of input 8 changes.
        /// </summary>
        public event EventHandler InputOption8ValueChanged
        {
            add { this.inputOptionValueChanged[7] += value; }
            remove { this.inputOptionValueChanged[7] -= value; }
        }

        /// <summary>
        /// Raised when the option of output 1 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler OutputOption1ValueChanged
        {
            add { this.outputOptionValueChanged[0] += value; }
            remove { this.outputOptionValueChanged[0] -= value; }
        }

        /// <summary>
        /// Raised when the option of output 2 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler OutputOption2ValueChanged
        {
            add { this.outputOptionValueChanged[1] += value; }
            remove { this.outputOptionValueChanged[1] -= value; }
        }

        /// <summary>
        /// Raised when the option of output 3 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler OutputOption3ValueChanged
        {
            add { this.outputOptionValueChanged[2] += value; }
            remove { this.outputOptionValueChanged[2] -= value; }
        }

        /// <summary>
        /// Raised when the option of output 4 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler OutputOption4ValueChanged
        {
            add { this.outputOptionValueChanged[3] += value; }
            remove { this.outputOptionValueChanged[3] -= value; }
        }

        /// <summary>
        /// Raised when the change speed of input 3 changes.
        /// </summary>
        public event EventHandler ChangeSpeed3ValueChanged
        {
            add { this.changeSpeedValueChanged[2] += value; }
            remove { this.changeSpeedValueChanged[2] -= value; }
        }

        /// <summary>
        /// Raised when the change speed of input 4 changes.
        /// </summary>
        public event EventHandler ChangeSpeed4ValueChanged
        {
            add { this.changeSpeedValueChanged[3] += value; }
            remove { this.changeSpeedValueChanged[3] -= value; }
        }

        /// <summary>
        /// Raised when the change speed of input 5 changes.
        /// </summary>
        public event EventHandler ChangeSpeed5ValueChanged
        {
            add { this.changeSpeedValueChanged[4] += value; }
            remove { this.changeSpeedValueChanged[4] -= value; }
        }

        /// <summary>
        /// Raised when the brake delay of output 1 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler BrakeDelay1ValueChanged
        {
            add { this.brakeDelayValueChanged[0] += value; }
            remove { this.brakeDelayValueChanged[0] -= value; }
        }

        /// <summary>
        /// Raised when the brake delay of output 2 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler BrakeDelay2ValueChanged
        {
            add { this.brakeDelayValueChanged[1] += value; }
            remove { this.brakeDelayValueChanged[1] -= value; }
        }

        /// <summary>
        /// Raised when the brake delay of output 3 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler BrakeDelay3ValueChanged
        {
            add { this.brakeDelayValueChanged[2] += value; }
            remove { this.brakeDelayValueChanged[2] -= value; }
        }

        /// <summary>
        /// Raised when the brake engage time of output 1 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler BrakeEngage1ValueChanged
        {
            add { this.brakeEngageValueChanged[0] += value; }
            remove { this.brakeEngageValueChanged[0] -= value; }
        }

        /// <summary>
        /// Raised when the brake engage time of output 2 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler BrakeEngage2ValueChanged
        {
            add { this.brakeEngageValueChanged[1] += value; }
            remove { this.brakeEngageValueChanged[1] -= value; }
        }

        /// <summary>
        /// Raised when the brake engage time of output 3 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler BrakeEngage3ValueChanged
        {
            add { this.brakeEngageValueChanged[2] += value; }
            remove { this.brakeEngageValueChanged[2] -= value; }
        }

        /// <summary>
        /// Raised when the in-position counts of output 1 change; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler InPositionCounts1ValueChanged
        {
            add { this.inPositionCountsValueChanged[0] += value; }
            remove { this.inPositionCountsValueChanged[0] -= value; }
        }

        /// <summary>
        /// Raised when the in-position counts of output 2 change; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler InPositionCounts2ValueChanged
        {
            add { this.inPositionCountsValueChanged[1] += value; }
            remove { this.inPositionCountsValueChanged[1] -= value; }
        }

        /// <summary>
        /// Raised when the in-position counts of output 3 change; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler InPositionCounts3ValueChanged
        {
            add { this.inPositionCountsValueChanged[2] += value; }
            remove { this.inPositionCountsValueChanged[2] -= value; }
        }

        /// <summary>
        /// Raised when the motion counts of output 1 change; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler MotionCounts1ValueChanged
        {
            add { this.motionCountsValueChanged[0] += value; }
            remove { this.motionCountsValueChanged[0] -= value; }
        }

        /// <summary>
        /// Raised when the motion counts of output 2 change; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler MotionCounts2ValueChanged
        {
            add { this.motionCountsValueChanged[1] += value; }
            remove { this.motionCountsValueChanged[1] -= value; }
        }

        /// <summary>
        /// Raised when the motion counts of output 3 change; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler MotionCounts3ValueChanged
        {
            add { this.motionCountsValueChanged[2] += value; }
            remove { this.motionCountsValueChanged[2] -= value; }
        }

        /// <summary>
        /// Raised when the tach-out choice of output 1 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler TachOutOption1ValueChanged
        {
            add { this.tachOutOptionValueChanged[0] += value; }
            remove { this.tachOutOptionValueChanged[0] -= value; }
        }

        /// <summary>
        /// Raised when the tach-out choice of output 2 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler TachOutOption2ValueChanged
        {
            add { this.tachOutOptionValueChanged[1] += value; }
            remove { this.tachOutOptionValueChanged[1] -= value; }
        }

        /// <summary>
        /// Raised when the tach-out choice of output 3 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler TachOutOption3ValueChanged
        {
            add { this.tachOutOptionValueChanged[2] += value; }
            remove { this.tachOutOptionValueChanged[2] -= value; }
        }

        /// <summary>
        /// Raised when the tach-out choice of output 4 changes; the sender is its OutputOptions.
        /// </summary>
        public event EventHandler TachOutOption4ValueChanged
        {
            add { this.tachOutOptionValueChanged[3] += value; }
            remove { this.tachOutOptionValueChanged[3] -= value; }
        }

        /// <summary>
        /// Raised when the in-position counts of any output change; the sender is that output's
        /// OutputOptions.
        /// </summary>
        public event EventHandler InPositionCountsValueChanged;

        /// <summary>
        /// Raised when the motion counts of any output change; the sender is that output's
        /// OutputOptions.
        /// </summary>
        public event EventHandler MotionCountsValueChanged;

        /// <summary>
        /// Raised when the tach-out choice of any output changes; the sender is that output's
        /// OutputOptions.
        /// </summary>
        public event EventHandler TachOutOptionValueChanged;

        /// <summary>
        /// Raised when the Set button of an input is pressed; the index is the input's number.
        /// </summary>
        public event EventHandler<IndexEventArgs> SetBtnClick;

        /// <summary>
        /// The largest change speed of every input, in rev/s.
        /// </summary>
        public double ChangeSpeedMaximum
        {
            get
            {
                return this.changeSpeedMaximum;
            }
            set
            {
                this.changeSpeedMaximum = value;
                foreach (InputRow input in this.inputs)
                {
                    input.ChangeSpeed.Maximum = value;
                }
            }
        }

        /// <summary>
        /// The enum listing the tach-out choices of every output.
        /// </summary>
        public Type EnumTachOutOption
        {
            get
            {
                return this.enumTachOutOption;
            }
            set
            {
                this.enumTachOutOption = value;
                foreach (OutputOptions output in this.outputs)
                {
                    output.TachOutList.EnumType = value;
                }
            }
        }

        /// <summary>
        /// The option chosen for input 1 (a member of EnumInputOption1), or null.
        /// </summary>
        public object InputOption1
        {
            get { return this.Input(1).Option.Value; }
            set { this.Input(1).Option.Value = value; }
        }

        /// <summary>
        /// The option chosen for input 2 (a member of EnumInputOption2), or null.
        /// </summary>
        public object InputOption2
        {
            get { return this.Input(2).Option.Value; }
            set { this.Input(2).Option.Value = value; }
        }

        /// <summary>
        /// The option chosen for input 3 (a member of EnumInputOption3), or null.
        /// </summary>
        public object InputOption3
        {
            get { return this.Input(3).Option.Value; }
            set { this.Input(3).Option.Value = value; }
        }

        /// <summary>
        /// The option chosen for input 4 (a member of EnumInputOption4), or null.
        /// </summary>
        public object InputOption4
        {
            get { return this.Input(4).Option.Value; }
            set { this.Input(4).Option.Value = value; }
        }

        /// <summary>
        /// The option chosen for input 5 (a member of EnumInputOption5), or null.
        /// </summary>
        public object InputOption5
        {
            get { return this.Input(5).Option.Value; }
            set { this.Input(5).Option.Value = value; }
        }

        /// <summary>
        /// The option chosen for input 6 (a member of EnumInputOption6), or null.
        /// </summary>
        public object InputOption6
        {
            get { return this.Input(6).Option.Value; }
            set { this.Input(6).Option.Value = value; }
        }

        /// <summary>
        /// The option chosen for input 7 (a member of EnumInputOption7), or null.
        /// </summary>
        public object InputOption7
        {
            get { return this.Input(7).Option.Value; }
            set { this.Input(7).Option.Value = value; }
        }

        /// <summary>
        /// The option chosen for input 8 (a member of EnumInputOption8), or null.
        /// </summary>
        public object InputOption8
        {
            get { return this.Input(8).Option.Value; }
            set { this.Input(8).Option.Value = value; }
        }

        /// <summary>
        /// The enum listing the options of input 1.
        /// </summary>
        public Type EnumInputOption1
        {
            get { return this.Input(1).Option.EnumType; }
            set { this.Input(1).Option.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of input 2.
        /// </summary>
        public Type EnumInputOption2
        {
            get { return this.Input(2).Option.EnumType; }
            set { this.Input(2).Option.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of input 3.
        /// </summary>
        public Type EnumInputOption3
        {
            get { return this.Input(3).Option.EnumType; }
            set { this.Input(3).Option.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of input 4.
        /// </summary>
        public Type EnumInputOption4
        {
            get { return this.Input(4).Option.EnumType; }
            set { this.Input(4).Option.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of input 5.
        /// </summary>
        public Type EnumInputOption5
        {
            get { return this.Input(5).Option.EnumType; }
            set { this.Input(5).Option.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of input 6.
        /// </summary>
        public Type EnumInputOption6
        {
            get { return this.Input(6).Option.EnumType; }
            set { this.Input(6).Option.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of input 7.
        /// </summary>
        public Type EnumInputOption7
        {
            get { return this.Input(7).Option.EnumType; }
            set { this.Input(7).Option.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of input 8.
        /// </summary>
        public Type EnumInputOption8
        {
            get { return this.Input(8).Option.EnumType; }
            set { this.Input(8).Option.EnumType = value; }
        }

        /// <summary>
        /// The caption of input 1.
        /// </summary>
        public string InputOption1Name
        {
            get { return this.Input(1).Row.Caption.Text; }
            set { this.Input(1).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of input 2.
        /// </summary>
        public string InputOption2Name
        {
            get { return this.Input(2).Row.Caption.Text; }
            set { this.Input(2).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of input 3.
        /// </summary>
        public string InputOption3Name
        {
            get { return this.Input(3).Row.Caption.Text; }
            set { this.Input(3).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of input 4.
        /// </summary>
        public string InputOption4Name
        {
            get { return this.Input(4).Row.Caption.Text; }
            set { this.Input(4).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of input 5.
        /// </summary>
        public string InputOption5Name
        {
            get { return this.Input(5).Row.Caption.Text; }
            set { this.Input(5).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of input 6.
        /// </summary>
        public string InputOption6Name
        {
            get { return this.Input(6).Row.Caption.Text; }
            set { this.Input(6).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of input 7.
        /// </summary>
        public string InputOption7Name
        {
            get { return this.Input(7).Row.Caption.Text; }
            set { this.Input(7).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of input 8.
        /// </summary>
        public string InputOption8Name
        {
            get { return this.Input(8).Row.Caption.Text; }
            set { this.Input(8).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The IBackColor of the option of input 1.
        /// </summary>
        public IBackColor IInputOption1BackColor
        {
            get { return new BackColorTarget(this.Input(1).Option); }
        }

        /// <summary>
        /// The IBackColor of the option of input 2.
        /// </summary>
        public IBackColor IInputOption2BackColor
        {
            get { return new BackColorTarget(this.Input(2).Option); }
        }

        /// <summary>
        /// The IBackColor of the option of input 3.
        /// </summary>
        public IBackColor IInputOption3BackColor
        {
            get { return new BackColorTarget(this.Input(3).Option); }
        }

        /// <summary>
        /// The IBackColor of the option of input 4.
        /// </summary>
        public IBackColor IInputOption4BackColor
        {
            get { return new BackColorTarget(this.Input(4).Option); }
        }

        /// <summary>
        /// The IBackColor of the option of input 5.
        /// </summary>
        public IBackColor IInputOption5BackColor
        {
            get { return new BackColorTarget(this.Input(5).Option); }
        }

        /// <summary>
        /// The IBackColor of the option of input 6.
        /// </summary>
        public IBackColor IInputOption6BackColor
        {
            get { return new BackColorTarget(this.Input(6).Option); }
        }

        /// <summary>
        /// The IBackColor of the option of input 7.
        /// </summary>
        public IBackColor IInputOption7BackColor
        {
            get { return new BackColorTarget(this.Input(7).Option); }
        }

        /// <summary>
        /// The IBackColor of the option of input 8.
        /// </summary>
        public IBackColor IInputOption8BackColor
        {
            get { return new BackColorTarget(this.Input(8).Option); }
        }

        /// <summary>
        /// The speed input 1 changes to, in rev/s.
        /// </summary>
        public double ChangeSpeed1
        {
            get { return this.Input(1).ChangeSpeed.Value; }
            set { this.Input(1).ChangeSpeed.Value = value; }
        }

        /// <summary>
        /// The speed input 2 changes to, in rev/s.
        /// </summary>
        public double ChangeSpeed2
        {
            get { return this.Input(2).ChangeSpeed.Value; }
            set { this.Input(2).ChangeSpeed.Value = value; }
        }

        /// <summary>
        /// The speed input 3 changes to, in rev/s.
        /// </summary>
        public double ChangeSpeed3
        {
            get { return this.Input(3).ChangeSpeed.Value; }
            set { this.Input(3).ChangeSpeed.Value = value; }
        }

        /// <summary>
        /// The speed input 4 changes to, in rev/s.
        /// </summary>
        public double ChangeSpeed4
        {
            get { return this.Input(4).ChangeSpeed.Value; }
            set { this.Input(4).ChangeSpeed.Value = value; }
        }

        /// <summary>
        /// The speed input 5 changes to, in rev/s.
        /// </summary>
        public double ChangeSpeed5
        {
            get { return this.Input(5).ChangeSpeed.Value; }
            set { this.Input(5).ChangeSpeed.Value = value; }
        }

        /// <summary>
        /// The speed input 6 changes to, in rev/s.
        /// </summary>
        public double ChangeSpeed6
        {
            get { return this.Input(6).ChangeSpeed.Value; }
            set { this.Input(6).ChangeSpeed.Value = value; }
        }

        /// <summary>
        /// The speed input 7 changes to, in rev/s.
        /// </summary>
        public double ChangeSpeed7
        {
            get { return this.Input(7).ChangeSpeed.Value; }
            set { this.Input(7).ChangeSpeed.Value = value; }
        }

        /// <summary>
        /// The speed input 8 changes to, in rev/s.
        /// </summary>
        public double ChangeSpeed8
        {
            get { return this.Input(8).ChangeSpeed.Value; }
            set { this.Input(8).ChangeSpeed.Value = value; }
        }

        /// <summary>
        /// Whether the change speed of input 3 shows.
        /// </summary>
        public bool ChangeSpeed3Visible
        {
            get { return this.Input(3).ChangeSpeedPart.Visible; }
            set { this.Input(3).ChangeSpeedPart.Visible = value; }
        }

        /// <summary>
        /// Whether the change speed of input 4 shows.
        /// </summary>
        public bool ChangeSpeed4Visible
        {
            get { return this.Input(4).ChangeSpeedPart.Visible; }
            set { this.Input(4).ChangeSpeedPart.Visible = value; }
        }

        /// <summary>
        /// Whether the change speed of input 5 shows.
        /// </summary>
        public bool ChangeSpeed5Visible
        {
            get { return this.Input(5).ChangeSpeedPart.Visible; }
            set { this.Input(5).ChangeSpeedPart.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the change speed of input 3.
        /// </summary>
        public IBackColor IChangeSpeed3BackColor
        {
            get { return new BackColorTarget(this.Input(3).ChangeSpeed); }
        }

        /// <summary>
        /// The IBackColor of the change speed of input 4.
        /// </summary>
        public IBackColor IChangeSpeed4BackColor
        {
            get { return new BackColorTarget(this.Input(4).ChangeSpeed); }
        }

        /// <summary>
        /// The IBackColor of the change speed of input 5.
        /// </summary>
        public IBackColor IChangeSpeed5BackColor
        {
            get { return new BackColorTarget(this.Input(5).ChangeSpeed); }
        }

        /// <summary>
        /// Whether the filter time of input 1 shows.
        /// </summary>
        public bool InputFilter1Visible
        {
            get { return this.Input(1).FilterPart.Visible; }
            set { this.Input(1).FilterPart.Visible = value; }
        }

        /// <summary>
        /// Whether the filter time of input 2 shows.
        /// </summary>
        public bool InputFilter2Visible
        {
            get { return this.Input(2).FilterPart.Visible; }
            set { this.Input(2).FilterPart.Visible = value; }
        }

        /// <summary>
        /// Whether the filter time of input 3 shows.
        /// </summary>
        public bool InputFilter3Visible
        {
            get { return this.Input(3).FilterPart.Visible; }
            set { this.Input(3).FilterPart.Visible = value; }
        }

        /// <summary>
        /// Whether the filter time of input 4 shows.
        /// </summary>
        public bool InputFilter4Visible
        {
            get { return this.Input(4).FilterPart.Visible; }
            set { this.Input(4).FilterPart.Visible = value; }
        }

        /// <summary>
        /// Whether the filter time of input 5 shows.
        /// </summary>
        public bool InputFilter5Visible
        {
            get { return this.Input(5).FilterPart.Visible; }
            set { this.Input(5).FilterPart.Visible = value; }
        }

        /// <summary>
        /// Whether the filter time of input 6 shows.
        /// </summary>
        public bool InputFilter6Visible
        {
            get { return this.Input(6).FilterPart.Visible; }
            set { this.Input(6).FilterPart.Visible = value; }
        }

        /// <summary>
        /// Whether the filter time of input 7 shows.
        /// </summary>
        public bool InputFilter7Visible
        {
            get { return this.Input(7).FilterPart.Visible; }
            set { this.Input(7).FilterPart.Visible = value; }
        }

        /// <summary>
        /// Whether the filter time of input 8 shows.
        /// </summary>
        public bool InputFilter8Visible
        {
            get { return this.Input(8).FilterPart.Visible; }
            set { this.Input(8).FilterPart.Visible = value; }
        }

        /// <summary>
        /// The option chosen for output 1 (a member of EnumOutputOption1), or null.
        /// </summary>
        public object OutputOption1
        {
            get { return this.Output(1).OptionList.Value; }
            set { this.Output(1).OptionList.Value = value; }
        }

        /// <summary>
        /// The option chosen for output 2 (a member of EnumOutputOption2), or null.
        /// </summary>
        public object OutputOption2
        {
            get { return this.Output(2).OptionList.Value; }
            set { this.Output(2).OptionList.Value = value; }
        }

        /// <summary>
        /// The option chosen for output 3 (a member of EnumOutputOption3), or null.
        /// </summary>
        public object OutputOption3
        {
            get { return this.Output(3).OptionList.Value; }
            set { this.Output(3).OptionList.Value = value; }
        }

        /// <summary>
        /// The option chosen for output 4 (a member of EnumOutputOption4), or null.
        /// </summary>
        public object OutputOption4
        {
            get { return this.Output(4).OptionList.Value; }
            set { this.Output(4).OptionList.Value = value; }
        }

        /// <summary>
        /// The enum listing the options of output 1.
        /// </summary>
        public Type EnumOutputOption1
        {
            get { return this.Output(1).OptionList.EnumType; }
            set { this.Output(1).OptionList.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of output 2.
        /// </summary>
        public Type EnumOutputOption2
        {
            get { return this.Output(2).OptionList.EnumType; }
            set { this.Output(2).OptionList.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of output 3.
        /// </summary>
        public Type EnumOutputOption3
        {
            get { return this.Output(3).OptionList.EnumType; }
            set { this.Output(3).OptionList.EnumType = value; }
        }

        /// <summary>
        /// The enum listing the options of output 4.
        /// </summary>
        public Type EnumOutputOption4
        {
            get { return this.Output(4).OptionList.EnumType; }
            set { this.Output(4).OptionList.EnumType = value; }
        }

        /// <summary>
        /// The caption of output 1.
        /// </summary>
        public string OutputOption1Name
        {
            get { return this.Output(1).Row.Caption.Text; }
            set { this.Output(1).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of output 2.
        /// </summary>
        public string OutputOption2Name
        {
            get { return this.Output(2).Row.Caption.Text; }
            set { this.Output(2).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of output 3.
        /// </summary>
        public string OutputOption3Name
        {
            get { return this.Output(3).Row.Caption.Text; }
            set { this.Output(3).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The caption of output 4.
        /// </summary>
        public string OutputOption4Name
        {
            get { return this.Output(4).Row.Caption.Text; }
            set { this.Output(4).Row.Caption.Text = value; }
        }

        /// <summary>
        /// The IBackColor of the option of output 1.
        /// </summary>
        public IBackColor IOutputOption1BackColor
        {
            get { return new BackColorTarget(this.Output(1).OptionList); }
        }

        /// <summary>
        /// The IBackColor of the option of output 2.
        /// </summary>
        public IBackColor IOutputOption2BackColor
        {
            get { return new BackColorTarget(this.Output(2).OptionList); }
        }

        /// <summary>
        /// The IBackColor of the option of output 3.
        /// </summary>
        public IBackColor IOutputOption3BackColor
        {
            get { return new BackColorTarget(this.Output(3).OptionList); }
        }

        /// <summary>
        /// The IBackColor of the option of output 4.
        /// </summary>
        public IBackColor IOutputOption4BackColor
        {
            get { return new BackColorTarget(this.Output(4).OptionList); }
        }

        /// <summary>
        /// The tach-out choice of output 1 (a member of EnumTachOutOption), or 0 while none is chosen.
        /// </summary>
        public object TachOutOption1
        {
            get { return this.Output(1).TachOutList.Value ?? 0; }
            set { this.Output(1).TachOutList.Value = value; }
        }

        /// <summary>
        /// The tach-out choice of output 2 (a member of EnumTachOutOption), or 0 while none is chosen.
        /// </summary>
        public object TachOutOption2
        {
            get { return this.Output(2).TachOutList.Value ?? 0; }
            set { this.Output(2).TachOutList.Value = value; }
        }

        /// <summary>
        /// The tach-out choice of output 3 (a member of EnumTachOutOption), or 0 while none is chosen.
        /// </summary>
        public object TachOutOption3
        {
            get { return this.Output(3).TachOutList.Value ?? 0; }
            set { this.Output(3).TachOutList.Value = value; }
        }

        /// <summary>
        /// The tach-out choice of output 4 (a member of EnumTachOutOption), or 0 while none is chosen.
        /// </summary>
        public object TachOutOption4
        {
            get { return this.Output(4).TachOutList.Value ?? 0; }
            set { this.Output(4).TachOutList.Value = value; }
        }

        /// <summary>
        /// Whether the tach-out choice of output 1 shows.
        /// </summary>
        public bool TachOut1Visible
        {
            get { return this.Output(1).TachOutPart.Visible; }
            set { this.Output(1).TachOutPart.Visible = value; }
        }

        /// <summary>
        /// Whether the tach-out choice of output 2 shows.
        /// </summary>
        public bool TachOut2Visible
        {
            get { return this.Output(2).TachOutPart.Visible; }
            set { this.Output(2).TachOutPart.Visible = value; }
        }

        /// <summary>
        /// Whether the tach-out choice of output 3 shows.
        /// </summary>
        public bool TachOut3Visible
        {
            get { return this.Output(3).TachOutPart.Visible; }
            set { this.Output(3).TachOutPart.Visible = value; }
        }

        /// <summary>
        /// Whether the tach-out choice of output 4 shows.
        /// </summary>
        public bool TachOut4Visible
        {
            get { return this.Output(4).TachOutPart.Visible; }
            set { this.Output(4).TachOutPart.Visible = value; }
        }

        /// <summary>
        /// The IBackColor of the tach-out choice of output 1.
        /// </summary>
        public IBackColor ITachOut1BackColor
        {
            get { return new BackColorTarget(this.Output(1).TachOutList); }
        }

        /// <summary>
        /// The IBackColor of the tach-out choice of output 2.
        /// </summary>
        public IBackColor ITachOut2BackColor
        {
            get { return new BackColorTarget(this.Output(2).TachOutList); }
        }

        /// <summary>
        /// The IBackColor of the tach-out choice of output 3.
        /// </summary>
        public IBackColor ITachOut3BackColor
        {
            get { return new BackColorTarget(this.Output(3).TachOutList); }
        }

        /// <summary>
        /// The IBackColor of the tach-out choice of output 4.
        /// </summary>
        public IBackColor ITachOut4BackColor
        {
            get { return new BackColorTarget(this.Output(4).TachOutList); }
        }

        /// <summary>
        /// Whether the in-position and motion counts of output 1 show.
        /// </summary>
        public bool MotionOut1Visible
        {
            get { return this.Output(1).MotionPart.Visible; }
            set { this.Output(1).MotionPart.Visible = value; }
        }

        /// <summary>
        /// Whether the in-position and motion counts of output 2 show.
        /// </summary>
        public bool MotionOut2Visible
        {
            get { return this.Output(2).MotionPart.Visible; }
            set { this.Output(2).MotionPart.Visible = value; }
        }

        /// <summary>
        /// Whether the in-position and motion counts of output 3 show.
        /// </summary>
        public bool MotionOut3Visible
        {
            get { return this.Output(3).MotionPart.Visible; }
            set { this.Output(3).MotionPart.Visible = value; }
        }

        /// <summary>
        /// Whether the in-position and motion counts of output 4 show.
        /// </summary>
        public bool MotionOut4Visible
        {
            get { return this.Output(4).MotionPart.Visible; }
            set { this.Output(4).MotionPart.Visible = value; }
        }

        /// <summary>
        /// The brake delay of output 1, in ms.
        /// </summary>
        public double BrakeDelay1
        {
            get { return this.Output(1).BrakeDelayBox.Value; }
            set { this.Output(1).BrakeDelayBox.Value = value; }
        }

        /// <summary>
        /// The brake delay of output 2, in ms.
        /// </summary>
        public double BrakeDelay2
        {
            get { return this.Output(2).BrakeDelayBox.Value; }
            set { this.Output(2).BrakeDelayBox.Value = value; }
        }

        /// <summary>
        /// The brake delay of output 3, in ms.
        /// </summary>
        public double BrakeDelay3
        {
            get { return this.Output(3).BrakeDelayBox.Value; }
            set { this.Output(3).BrakeDelayBox.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the brake delay of output 1.
        /// </summary>
        public IBackColor IBrakeDelay1BackColor
        {
            get { return new BackColorTarget(this.Output(1).BrakeDelayBox); }
        }

        /// <summary>
        /// The IBackColor of the brake delay of output 2.
        /// </summary>
        public IBackColor IBrakeDelay2BackColor
        {
            get { return new BackColorTarget(this.Output(2).BrakeDelayBox); }
        }

        /// <summary>
        /// The IBackColor of the brake delay of output 3.
        /// </summary>
        public IBackColor IBrakeDelay3BackColor
        {
            get { return new BackColorTarget(this.Output(3).BrakeDelayBox); }
        }

        /// <summary>
        /// The brake engage time of output 1, in ms.
        /// </summary>
        public double BrakeEngage1
        {
            get { return this.Output(1).BrakeEngageBox.Value; }
            set { this.Output(1).BrakeEngageBox.Value = value; }
        }

        /// <summary>
        /// The brake engage time of output 2, in ms.
        /// </summary>
        public double BrakeEngage2
        {
            get { return this.Output(2).BrakeEngageBox.Value; }
            set { this.Output(2).BrakeEngageBox.Value = value; }
        }

        /// <summary>
        /// The brake engage time of output 3, in ms.
        /// </summary>
        public double BrakeEngage3
        {
            get { return this.Output(3).BrakeEngageBox.Value; }
            set { this.Output(3).BrakeEngageBox.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the brake engage time of output 1.
        /// </summary>
        public IBackColor IBrakeEngage1BackColor
        {
            get { return new BackColorTarget(this.Output(1).BrakeEngageBox); }
        }

        /// <summary>
        /// The IBackColor of the brake engage time of output 2.
        /// </summary>
        public IBackColor IBrakeEngage2BackColor
        {
            get { return new BackColorTarget(this.Output(2).BrakeEngageBox); }
        }

        /// <summary>
        /// The IBackColor of the brake engage time of output 3.
        /// </summary>
        public IBackColor IBrakeEngage3BackColor
        {
            get { return new BackColorTarget(this.Output(3).BrakeEngageBox); }
        }

        /// <summary>
        /// The in-position counts of output 1.
        /// </summary>
        public int InPositionCounts1
        {
            get { return (int)this.Output(1).InPositionCountsBox.Value; }
            set { this.Output(1).InPositionCountsBox.Value = value; }
        }

        /// <summary>
        /// The in-position counts of output 2.
        /// </summary>
        public int InPositionCounts2
        {
            get { return (int)this.Output(2).InPositionCountsBox.Value; }
            set { this.Output(2).InPositionCountsBox.Value = value; }
        }

        /// <summary>
        /// The in-position counts of output 3.
        /// </summary>
        public int InPositionCounts3
        {
            get { return (int)this.Output(3).InPositionCountsBox.Value; }
            set { this.Output(3).InPositionCountsBox.Value = value; }
        }

        /// <summary>
        /// The in-position counts of output 4.
        /// </summary>
        public int InPositionCounts4
        {
            get { return (int)this.Output(4).InPositionCountsBox.Value; }
            set { this.Output(4).InPositionCountsBox.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the in-position counts of output 1.
        /// </summary>
        public IBackColor IInPositionCounts1BackColor
        {
            get { return new BackColorTarget(this.Output(1).InPositionCountsBox); }
        }

        /// <summary>
        /// The IBackColor of the in-position counts of output 2.
        /// </summary>
        public IBackColor IInPositionCounts2BackColor
        {
            get { return new BackColorTarget(this.Output(2).InPositionCountsBox); }
        }

        /// <summary>
        /// The IBackColor of the in-position counts of output 3.
        /// </summary>
        public IBackColor IInPositionCounts3BackColor
        {
            get { return new BackColorTarget(this.Output(3).InPositionCountsBox); }
        }

        /// <summary>
        /// The IBackColor of the in-position counts of output 4.
        /// </summary>
        public IBackColor IInPositionCounts4BackColor
        {
            get { return new BackColorTarget(this.Output(4).InPositionCountsBox); }
        }

        /// <summary>
        /// The motion counts of output 1.
        /// </summary>
        public int MotionCounts1
        {
            get { return (int)this.Output(1).MotionCountsBox.Value; }
            set { this.Output(1).MotionCountsBox.Value = value; }
        }

        /// <summary>
        /// The motion counts of output 2.
        /// </summary>
        public int MotionCounts2
        {
            get { return (int)this.Output(2).MotionCountsBox.Value; }
            set { this.Output(2).MotionCountsBox.Value = value; }
        }

        /// <summary>
        /// The motion counts of output 3.
        /// </summary>
        public int MotionCounts3
        {
            get { return (int)this.Output(3).MotionCountsBox.Value; }
            set { this.Output(3).MotionCountsBox.Value = value; }
        }

        /// <summary>
        /// The motion counts of output 4.
        /// </summary>
        public int MotionCounts4
        {
            get { return (int)this.Output(4).MotionCountsBox.Value; }
            set { this.Output(4).MotionCountsBox.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the motion counts of output 1.
        /// </summary>
        public IBackColor IMotionCounts1BackColor
        {
            get { return new BackColorTarget(this.Output(1).MotionCountsBox); }
        }

        /// <summary>
        /// The IBackColor of the motion counts of output 2.
        /// </summary>
        public IBackColor IMotionCounts2BackColor
        {
            get { return new BackColorTarget(this.Output(2).MotionCountsBox); }
        }

        /// <summary>
        /// The IBackColor of the motion counts of output 3.
        /// </summary>
        public IBackColor IMotionCounts3BackColor
        {
            get { return new BackColorTarget(this.Output(3).MotionCountsBox); }
        }

        /// <summary>
        /// The IBackColor of the motion counts of output 4.
        /// </summary>
        public IBackColor IMotionCounts4BackColor
        {
            get { return new BackColorTarget(this.Output(4).MotionCountsBox); }
        }

        /// <summary>
        /// Adds a row to the panel, under the others.
        /// </summary>
        internal FieldRow AddRow(string caption, Control editor)
        {
            return this.table.AddRow(caption, editor);
        }

        /// <summary>
        /// A captioned group of editors.
        /// </summary>
        internal static FlowLayoutPanel Part(string caption, params Control[] editors)
        {
            FlowLayoutPanel part = new FlowLayoutPanel();
            part.AutoSize = true;
            part.WrapContents = false;
            part.Margin = new Padding(0);
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left;
            part.Controls.Add(label);
            part.Controls.AddRange(editors);
            return part;
        }

        private void OnSetBtnClick(int number)
        {
            if (this.SetBtnClick != null)
            {
                this.SetBtnClick(this, new IndexEventArgs(number));
            }
        }

        /// <summary>
        /// Enables or disables the option list of input X<paramref name="number"/>.
        /// </summary>
        public void SetInputEnabled(int number, bool enabled)
        {
            this.Input(number).Option.Enabled = enabled;
        }

        /// <summary>
        /// Enables or disables the option list of output Y<paramref name="number"/>.
        /// </summary>
        public void SetOutputEnabled(int number, bool enabled)
        {
            this.Output(number).OptionList.Enabled = enabled;
        }

        /// <summary>
        /// Whether the option of input 7 can be changed.
        /// </summary>
        public bool InputOption7Enabled
        {
            get { return this.Input(7).Option.Enabled; }
            set { this.SetInputEnabled(7, value); }
        }

        /// <summary>
        /// Whether the option of input 8 can be changed.
        /// </summary>
        public bool InputOption8Enabled
        {
            get { return this.Input(8).Option.Enabled; }
            set { this.SetInputEnabled(8, value); }
        }

        /// <summary>
        /// Whether the option of output 4 can be changed.
        /// </summary>
        public bool OutputOption4Enabled
        {
            get { return this.Output(4).OptionList.Enabled; }
            set { this.SetOutputEnabled(4, value); }
        }

        /// <summary>
        /// The text shown for input 1 (its caption).
        /// </summary>
        public string InputOption1DisplayTest
        {
            get { return this.InputOption1Name; }
            set { this.InputOption1Name = value; }
        }

        /// <summary>
        /// The text shown for input 2 (its caption).
        /// </summary>
        public string InputOption2DisplayTest
        {
            get { return this.InputOption2Name; }
            set { this.InputOption2Name = value; }
        }

        /// <summary>
        /// The text shown for input 3 (its caption).
        /// </summary>
        public string InputOption3DisplayTest
        {
            get { return this.InputOption3Name; }
            set { this.InputOption3Name = value; }
        }

        private InputRow Input(int number)
        {
            return this.inputs[number - 1];
        }

        private OutputOptions Output(int number)
        {
            return this.outputs[number - 1];
        }

        /// <summary>
        /// The editors of one input.
        /// </summary>
        private sealed class InputRow
        {
            public readonly EnumComboBox Option = Parts.List(null);
            public readonly MyNumericUpDown ChangeSpeed = Parts.Number(3, 0, 100);
            public readonly MyNumericUpDown Filter = Parts.Number(0, 0, 10000);
            public readonly FlowLayoutPanel ChangeSpeedPart;
            public readonly Button SetButton = new Button();
            public readonly FlowLayoutPanel FilterPart;
            public readonly FieldRow Row;

            public InputRow(FieldTable table, int number)
            {
                this.ChangeSpeedPart = Part("Change speed (rps)", this.ChangeSpeed);
                this.FilterPart = Part("Filter (ms)", this.Filter);
                this.SetButton.Text = "Set";
                this.SetButton.AutoSize = true;
                this.Row = table.AddRow("X" + number, Parts.Line(this.Option, this.ChangeSpeedPart, this.FilterPart, this.SetButton));
            }
        }
    }
}
