// Stand-in for the outside ELLATRO.WinControlForMServo library: the control-loop panel of the
// step-servo drives. It holds the velocity and position loop gains (and their full-closed-loop
// twins), the notch filter, and the software limits with their set, apply and jog buttons and the
// jog speed and acceleration; a row of choices picks which of these pages shows, and each gain's
// colour can be set through the I...BackColor parts.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELLATRO.WinControl;

namespace ELLATRO.WinControlForMServo
{
    /// <summary>
    /// Gains, notch filter, software limits and jog of a step-servo drive.
    /// </summary>
    public class ControlLoopStepServo : UserControl
    {
        /// <summary>
        /// The page shown.
        /// </summary>
        public enum EnumControlLoopStepServo
        {
            /// <summary>No page chosen yet.</summary>
            None = 0,

            /// <summary>The velocity loop gains.</summary>
            VLoop = 1,

            /// <summary>The position loop gains.</summary>
            PLoop = 2,

            /// <summary>The notch filter.</summary>
            NotchFilter = 3,

            /// <summary>The software limits and jog.</summary>
            Limit = 4
        }

        #region Fields

        private readonly FieldTable table = new FieldTable();
        private readonly Dictionary<EnumControlLoopStepServo, RadioButton> choices = new Dictionary<EnumControlLoopStepServo, RadioButton>();
        private readonly List<KeyValuePair<EnumControlLoopStepServo, FieldRow>> rows = new List<KeyValuePair<EnumControlLoopStepServo, FieldRow>>();
        private readonly List<FieldRow> fullClosedLoopRows = new List<FieldRow>();
        private readonly MyNumericUpDown velocityGain;
        private readonly MyNumericUpDown velocityIntegGain;
        private readonly MyNumericUpDown velocityInertiaFFGain;
        private readonly MyNumericUpDown velocityPIDOutputFilter;
        private readonly MyNumericUpDown positionProportionalGain;
        private readonly MyNumericUpDown positionDerivativeGain;
        private readonly MyNumericUpDown positionDerivativeFilter;
        private readonly MyNumericUpDown fcVelocityGain;
        private readonly MyNumericUpDown fcVelocityIntegGain;
        private readonly MyNumericUpDown fcVelocityInertiaFFGain;
        private readonly MyNumericUpDown fcVelocityPIDOutputFilter;
        private readonly MyNumericUpDown fcPositionProportionalGain;
        private readonly MyNumericUpDown fcPositionDerivativeGain;
        private readonly MyNumericUpDown fcPositionDerivativeFilter;
        private readonly MyNumericUpDown notchFilterType;
        private readonly MyNumericUpDown notchFilterFrequency;
        private readonly MyNumericUpDown notchFilterBandWidth;
        private readonly MyNumericUpDown tempPlusLimit;
        private readonly MyNumericUpDown tempMinusLimit;
        private readonly MyNumericUpDown jogSpeed;
        private readonly MyNumericUpDown accelDecel;
        private readonly CheckBox useSWCWLimit = new CheckBox();
        private readonly CheckBox useSWCCWLimit = new CheckBox();
        private readonly Label currentPosition = new Label();
        private readonly Label plusLimitString = new Label();
        private readonly Label minusLimitString = new Label();
        private readonly Button applyPlusLimit;
        private readonly Button applyMinusLimit;
        private readonly Button setLimit;
        private readonly Button plusLimitCWJog;
        private readonly Button plusLimitCCWJog;
        private readonly Button minusLimitCWJog;
        private readonly Button minusLimitCCWJog;
        private readonly Button cwJog;
        private readonly Button ccwJog;
        private EnumControlLoopStepServo controlLoop;
        private bool fullCloseLoop;
        private int currentPositionValue;

        /// <summary>
        /// Set while a value is written from code, so only user changes raise the events.
        /// </summary>
        private bool updating;

        #endregion

        /// <summary>
        /// Creates the panel with no page chosen.
        /// </summary>
        public ControlLoopStepServo()
        {
            FlowLayoutPanel pages = Parts.Line();
            this.AddChoice(pages, EnumControlLoopStepServo.VLoop, "Velocity loop");
            this.AddChoice(pages, EnumControlLoopStepServo.PLoop, "Position loop");
            this.AddChoice(pages, EnumControlLoopStepServo.NotchFilter, "Notch filter");
            this.AddChoice(pages, EnumControlLoopStepServo.Limit, "Limits");
            this.table.AddRow(string.Empty, pages);

            EnumControlLoopStepServo page = EnumControlLoopStepServo.VLoop;
            this.velocityGain = this.Number(page, "Velocity gain", 0, () => this.VelocityGainChanged, false);
            this.velocityIntegGain = this.Number(page, "Velocity integrator gain", 0, () => this.VelocityIntegGainChanged, false);
            this.velocityInertiaFFGain = this.Number(page, "Inertia feedforward gain", 0, () => this.VelocityInertiaFFGainChanged, false);
            this.velocityPIDOutputFilter = this.Number(page, "PID output filter", 0, () => this.VelocityPIDOutputFilterChanged, false);
            this.fcVelocityGain = this.Number(page, "Full-closed velocity gain", 0, () => this.FC_VelocityGainChanged, true);
            this.fcVelocityIntegGain = this.Number(page, "Full-closed velocity integrator gain", 0, () => this.FC_VelocityIntegGainChanged, true);
            this.fcVelocityInertiaFFGain = this.Number(page, "Full-closed inertia feedforward gain", 0, () => this.FC_VelocityInertiaFFGainChanged, true);
            this.fcVelocityPIDOutputFilter = this.Number(page, "Full-closed PID output filter", 0, () => this.FC_PIDOutputFilterChanged, true);

            page = EnumControlLoopStepServo.PLoop;
            this.positionProportionalGain = this.Number(page, "Position gain", 0, () => this.PositionProportionalGainChanged, false);
            this.positionDerivativeGain = this.Number(page, "Position derivative gain", 0, () => this.PositionDerivativeGainChanged, false);
            this.positionDerivativeFilter = this.Number(page, "Position derivative filter", 0, () => this.PositionDerivativeFilterChanged, false);
            this.fcPositionProportionalGain = this.Number(page, "Full-closed position gain", 0, () => this.FC_PositionProportionalGainChanged, true);
            this.fcPositionDerivativeGain = this.Number(page, "Full-closed position derivative gain", 0, () => this.FC_PositionDerivativeGainChanged, true);
            this.fcPositionDerivativeFilter = this.Number(page, "Full-closed position derivative filter", 0, () => this.FC_PositionDerivativeFilterChanged, true);

            page = EnumControlLoopStepServo.NotchFilter;
            this.notchFilterType = this.Number(page, "Notch filter type", 0, () => this.NotchFilterTypeChanged, false);
            this.notchFilterType.Maximum = 1;
            this.notchFilterFrequency = this.Number(page, "Notch frequency (Hz)", 0, () => this.NotchFilterFrequencyChanged, false);
            this.notchFilterFrequency.Minimum = 1;
            this.notchFilterFrequency.Maximum = 10000;
            this.notchFilterBandWidth = this.Number(page, "Notch bandwidth (Hz)", 0, () => this.NotchFilterBandWidthChanged, false);

            page = EnumControlLoopStepServo.Limit;
            this.useSWCWLimit.Text = "Use plus software limit";
            this.useSWCWLimit.AutoSize = true;
            this.useSWCWLimit.CheckedChanged += (sender, e) => this.RaiseIfUser(this.UseSWCWLimitChanged);
            this.useSWCCWLimit.Text = "Use minus software limit";
            this.useSWCCWLimit.AutoSize = true;
            this.useSWCCWLimit.CheckedChanged += (sender, e) => this.RaiseIfUser(this.UseSWCCWLimitChanged);
            this.AddRow(page, "Software limits", Parts.Line(this.useSWCWLimit, this.useSWCCWLimit), false);
            this.currentPosition.AutoSize = true;
            this.currentPosition.Text = "0";
            this.AddRow(page, "Position", this.currentPosition, false);
            this.tempPlusLimit = NewLimitBox((sender, e) => this.PlusLimitKeyDown?.Invoke(this, e));
            this.applyPlusLimit = NewButton("Apply", () => this.ApplyPlusLimitClick);
            this.plusLimitCWJog = NewJogButton("CW jog", () => this.PlusLimitCWJogMouseDown, () => this.PlusLimitCWJogMouseUp);
            this.plusLimitCCWJog = NewJogButton("CCW jog", () => this.PlusLimitCCWJogMouseDown, () => this.PlusLimitCCWJogMouseUp);
            this.plusLimitString.AutoSize = true;
            this.AddRow(page, "Plus limit", Parts.Line(this.tempPlusLimit, this.applyPlusLimit, this.plusLimitString, this.plusLimitCWJog, this.plusLimitCCWJog), false);
            this.tempMinusLimit = NewLimitBox((sender, e) => this.MinusLimitKeyDown?.Invoke(this, e));
            this.applyMinusLimit = NewButton("Apply", () => this.ApplyMinusLimitClick);
            this.minusLimitCWJog = NewJogButton("CW jog", () => this.MinusLimitCWJogMouseDown, () => this.MinusLimitCWJogMouseUp);
            this.minusLimitCCWJog = NewJogButton("CCW jog", () => this.MinusLimitCCWJogMouseDown, () => this.MinusLimitCCWJogMouseUp);
            this.minusLimitString.AutoSize = true;
            this.AddRow(page, "Minus limit", Parts.Line(this.tempMinusLimit, this.applyMinusLimit, this.minusLimitString, this.minusLimitCWJog, this.minusLimitCCWJog), false);
            this.setLimit = NewButton("Set limits", () => this.SetLimitClick);
            this.AddRow(page, string.Empty, this.setLimit, false);
            this.jogSpeed = this.Number(page, "Jog speed (rps)", 3, () => this.JogSpeedChanged, false);
            this.accelDecel = this.Number(page, "Jog accel/decel (rps/s)", 3, () => this.AccelDecelChanged, false);
            this.cwJog = NewJogButton("Jog CW", () => this.CWJogMouseDown, () => this.CWJogMouseUp);
            this.ccwJog = NewJogButton("Jog CCW", () => this.CCWJogMouseDown, () => this.CCWJogMouseUp);
            this.AddRow(page, string.Empty, Parts.Line(this.cwJog, this.ccwJog), false);

            this.Controls.Add(this.table);
            this.ShowPage();
        }

        #region Events

        /// <summary>Raised when the user picks another page.</summary>
        public event EventHandler ControlLoopChanged;

        /// <summary>Raised when the user changes the velocity gain.</summary>
        public event EventHandler VelocityGainChanged;

        /// <summary>Raised when the user changes the velocity integrator gain.</summary>
        public event EventHandler VelocityIntegGainChanged;

        /// <summary>Raised when the user changes the inertia feedforward gain.</summary>
        public event EventHandler VelocityInertiaFFGainChanged;

        /// <summary>Raised when the user changes the PID output filter.</summary>
        public event EventHandler VelocityPIDOutputFilterChanged;

        /// <summary>Raised when the user changes the position gain.</summary>
        public event EventHandler PositionProportionalGainChanged;

        /// <summary>Raised when the user changes the position derivative gain.</summary>
        public event EventHandler PositionDerivativeGainChanged;

        /// <summary>Raised when the user changes the position derivative filter.</summary>
        public event EventHandler PositionDerivativeFilterChanged;

        /// <summary>Raised when the user changes the full-closed velocity gain.</summary>
        public event EventHandler FC_VelocityGainChanged;

        /// <summary>Raised when the user changes the full-closed velocity integrator gain.</summary>
        public event EventHandler FC_VelocityIntegGainChanged;

        /// <summary>Raised when the user changes the full-closed inertia feedforward gain.</summary>
        public event EventHandler FC_VelocityInertiaFFGainChanged;

        /// <summary>Raised when the user changes the full-closed PID output filter.</summary>
        public event EventHandler FC_PIDOutputFilterChanged;

        /// <summary>Raised when the user changes the full-closed position gain.</summary>
        public event EventHandler FC_PositionProportionalGainChanged;

        /// <summary>Raised when the user changes the full-closed position derivative gain.</summary>
        public event EventHandler FC_PositionDerivativeGainChanged;

        /// <summary>Raised when the user changes the full-closed position derivative filter.</summary>
        public event EventHandler FC_PositionDerivativeFilterChanged;

        /// <summary>Raised when the user changes the notch filter type.</summary>
        public event EventHandler NotchFilterTypeChanged;

        /// <summary>Raised when the user changes the notch frequency.</summary>
        public event EventHandler NotchFilterFrequencyChanged;

        /// <summary>Raised when the user changes the notch bandwidth.</summary>
        public event EventHandler NotchFilterBandWidthChanged;

        /// <summary>Raised when the user ticks or clears the plus software limit.</summary>
        public event EventHandler UseSWCWLimitChanged;

        /// <summary>Raised when the user ticks or clears the minus software limit.</summary>
        public event EventHandler UseSWCCWLimitChanged;

        /// <summary>Raised for a key pressed in the plus limit box.</summary>
        public event KeyEventHandler PlusLimitKeyDown;

        /// <summary>Raised for a key pressed in the minus limit box.</summary>
        public event KeyEventHandler MinusLimitKeyDown;

        /// <summary>Raised when the plus limit's Apply button is clicked.</summary>
        public event EventHandler ApplyPlusLimitClick;

        /// <summary>Raised when the minus limit's Apply button is clicked.</summary>
        public event EventHandler ApplyMinusLimitClick;

        /// <summary>Raised when the Set limits button is clicked.</summary>
        public event EventHandler SetLimitClick;

        /// <summary>Raised when the plus limit's CW jog button is pressed.</summary>
        public event MouseEventHandler PlusLimitCWJogMouseDown;

        /// <summary>Raised when the plus limit's CW jog button is released.</summary>
        public event MouseEventHandler PlusLimitCWJogMouseUp;

        /// <summary>Raised when the plus limit's CCW jog button is pressed.</summary>
        public event MouseEventHandler PlusLimitCCWJogMouseDown;

        /// <summary>Raised when the plus limit's CCW jog button is released.</summary>
        public event MouseEventHandler PlusLimitCCWJogMouseUp;

        /// <summary>Raised when the minus limit's CW jog button is pressed.</summary>
        public event MouseEventHandler MinusLimitCWJogMouseDown;

        /// <summary>Raised when the minus limit's CW jog button is released.</summary>
        public event MouseEventHandler MinusLimitCWJogMouseUp;

        /// <summary>Raised when the minus limit's CCW jog button is pressed.</summary>
        public event MouseEventHandler MinusLimitCCWJogMouseDown;

        /// <summary>Raised when the minus limit's CCW jog button is released.</summary>
        public event MouseEventHandler MinusLimitCCWJogMouseUp;

        /// <summary>Raised when the user changes the jog speed.</summary>
        public event EventHandler JogSpeedChanged;

        /// <summary>Raised when the user changes the jog acceleration.</summary>
        public event EventHandler AccelDecelChanged;

        /// <summary>Raised when the Jog CW button is pressed.</summary>
        public event MouseEventHandler CWJogMouseDown;

        /// <summary>Raised when the Jog CW button is released.</summary>
        public event MouseEventHandler CWJogMouseUp;

        /// <summary>Raised when the Jog CCW button is pressed.</summary>
        public event MouseEventHandler CCWJogMouseDown;

        /// <summary>Raised when the Jog CCW button is released.</summary>
        public event MouseEventHandler CCWJogMouseUp;

        #endregion

        #region Pages

        /// <summary>
        /// The page shown.
        /// </summary>
        public EnumControlLoopStepServo ControlLoop
        {
            get
            {
                return this.controlLoop;
            }
            set
            {
                this.updating = true;
                foreach (KeyValuePair<EnumControlLoopStepServo, RadioButton> choice in this.choices)
                {
                    choice.Value.Checked = choice.Key == value;
                }

                this.updating = false;
                this.controlLoop = value;
                this.ShowPage();
            }
        }

        /// <summary>Whether the velocity loop page can be chosen.</summary>
        public bool VLoopVisible
        {
            get { return this.choices[EnumControlLoopStepServo.VLoop].Visible; }
            set { this.choices[EnumControlLoopStepServo.VLoop].Visible = value; }
        }

        /// <summary>Whether the position loop page can be chosen.</summary>
        public bool PLoopVisible
        {
            get { return this.choices[EnumControlLoopStepServo.PLoop].Visible; }
            set { this.choices[EnumControlLoopStepServo.PLoop].Visible = value; }
        }

        /// <summary>Whether the notch filter page can be chosen.</summary>
        public bool NotchFilterVisible
        {
            get { return this.choices[EnumControlLoopStepServo.NotchFilter].Visible; }
            set { this.choices[EnumControlLoopStepServo.NotchFilter].Visible = value; }
        }

        /// <summary>
        /// Whether the full-closed-loop gains show beside the others.
        /// </summary>
        public bool FullCloseLoop
        {
            get
            {
                return this.fullCloseLoop;
            }
            set
            {
                this.fullCloseLoop = value;
                this.ShowPage();
            }
        }

        #endregion

        #region Gains

        /// <summary>Velocity gain.</summary>
        public int VelocityGain
        {
            get { return GetInt(this.velocityGain); }
            set { this.SetNumber(this.velocityGain, value); }
        }

        /// <summary>Velocity integrator gain.</summary>
        public int VelocityIntegGain
        {
            get { return GetInt(this.velocityIntegGain); }
            set { this.SetNumber(this.velocityIntegGain, value); }
        }

        /// <summary>Inertia feedforward gain.</summary>
        public int VelocityInertiaFFGain
        {
            get { return GetInt(this.velocityInertiaFFGain); }
            set { this.SetNumber(this.velocityInertiaFFGain, value); }
        }

        /// <summary>PID output filter.</summary>
        public int VelocityPIDOutputFilter
        {
            get { return GetInt(this.velocityPIDOutputFilter); }
            set { this.SetNumber(this.velocityPIDOutputFilter, value); }
        }

        /// <summary>Position gain.</summary>
        public int PositionProportionalGain
        {
            get { return GetInt(this.positionProportionalGain); }
            set { this.SetNumber(this.positionProportionalGain, value); }
        }

        /// <summary>Position derivative gain.</summary>
        public int PositionDerivativeGain
        {
            get { return GetInt(this.positionDerivativeGain); }
            set { this.SetNumber(this.positionDerivativeGain, value); }
        }

        /// <summary>Position derivative filter.</summary>
        public int PositionDerivativeFilter
        {
            get { return GetInt(this.positionDerivativeFilter); }
            set { this.SetNumber(this.positionDerivativeFilter, value); }
        }

        /// <summary>Full-closed velocity gain.</summary>
        public int FC_VelocityGain
        {
            get { return GetInt(this.fcVelocityGain); }
            set { this.SetNumber(this.fcVelocityGain, value); }
        }

        /// <summary>Full-closed velocity integrator gain.</summary>
        public int FC_VelocityIntegGain
        {
            get { return GetInt(this.fcVelocityIntegGain); }
            set { this.SetNumber(this.fcVelocityIntegGain, value); }
        }

        /// <summary>Full-closed inertia feedforward gain.</summary>
        public int FC_VelocityInertiaFFGain
        {
            get { return GetInt(this.fcVelocityInertiaFFGain); }
            set { this.SetNumber(this.fcVelocityInertiaFFGain, value); }
        }

        /// <summary>Full-closed PID output filter.</summary>
        public int FC_VelocityPIDOutputFilter
        {
            get { return GetInt(this.fcVelocityPIDOutputFilter); }
            set { this.SetNumber(this.fcVelocityPIDOutputFilter, value); }
        }

        /// <summary>Full-closed position gain.</summary>
        public int FC_PositionProportionalGain
        {
            get { return GetInt(this.fcPositionProportionalGain); }
            set { this.SetNumber(this.fcPositionProportionalGain, value); }
        }

        /// <summary>Full-closed position derivative gain.</summary>
        public int FC_PositionDerivativeGain
        {
            get { return GetInt(this.fcPositionDerivativeGain); }
            set { this.SetNumber(this.fcPositionDerivativeGain, value); }
        }

        /// <summary>Full-closed position derivative filter.</summary>
        public int FC_PositionDerivativeFilter
        {
            get { return GetInt(this.fcPositionDerivativeFilter); }
            set { this.SetNumber(this.fcPositionDerivativeFilter, value); }
        }

        /// <summary>Notch filter type (0 or 1).</summary>
        public int NotchFilterType
        {
            get { return GetInt(this.notchFilterType); }
            set { this.SetNumber(this.notchFilterType, value); }
        }

        /// <summary>Notch frequency in Hz.</summary>
        public int NotchFilterFrequency
        {
            get { return GetInt(this.notchFilterFrequency); }
            set { this.SetNumber(this.notchFilterFrequency, value); }
        }

        /// <summary>Notch bandwidth in Hz.</summary>
        public int NotchFilterBandWidth
        {
            get { return GetInt(this.notchFilterBandWidth); }
            set { this.SetNumber(this.notchFilterBandWidth, value); }
        }

        /// <summary>Colour of the velocity gain.</summary>
        public IBackColor IVelocityGainBackColor
        {
            get { return this.velocityGain; }
        }

        /// <summary>Colour of the velocity integrator gain.</summary>
        public IBackColor IVelocityIntegGainBackColor
        {
            get { return this.velocityIntegGain; }
        }

        /// <summary>Colour of the inertia feedforward gain.</summary>
        public IBackColor IVelocityInertiaFFGainBackColor
        {
            get { return this.velocityInertiaFFGain; }
        }

        /// <summary>Colour of the PID output filter.</summary>
        public IBackColor IVelocityPIDOutputFilterBackColor
        {
            get { return this.velocityPIDOutputFilter; }
        }

        /// <summary>Colour of the position gain.</summary>
        public IBackColor IPositionProportionalGainBackColor
        {
            get { return this.positionProportionalGain; }
        }

        /// <summary>Colour of the position derivative gain.</summary>
        public IBackColor IPositionDerivativeGainBackColor
        {
            get { return this.positionDerivativeGain; }
        }

        /// <summary>Colour of the position derivative filter.</summary>
        public IBackColor IPositionDerivativeFilterBackColor
        {
            get { return this.positionDerivativeFilter; }
        }

        /// <summary>Colour of the full-closed velocity gain.</summary>
        public IBackColor IFC_VelocityGainBackColor
        {
            get { return this.fcVelocityGain; }
        }

        /// <summary>Colour of the full-closed velocity integrator gain.</summary>
        public IBackColor IFC_VelocityIntegGainBackColor
        {
            get { return this.fcVelocityIntegGain; }
        }

        /// <summary>Colour of the full-closed inertia feedforward gain.</summary>
        public IBackColor IFC_VelocityInertiaFFGainBackColor
        {
            get { return this.fcVelocityInertiaFFGain; }
        }

        /// <summary>Colour of the full-closed PID output filter.</summary>
        public IBackColor IFC_VelocityPIDOutputFilterBackColor
        {
            get { return this.fcVelocityPIDOutputFilter; }
        }

        /// <summary>Colour of the full-closed position gain.</summary>
        public IBackColor IFC_PositionProportionalGainBackColor
        {
            get { return this.fcPositionProportionalGain; }
        }

        /// <summary>Colour of the full-closed position derivative gain.</summary>
        public IBackColor IFC_PositionDerivativeGainBackColor
        {
            get { return this.fcPositionDerivativeGain; }
        }

        /// <summary>Colour of the full-closed position derivative filter.</summary>
        public IBackColor IFC_PositionDerivativeFilterBackColor
        {
            get { return this.fcPositionDerivativeFilter; }
        }

        /// <summary>Colour of the notch filter type.</summary>
        public IBackColor INotchFilterTypeBackColor
        {
            get { return this.notchFilterType; }
        }

        /// <summary>Colour of the notch frequency.</summary>
        public IBackColor INotchFilterFreqBackColor
        {
            get { return this.notchFilterFrequency; }
        }

        /// <summary>Colour of the notch bandwidth.</summary>
        public IBackColor INotchFilterBandWidthBackColor
        {
            get { return this.notchFilterBandWidth; }
        }

        #endregion

        #region Limits and jog

        /// <summary>Whether the plus software limit is used.</summary>
        public bool UseSWCWLimit
        {
            get { return this.useSWCWLimit.Checked; }
            set { this.SetCheck(this.useSWCWLimit, value); }
        }

        /// <summary>Whether the minus software limit is used.</summary>
        public bool UseSWCCWLimit
        {
            get { return this.useSWCCWLimit.Checked; }
            set { this.SetCheck(this.useSWCCWLimit, value); }
        }

        /// <summary>Whether the plus software limit box shows.</summary>
        public bool UseSWCWLinitVisible
        {
            get { return this.useSWCWLimit.Visible; }
            set { this.useSWCWLimit.Visible = value; }
        }

        /// <summary>Whether the minus software limit box shows.</summary>
        public bool UseSWCCWLinitVisible
        {
            get { return this.useSWCCWLimit.Visible; }
            set { this.useSWCCWLimit.Visible = value; }
        }

        /// <summary>The position shown, in counts.</summary>
        public int CurrentPosition
        {
            get
            {
                return this.currentPositionValue;
            }
            set
            {
                this.currentPositionValue = value;
                this.currentPosition.Text = value.ToString();
            }
        }

        /// <summary>The plus limit being edited, in counts.</summary>
        public int TempPlusLimit
        {
            get { return GetInt(this.tempPlusLimit); }
            set { this.SetNumber(this.tempPlusLimit, value); }
        }

        /// <summary>The minus limit being edited, in counts.</summary>
        public int TempMinusLimit
        {
            get { return GetInt(this.tempMinusLimit); }
            set { this.SetNumber(this.tempMinusLimit, value); }
        }

        /// <summary>The plus limit in force, in counts.</summary>
        public double PlusLimit { get; set; }

        /// <summary>The minus limit in force, in counts.</summary>
        public double MinusLimit { get; set; }

        /// <summary>The plus limit as shown beside its box.</summary>
        public string PlusLimitString
        {
            get { return this.plusLimitString.Text; }
            set { this.plusLimitString.Text = value; }
        }

        /// <summary>The minus limit as shown beside its box.</summary>
        public string MinusLimitString
        {
            get { return this.minusLimitString.Text; }
            set { this.minusLimitString.Text = value; }
        }

        /// <summary>Whether the plus limit's Apply button is enabled.</summary>
        public bool ApplyPlusLimitButtonEnable
        {
            get { return this.applyPlusLimit.Enabled; }
            set { this.applyPlusLimit.Enabled = value; }
        }

        /// <summary>Whether the minus limit's Apply button is enabled.</summary>
        public bool ApplyMinusLimitButtonEnable
        {
            get { return this.applyMinusLimit.Enabled; }
            set { this.applyMinusLimit.Enabled = value; }
        }

        /// <summary>Whether the Set limits button is enabled.</summary>
        public bool SetLimitButtonEnable
        {
            get { return this.setLimit.Enabled; }
            set { this.setLimit.Enabled = value; }
        }

        /// <summary>Whether the plus limit's CW jog button is enabled.</summary>
        public bool PlusLimitCWJogButtonEnable
        {
            get { return this.plusLimitCWJog.Enabled; }
            set { this.plusLimitCWJog.Enabled = value; }
        }

        /// <summary>Whether the plus limit's CCW jog button is enabled.</summary>
        public bool PlusLimitCCWJogButtonEnable
        {
            get { return this.plusLimitCCWJog.Enabled; }
            set { this.plusLimitCCWJog.Enabled = value; }
        }

        /// <summary>Whether the minus limit's CW jog button is enabled.</summary>
        public bool MinusLimitCWJogButtonEnable
        {
            get { return this.minusLimitCWJog.Enabled; }
            set { this.minusLimitCWJog.Enabled = value; }
        }

        /// <summary>Whether the minus limit's CCW jog button is enabled.</summary>
        public bool MinusLimitCCWJogButtonEnable
        {
            get { return this.minusLimitCCWJog.Enabled; }
            set { this.minusLimitCCWJog.Enabled = value; }
        }

        /// <summary>Whether the Jog CW button is enabled.</summary>
        public bool CWJogButtonEnable
        {
            get { return this.cwJog.Enabled; }
            set { this.cwJog.Enabled = value; }
        }

        /// <summary>Whether the Jog CCW button is enabled.</summary>
        public bool CCWJogButtonEnable
        {
            get { return this.ccwJog.Enabled; }
            set { this.ccwJog.Enabled = value; }
        }

        /// <summary>Jog speed in rps.</summary>
        public double JogSpeed
        {
            get { return this.jogSpeed.Value; }
            set { this.SetNumber(this.jogSpeed, value); }
        }

        /// <summary>Highest jog speed in rps.</summary>
        public double JogSpeedMaximum
        {
            get { return this.jogSpeed.Maximum; }
            set { this.jogSpeed.Maximum = value; }
        }

        /// <summary>Jog acceleration and deceleration in rps/s.</summary>
        public double AccelDecel
        {
            get { return this.accelDecel.Value; }
            set { this.SetNumber(this.accelDecel, value); }
        }

        #endregion

        #region Helpers

        private static int GetInt(MyNumericUpDown box)
        {
            return (int)Math.Round(box.Value);
        }

        private static Button NewButton(string text, Func<EventHandler> click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += (sender, e) => Parts.Raise(click(), button);
            return button;
        }

        private static Button NewJogButton(string text, Func<MouseEventHandler> down, Func<MouseEventHandler> up)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.MouseDown += (sender, e) => down()?.Invoke(button, e);
            button.MouseUp += (sender, e) => up()?.Invoke(button, e);
            return button;
        }

        private static MyNumericUpDown NewLimitBox(KeyEventHandler keyDown)
        {
            MyNumericUpDown box = Parts.Number(0, -2147483647, 2147483647);
            box.KeyDown += keyDown;
            return box;
        }

        private void AddChoice(FlowLayoutPanel pages, EnumControlLoopStepServo page, string text)
        {
            RadioButton choice = new RadioButton();
            choice.Text = text;
            choice.AutoSize = true;
            choice.CheckedChanged += (sender, e) =>
            {
                if (choice.Checked && !this.updating)
                {
                    this.controlLoop = page;
                    this.ShowPage();
                    Parts.Raise(this.ControlLoopChanged, this);
                }
            };
            this.choices[page] = choice;
            pages.Controls.Add(choice);
        }

        private FieldRow AddRow(EnumControlLoopStepServo page, string caption, Control editor, bool fullClosedLoop)
        {
            FieldRow row = this.table.AddRow(caption, editor);
            this.rows.Add(new KeyValuePair<EnumControlLoopStepServo, FieldRow>(page, row));
            if (fullClosedLoop)
            {
                this.fullClosedLoopRows.Add(row);
            }

            return row;
        }

        /// <summary>
        /// A number box on <paramref name="page"/> raising the event handed back by eventOf when
        /// the user changes it.
        /// </summary>
        private MyNumericUpDown Number(EnumControlLoopStepServo page, string caption, int decimals, Func<EventHandler> eventOf, bool fullClosedLoop)
        {
            MyNumericUpDown box = Parts.Number(decimals, 0, 100000);
            box.ValueChanged += (sender, e) => this.RaiseIfUser(eventOf());
            this.AddRow(page, caption, box, fullClosedLoop);
            return box;
        }

        private void RaiseIfUser(EventHandler handler)
        {
            if (!this.updating)
            {
                Parts.Raise(handler, this);
            }
        }

        private void SetNumber(MyNumericUpDown box, double value)
        {
            this.updating = true;
            box.Value = value;
            this.updating = false;
        }

        private void SetCheck(CheckBox box, bool value)
        {
            this.updating = true;
            box.Checked = value;
            this.updating = false;
        }

        /// <summary>
        /// Shows the rows of the chosen page; the full-closed-loop gains only in that mode.
        /// </summary>
        private void ShowPage()
        {
            foreach (KeyValuePair<EnumControlLoopStepServo, FieldRow> row in this.rows)
            {
                row.Value.Visible = row.Key == this.controlLoop && (this.fullCloseLoop || !this.fullClosedLoopRows.Contains(row.Value));
            }
        }

        #endregion
    }
}
