using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Form for the waveform smoothing wizard.
    /// </summary>
    public class WaveformSmoothingWizardForm : BaseForm
    {
        // Old control mode
        private int oldControlMode = 0;

        // Old step rate
        private int oldStepRate = 0;

        // Old sin waveform
        private int oldSinWaveform = 0;

        // New harmonic gain
        private int harmonicGain = 0;

        // New harmonic phase
        private int harmonicPhase = 0;

        // Motor's current
        private double motorCurrent = 0.0;

        // step change
        private int stepChange = 0;

        // Watch slider change.
        private bool watchSliderEvent = false;

        /// <summary>
        /// This stays null unless the designer adds components, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlTip;

        private System.Windows.Forms.Label lblTip;

        private System.Windows.Forms.GroupBox grpControl;

        /// <summary>
        /// Its handler is wired to Scroll, not ValueChanged. Setting Value in code therefore raises
        /// no event, and only a user drag or key press reaches SldControl_ValueChanged.
        /// </summary>
        private System.Windows.Forms.TrackBar sldControl;

        private System.Windows.Forms.NumericUpDown numControl;

        private System.Windows.Forms.Button btnStart;

        private System.Windows.Forms.Button btnNext;

        private System.Windows.Forms.Button btnDone;

        private System.Windows.Forms.Label lblValue;

        /// <summary>
        /// Gets the gain for specific harmonic.
        /// </summary>
        /// <value>The gain for specific harmonic.</value>
        public int HarmonicGain
        {
            get
            {
                return this.harmonicGain;
            }
            set
            {
                this.harmonicGain = value;
            }
        }

        /// <summary>
        /// Gets the phase for specific harmonic.
        /// </summary>
        /// <value>The phase for specific harmonic.</value>
        public int HarmonicPhase
        {
            get
            {
                return this.harmonicPhase;
            }
            set
            {
                this.harmonicPhase = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WaveformSmoothingWizardForm" /> class.
        /// </summary>
        public WaveformSmoothingWizardForm(double motorCurrent)
        {
            // Assume last traget step rate isn't valid.
            this.oldStepRate = 0;

            // Assume last sin waveform is 0.
            this.oldSinWaveform = 0;

            // Assume next harmonic gain is 0.
            this.harmonicGain = 0;

            // Assume next harmonic phase is 0.
            this.harmonicPhase = 0;

            // Assume motor current is 0.0
            this.motorCurrent = 0.00;

            // Assume step is 0.
            this.stepChange = 0;

            // Allow the slider's value to be modified.
            this.watchSliderEvent = false;

            // Set the motor current.
            this.motorCurrent = motorCurrent;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Invokes when the current form is loaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void FrmWaveform_Load(object sender, EventArgs e)
        {
            // Error message.
            string errorMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString());

            // This holds the text of whichever error message is shown before the form closes.
            string faileMessage = string.Empty;

            // Check whether the port is open.
            if (!AppSettings.CurrentCommunicationWrapper.IsOpen)
            {
                // Construct and show a warning message to user.
                faileMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.FaileToOpenComPort.ToString());

                // Each failure shows its message, closes the form and returns at once, so later
                // queries never run without a link.
                MessageBox.Show(faileMessage, errorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Start stays disabled on every early return, so the wizard cannot begin with
                // partial settings.
                this.Close();

                return;
            }

            // Clear the information label.
            this.lblTip.Text = string.Empty;

            // Query the control mode.
            string result = CommunicationHelper.ExecuteSCLCommandWithData(
                SCLCommand.SCL_GetCtrlMode, RescourceStringHelper.GetRescourceStringWithColon
                (RescourceEnum.RescourceString.STR_ControlModeA), 50);

            // Query failed.
            if (result.Length == 0)
            {
                // Construct and show a warning message to user.
                faileMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.FailToGetControlMode.ToString());

                MessageBox.Show(faileMessage, errorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Close();

                return;
            }
            else
            {
                // TryParse leaves 0 in the out field when parsing fails.
                bool conversion = Int32.TryParse(result, out this.oldControlMode);

                // The control mode is forced to 0 whenever the text is not an integer.
                this.oldControlMode = conversion ? this.oldControlMode : 0;

                if (conversion == false)
                {
                    // Construct and show a warning message to user.
                    faileMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidData.ToString());

                    MessageBox.Show(faileMessage, errorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.Close();

                    return;
                }
            }

            // Query the step rate.
            result = CommunicationHelper.ExecuteSCLCommandWithData(
                SCLCommand.SCL_GetStepRate, RescourceStringHelper.GetRescourceStringWithColon
                (RescourceEnum.RescourceString.STR_StepRate), 50);

            // Query failed.
            if (result.Length == 0)
            {
                // Construct and show a warning message to user.
                faileMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.GetDataFailed.ToString());

                MessageBox.Show(faileMessage, errorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Close();

                return;
            }
            else
            {
                // The step rate must parse as an integer, because stage 2 later loads it straight
                // into controls limited to 0..3000.
                bool conversion = Int32.TryParse(result, out this.oldStepRate);

                if (conversion == false)
                {
                    // Construct and show a warning message to user.
                    faileMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidData.ToString());

                    MessageBox.Show(faileMessage, errorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.Close();

                    return;
                }

                // A step rate outside 0..3000 is brought to the nearer limit, e.g. 4000 becomes
                // 3000, so stage 2 can load it.
                this.oldStepRate = Math.Max(0, Math.Min(3000, this.oldStepRate));
            }

            // Query the sin waveform.
            result = CommunicationHelper.ExecuteSCLCommandWithData(
                SCLCommand.SCL_GetSinWaveform, RescourceStringHelper.GetRescourceStringWithColon
                (RescourceEnum.RescourceString.STR_SinWaveform), 50);

            // Query failed.
            if (result.Length == 0)
            {
                // Construct and show a warning message to user.
                faileMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.GetDataFailed.ToString());

                MessageBox.Show(faileMessage, errorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.Close();

                return;
            }
            else
            {
                // The sine waveform value later becomes the starting point for stage 3, within
                // -255..255.
                bool conversion = Int32.TryParse(result, out this.oldSinWaveform);

                this.oldSinWaveform = conversion ? this.oldSinWaveform : 0;

                if (conversion == false)
                {
                    // Construct and show a warning message to user.
                    faileMessage = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidData.ToString());

                    MessageBox.Show(faileMessage, errorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.Close();

                    return;
                }
            }

            // All paramters are retrived.
            this.btnStart.Enabled = true;
        }

        /// <summary>
        /// Starts the wizard.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            // Prevent the slider's value from being modified.
            this.watchSliderEvent = true;

            // Disable the start button.
            this.btnStart.Enabled = false;

            #region Initializing.

            // Set the current control mode.
            this.numControl.Minimum = 0;

            // The wizard's stage 1 ranges are restored here because the Start button may follow
            // earlier state. The guard is raised, so these assignments send nothing to the drive.
            this.numControl.Maximum = 5;

            this.numControl.DecimalPlaces = 2;

            this.numControl.Value = 1;

            this.sldControl.Minimum = 0;

            this.sldControl.Maximum = 500;

            this.sldControl.LargeChange = 25;

            this.sldControl.TickFrequency = 10;

            this.sldControl.SmallChange = 1;

            // A value of 100 means 1.00 on the stage 1 scale. The step rate sent below is derived
            // from this same value.
            this.sldControl.Value = 100;

            // Set the motor current.
            CommunicationHelper.ExecuteSCLCommand(string.Format(SCLCommand.SCL_SetCurrent, this.motorCurrent.ToString()), 50);

            // These short pauses space out consecutive commands sent over the link.
            System.Threading.Thread.Sleep(10);

            // Set the step rate as 1.0
            CommunicationHelper.ExecuteSCLCommand(string.Format(SCLCommand.SCL_SetStepRate, this.sldControl.Value / 100.0), 50);

            System.Threading.Thread.Sleep(10);

            // Enable Sin Waveform.
            CommunicationHelper.ExecuteSCLCommand(string.Format(SCLCommand.SCL_SetSinWaveformOn), 50);

            System.Threading.Thread.Sleep(10);

            // Update the current control mode.
            this.lblTip.Text = RescourceStringHelper.GetRescourceString(RescourceEnum.RescourceString.STR_WaveSmoothControlModeCommand);

            // Set the current stage.
            stepChange = 1;

            // Enable the user controls.
            this.btnNext.Enabled = true;

            // Allow the slider's value to be modified.
            this.watchSliderEvent = false;

            #endregion
        }

        /// <summary>
        /// Move to next stage.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            // stepChange holds the stage: 0 before Start, then 1, 2 and 3 in turn. Both value
            // handlers send nothing while it is 0.
            if (this.stepChange == 1)
            {
                this.stepChange = 2;

                // Set the group title.
                this.grpControl.Text = RescourceStringHelper.GetRescourceStringWithColon(RescourceEnum.RescourceString.STR_WaveSmoothStepRateHz);

                // Update the current control mode.
                this.lblTip.Text = RescourceStringHelper.GetRescourceString(RescourceEnum.RescourceString.STR_WaveSmoothStepRateCommand);

                // Hide the unit.
                this.lblValue.Visible = false;

                this.numControl.Minimum = 0;

                this.numControl.Maximum = 3000;

                this.numControl.DecimalPlaces = 0;

                this.sldControl.Minimum = 0;

                this.sldControl.Maximum = 3000;

                this.sldControl.LargeChange = 100;

                this.sldControl.TickFrequency = 100;

                this.sldControl.SmallChange = 10;

                // Min and Max are set first because assigning a Value outside the current range
                // throws ArgumentOutOfRangeException. Here oldStepRate must lie within 0..3000.
                // The guard is not raised in this method, so this assignment fires
                // NumControl_ValueChanged, which moves the slider and sends the step rate to the
                // drive.
                this.numControl.Value = this.oldStepRate;

                this.sldControl.Value = this.oldStepRate;
            }
            else if (this.stepChange == 2)
            {
                // Save harmonic gain.
                this.harmonicGain = this.sldControl.Value;

                // From here the Next button applies stage 3, whose text is changed to Apply below.
                this.stepChange = 3;

                // Set the group title.
                this.grpControl.Text = RescourceStringHelper.GetRescourceStringWithColon(RescourceEnum.RescourceString.STR_HarmonicGain);

                // Relabelling Next marks stage 3 as the last stage.
                this.btnNext.Text = RescourceStringHelper.GetRescourceString(RescourceEnum.RescourceString.STR_Apply);

                // Update the current control mode.
                this.lblTip.Text = RescourceStringHelper.GetRescourceString(RescourceEnum.RescourceString.STR_HarmonicGainCommand);

                // Hide the unit.
                this.lblValue.Visible = false;

                this.numControl.Minimum = -255;

                this.numControl.Maximum = 255;

                this.numControl.DecimalPlaces = 0;

                this.sldControl.Minimum = -255;

                this.sldControl.Maximum = 255;

                this.sldControl.LargeChange = 10;

                this.sldControl.TickFrequency = 16;

                this.sldControl.SmallChange = 1;

                // The range must already be -255..255 before this line, or an out-of-range
                // oldSinWaveform throws. As in stage 2, the numeric box's handler runs and sends
                // the value to the drive.
                this.numControl.Value = this.oldSinWaveform;

                this.sldControl.Value = this.oldSinWaveform;
            }
            else if (this.stepChange == 3)
            {
                // Save harmonic phase.
                this.harmonicPhase = this.sldControl.Value;

                // The group is disabled so the slider and box cannot send more commands while the
                // message box is open.
                this.grpControl.Enabled = false;

                MessageBox.Show(RescourceStringHelper.GetRescourceString(RescourceEnum.RescourceString.STR_WaveformSmoothingMessage));

                // Finishing reuses the Done logic. It turns the sine waveform off and sets
                // DialogResult, which closes the dialog when it is shown modally.
                this.BtnDone_Click(sender, e);
            }
        }

        /// <summary>
        /// Apply the current changings and finish.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BtnDone_Click(object sender, EventArgs e)
        {
            // Update the current control mode.
            CommunicationHelper.ExecuteSCLCommand(SCLCommand.SCL_DisableSinWaveform, 50);

            // Set dialog result succeed.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Processes slider control value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void SldControl_ValueChanged(object sender, EventArgs e)
        {
            // Prevent the slider's value from being modified.
            if (this.watchSliderEvent == true)
            {
                return;
            }

            // Raising the guard before touching either control stops NumControl_ValueChanged from
            // re-entering when the slider's value is copied across. Without it, the same command
            // would go out twice for a single move.
            this.watchSliderEvent = true;

            // Stages 1 and 2 both send the step-rate command. Stage 1 sends a fraction with two
            // decimals, and stage 2 sends a whole number.
            if (this.stepChange == 1)
            {
                // Newly set step rate: 0.0 ~ 5.0
                this.numControl.Value = (decimal)(this.sldControl.Value / 100.0);

                CommunicationHelper.ExecuteSCLCommand(string.Format(SCLCommand.SCL_SetStepRate, this.numControl.Value), 50);
            }
            else if (this.stepChange == 2)
            {
                // Newly set step rate: 0 ~ 200
                this.numControl.Value = this.sldControl.Value;

                CommunicationHelper.ExecuteSCLCommand(string.Format(SCLCommand.SCL_SetStepRate, this.numControl.Value), 50);
            }
            else if (this.stepChange == 3)
            {
                // Newly set gain: -255 ~ 255
                this.numControl.Value = this.sldControl.Value;

                // Stage 3 sends the harmonic gain, using the same value now shown in the numeric
                // box.
                CommunicationHelper.ExecuteSCLCommand(string.Format(SCLCommand.SCL_SetHarmonicGain, this.numControl.Value), 50);
            }

            // Allow the slider's value to be modified.
            this.watchSliderEvent = false;
        }

        /// <summary>
        /// Processes numeric control's value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void NumControl_ValueChanged(object sender, EventArgs e)
        {
            // Prevent the slider's value from being modified.
            if (this.watchSliderEvent == true)
            {
                // Returning here skips echo events raised while the slider handler is writing this
                // box.
                return;
            }

            // Prevent the slider's value from being modified.
            this.watchSliderEvent = true;

            if (this.stepChange == 1)
            {
                // Newly set step rate: 0.0 ~ 5.0
                this.sldControl.Value = (int)(this.numControl.Value * 100);

                CommunicationHelper.ExecuteSCLCommand(string.Format(SCLCommand.SCL_SetStepRate, this.numControl.Value), 50);
            }
            else if (this.stepChange == 2)
            {
                // Newly set step rate: 0 ~ 200
                this.sldControl.Value = (int)(this.numControl.Value);
                // The decimal is truncated to int for the slider. With DecimalPlaces set to 0 in
                // this stage, no fraction is lost.
                CommunicationHelper.ExecuteSCLCommand(string.Format(SCLCommand.SCL_SetStepRate, this.numControl.Value), 50);
            }
            else if (this.stepChange == 3)
            {
                // Newly set gain: -255 ~ 255
                this.sldControl.Value = (int)(this.numControl.Value);
                // The slider range is -255..255 in this stage, matching the numeric box, so the
                // copy never exceeds the slider's limits.
                CommunicationHelper.ExecuteSCLCommand(string.Format(SCLCommand.SCL_SetHarmonicGain, this.numControl.Value), 50);
            }

            // Allow the slider's value to be modified.
            this.watchSliderEvent = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns the components it created. Disposing it releases them
            // only on an explicit dispose, never from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTip = new System.Windows.Forms.Panel();
            this.lblTip = new System.Windows.Forms.Label();
            this.grpControl = new System.Windows.Forms.GroupBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.sldControl = new System.Windows.Forms.TrackBar();
            this.numControl = new System.Windows.Forms.NumericUpDown();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.pnlTip.SuspendLayout();
            this.grpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numControl)).BeginInit();
            this.SuspendLayout();
            //
            // pnlTip
            //
            this.pnlTip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTip.Controls.Add(this.lblTip);
            this.pnlTip.Location = new System.Drawing.Point(12, 12);
            this.pnlTip.Name = "pnlTip";
            this.pnlTip.Size = new System.Drawing.Size(570, 100);
            this.pnlTip.TabIndex = 0;
            //
            // lblTip
            //
            this.lblTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTip.Location = new System.Drawing.Point(0, 0);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(566, 96);
            this.lblTip.TabIndex = 1;
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // grpControl
            //
            this.grpControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpControl.Controls.Add(this.lblValue);
            this.grpControl.Controls.Add(this.sldControl);
            this.grpControl.Controls.Add(this.numControl);
            this.grpControl.Location = new System.Drawing.Point(12, 118);
            this.grpControl.Name = "grpControl";
            this.grpControl.Size = new System.Drawing.Size(568, 102);
            this.grpControl.TabIndex = 1;
            this.grpControl.TabStop = false;
            this.grpControl.Text = "Control";
            //
            // lblValue
            //
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(132, 24);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(50, 16);
            this.lblValue.TabIndex = 3;
            this.lblValue.Text = "Unit";
            //
            // sldControl
            //
            this.sldControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sldControl.LargeChange = 25;
            this.sldControl.Location = new System.Drawing.Point(6, 51);
            this.sldControl.Maximum = 500;
            this.sldControl.Name = "sldControl";
            this.sldControl.Size = new System.Drawing.Size(556, 45);
            this.sldControl.TabIndex = 2;
            this.sldControl.TickFrequency = 10;
            this.sldControl.Value = 100;
            this.sldControl.Scroll += new System.EventHandler(this.SldControl_ValueChanged);
            //
            // numControl
            //
            this.numControl.DecimalPlaces = 2;
            this.numControl.Location = new System.Drawing.Point(6, 22);
            this.numControl.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numControl.Name = "numControl";
            this.numControl.ReadOnly = true;
            this.numControl.Size = new System.Drawing.Size(120, 23);
            this.numControl.TabIndex = 1;
            this.numControl.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numControl.ValueChanged += new System.EventHandler(this.NumControl_ValueChanged);
            //
            // btnStart
            //
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStart.Enabled = false;
            this.btnStart.Location = new System.Drawing.Point(142, 226);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 30);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.BtnStart_Click);
            //
            // btnNext
            //
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(248, 226);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 30);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.BtnNext_Click);
            //
            // btnDone
            //
            this.btnDone.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDone.Location = new System.Drawing.Point(354, 226);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(100, 30);
            this.btnDone.TabIndex = 4;
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.BtnDone_Click);
            //
            // WaveformSmoothingWizardForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(594, 268);
            this.ControlBox = false;
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.grpControl);
            this.Controls.Add(this.pnlTip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.Name = "WaveformSmoothingWizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Waveform Smoothing Wizard";
            this.Load += new System.EventHandler(this.FrmWaveform_Load);
            this.pnlTip.ResumeLayout(false);
            this.grpControl.ResumeLayout(false);
            this.grpControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
