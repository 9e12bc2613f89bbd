/*
 * Shows the timing of a point-to-point move and can run that move on a drive. Every numeric editor
 * raises ShowProfile through its ValueChanged handler, so the timing text in lblProfile follows
 * each edit. The constructor also calls ShowProfile once, because no handler runs while
 * InitializeComponent sets the starting values. btnMove_Click points the shared communication
 * wrapper at this form's RS485Address, sends the move commands, and always gives the wrapper its
 * previous address back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Shows the profile of a point-to-point move (ramp, run and ramp times and the peak speed)
    /// for the distance, speed and ramps entered, and makes that move on the drive at
    /// RS485Address.
    /// </summary>
    public class MoveProfileForm : BaseForm
    {
        private Label lblStepsPerRev;
        private MyNumericUpDown nudStepsPerRev;
        private Label lblDistance;
        private MyNumericUpDown nudDistance;
        private Label lblVelocity;
        private VelocityEditor velVelocity;
        private Label lblAccel;
        /// <summary>
        /// The accel and decel editors are limited to 0.167 to 5000, so ShowProfile never divides
        /// by a zero ramp or a zero sum of ramps.
        /// </summary>
        private AccelerationEditor accAccel;
        private Label lblDecel;
        private AccelerationEditor accDecel;
        private Label lblProfile;
        private Button btnMove;

        /// <summary>
        /// Creates the window for a move of one revolution at 20000 steps/rev.
        /// </summary>
        public MoveProfileForm()
        {
            InitializeComponent();
            // The sender is ignored, so null stands for "no control changed" and the label is
            // filled before the first edit.
            this.ShowProfile(null, EventArgs.Empty);
        }

        /// <summary>
        /// The RS-485 address the move is sent to.
        /// </summary>
        public string RS485Address { get; set; }

        /// <summary>
        /// Steps in one revolution of the motor.
        /// </summary>
        public int StepsPerRev
        {
            get { return Convert.ToInt32(this.nudStepsPerRev.Value); }
            set { this.nudStepsPerRev.Value = value; }
        }

        /// <summary>
        /// Whether the steps per revolution can be edited.
        /// </summary>
        public bool StepsPerRevEnable
        {
            get { return this.nudStepsPerRev.Enabled; }
            set { this.nudStepsPerRev.Enabled = value; }
        }

        private void MoveProfileForm_Load(object sender, EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        /// <summary>
        /// A trapezoid: the speed is reached after speed / accel seconds and left speed / decel
        /// seconds before the end; when the ramps alone cover more than the distance the move is a
        /// triangle and its peak is sqrt(2 * revs * accel * decel / (accel + decel)).
        /// </summary>
        private void ShowProfile(object sender, EventArgs e)
        {
            // Math.Abs makes a negative distance give the same timing; the sign matters only in
            // the DI command. Example with the defaults: 20000 / 20000 steps gives 1 rev, with
            // accel 10 and decel 10.
            double revs = Math.Abs(this.nudDistance.Value) / this.nudStepsPerRev.Value;
            double accel = this.accAccel.Value;
            double decel = this.accDecel.Value;
            // The speed is capped at the triangle peak when the ramps cannot reach it. With 1 rev
            // and both ramps 10 this peak is sqrt(2 * 1 * 100 / 20) = 3.162. Velocity 1 is below
            // that, so peak is 1, but velocity 5 would be cut to 3.162.
            double peak = Math.Min(this.velVelocity.Value, Math.Sqrt(2 * revs * accel * decel / (accel + decel)));
            // The run time is the distance left after both ramps, covered at peak speed. With peak
            // 1 this is (1 - 0.05 - 0.05) / 1 = 0.9 s, and it is about 0 for a triangle. The guard
            // avoids dividing by zero when the distance is 0, which makes peak 0.
            double run = peak > 0 ? (revs - (peak * peak / (2 * accel)) - (peak * peak / (2 * decel))) / peak : 0;
            // With the defaults the label shows 0.100 s, 0.900 s, 0.100 s and a total of 1.100 s.
            // The English culture keeps '.' as the decimal mark.
            this.lblProfile.Text = string.Format(
                AppSettings.EnglishCultureInfo,
                "Accel time: {0:0.000} s\r\nRun time: {1:0.000} s\r\nDecel time: {2:0.000} s\r\nTotal time: {3:0.000} s\r\nPeak speed: {4:0.000} rps",
                peak / accel,
                run,
                peak / decel,
                (peak / accel) + run + (peak / decel),
                peak);
        }

        /// <summary>
        /// Sends the ramps, speed and distance and starts the move at RS485Address, then puts the
        /// wrapper's address back.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            // Saved so that the finally block can give the shared wrapper its own address back.
            string address = AppSettings.CurrentCommunicationWrapper.RS485Address;
            try
            {
                // When RS485Address is null, the wrapper keeps its current address.
                AppSettings.CurrentCommunicationWrapper.RS485Address = this.RS485Address ?? address;
                // The ramps and speed are sent before DI and FL, so the move that FL starts uses
                // them. The English culture keeps '.' in the decimal values that go to the drive.
                CommunicationHelper.ExecuteSCLCommand(string.Format(AppSettings.EnglishCultureInfo, "AC{0}", this.accAccel.Value));
                CommunicationHelper.ExecuteSCLCommand(string.Format(AppSettings.EnglishCultureInfo, "DE{0}", this.accDecel.Value));
                CommunicationHelper.ExecuteSCLCommand(string.Format(AppSettings.EnglishCultureInfo, "VE{0}", this.velVelocity.Value));
                // The signed step count is sent here, so a negative distance gives a move in the
                // other direction.
                CommunicationHelper.ExecuteSCLCommand(string.Format(AppSettings.EnglishCultureInfo, "DI{0}", Convert.ToInt32(this.nudDistance.Value)));
                CommunicationHelper.ExecuteSCLCommand("FL");
            }
            finally
            {
                // Runs even when a command throws, so other users of the wrapper never keep this
                // form's address.
                AppSettings.CurrentCommunicationWrapper.RS485Address = address;
            }
        }

        /// <summary>
        /// Each ValueChanged handler is attached after its starting Value is set, so no profile is
        /// worked out during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStepsPerRev = new Label();
            this.nudStepsPerRev = new MyNumericUpDown();
            this.lblDistance = new Label();
            this.nudDistance = new MyNumericUpDown();
            this.lblVelocity = new Label();
            this.velVelocity = new VelocityEditor();
            this.lblAccel = new Label();
            this.accAccel = new AccelerationEditor();
            this.lblDecel = new Label();
            this.accDecel = new AccelerationEditor();
            this.lblProfile = new Label();
            this.btnMove = new Button();
            this.SuspendLayout();
            //
            // lblStepsPerRev
            //
            this.lblStepsPerRev.AutoSize = true;
            this.lblStepsPerRev.Location = new Point(12, 15);
            this.lblStepsPerRev.Name = "lblStepsPerRev";
            this.lblStepsPerRev.Text = "Steps/rev";
            //
            // nudStepsPerRev
            //
            this.nudStepsPerRev.Location = new Point(130, 12);
            this.nudStepsPerRev.Maximum = 51200;
            this.nudStepsPerRev.Minimum = 200;
            this.nudStepsPerRev.Name = "nudStepsPerRev";
            this.nudStepsPerRev.Size = new Size(120, 21);
            this.nudStepsPerRev.TabIndex = 0;
            this.nudStepsPerRev.Value = 20000;
            this.nudStepsPerRev.ValueChanged += new EventHandler(this.ShowProfile);
            //
            // lblDistance
            //
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new Point(12, 42);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Text = "Distance (steps)";
            //
            // nudDistance
            //
            this.nudDistance.Location = new Point(130, 39);
            this.nudDistance.Maximum = 2147483647;
            this.nudDistance.Minimum = -2147483647;
            this.nudDistance.Name = "nudDistance";
            this.nudDistance.Size = new Size(120, 21);
            this.nudDistance.TabIndex = 1;
            this.nudDistance.Value = 20000;
            this.nudDistance.ValueChanged += new EventHandler(this.ShowProfile);
            //
            // lblVelocity
            //
            this.lblVelocity.AutoSize = true;
            this.lblVelocity.Location = new Point(12, 69);
            this.lblVelocity.Name = "lblVelocity";
            this.lblVelocity.Text = "Velocity";
            //
            // velVelocity
            //
            this.velVelocity.DecimalPlaces = 3;
            this.velVelocity.Location = new Point(130, 66);
            this.velVelocity.Maximum = 80;
            this.velVelocity.Minimum = 0.025;
            this.velVelocity.Name = "velVelocity";
            this.velVelocity.Size = new Size(160, 21);
            this.velVelocity.TabIndex = 2;
            this.velVelocity.Value = 1;
            this.velVelocity.ValueChanged += new EventHandler(this.ShowProfile);
            //
            // lblAccel
            //
            this.lblAccel.AutoSize = true;
            this.lblAccel.Location = new Point(12, 96);
            this.lblAccel.Name = "lblAccel";
            this.lblAccel.Text = "Accel";
            //
            // accAccel
            //
            this.accAccel.DecimalPlaces = 3;
            this.accAccel.Location = new Point(130, 93);
            this.accAccel.Maximum = 5000;
            this.accAccel.Minimum = 0.167;
            this.accAccel.Name = "accAccel";
            this.accAccel.Size = new Size(160, 21);
            this.accAccel.TabIndex = 3;
            this.accAccel.Value = 10;
            this.accAccel.ValueChanged += new EventHandler(this.ShowProfile);
            //
            // lblDecel
            //
            this.lblDecel.AutoSize = true;
            this.lblDecel.Location = new Point(12, 123);
            this.lblDecel.Name = "lblDecel";
            this.lblDecel.Text = "Decel";
            //
            // accDecel
            //
            this.accDecel.DecimalPlaces = 3;
            this.accDecel.Location = new Point(130, 120);
            this.accDecel.Maximum = 5000;
            this.accDecel.Minimum = 0.167;
            this.accDecel.Name = "accDecel";
            this.accDecel.Size = new Size(160, 21);
            this.accDecel.TabIndex = 4;
            this.accDecel.Value = 10;
            this.accDecel.ValueChanged += new EventHandler(this.ShowProfile);
            //
            // lblProfile
            //
            this.lblProfile.Location = new Point(12, 152);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new Size(278, 76);
            //
            // btnMove
            //
            this.btnMove.Location = new Point(215, 234);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new Size(75, 23);
            this.btnMove.TabIndex = 5;
            this.btnMove.Text = "Move";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new EventHandler(this.btnMove_Click);
            //
            // MoveProfileForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(302, 269);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.lblProfile);
            this.Controls.Add(this.accDecel);
            this.Controls.Add(this.lblDecel);
            this.Controls.Add(this.accAccel);
            this.Controls.Add(this.lblAccel);
            this.Controls.Add(this.velVelocity);
            this.Controls.Add(this.lblVelocity);
            this.Controls.Add(this.nudDistance);
            this.Controls.Add(this.lblDistance);
            this.Controls.Add(this.nudStepsPerRev);
            this.Controls.Add(this.lblStepsPerRev);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "MoveProfileForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Move profile";
            this.Load += new EventHandler(this.MoveProfileForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
