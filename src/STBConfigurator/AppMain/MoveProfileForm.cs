/*
 * Works out and shows the times of one move, and sends that move to a drive. Each input's
 * ValueChanged runs ShowProfile, which turns steps into revolutions and writes the trapezoid or
 * triangle profile to lblProfile. The Move button sends the ramps, speed and distance as SCL
 * commands. While it does, the shared communication wrapper points at RS485Address, and the old
 * address is put back afterwards.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.WinControl;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Shows the times of a move from its distance, speed and ramps, and makes that move on the
    /// drive at <see cref="RS485Address"/>.
    /// </summary>
    public class MoveProfileForm : Form
    {
        private Label lblStepsPerRev;
        private NumericUpDown nudStepsPerRev;
        private Label lblDistance;
        private NumericUpDown nudDistance;
        private Label lblVelocity;
        private VelocityEditor velVelocity;
        private Label lblAccel;
        private AccelerationEditor accAccel;
        private Label lblDecel;
        private AccelerationEditor accDecel;
        private Label lblProfile;
        private Button btnMove;

        public MoveProfileForm()
        {
            InitializeComponent();
            // Fills the profile text from the starting values before the user changes anything.
            this.ShowProfile(null, EventArgs.Empty);
        }

        /// <summary>
        /// The RS-485 address the move is sent to; none keeps the link's address.
        /// </summary>
        public string RS485Address { get; set; }

        /// <summary>
        /// Steps in one revolution of the motor.
        /// </summary>
        public int StepsPerRev
        {
            get { return Convert.ToInt32(this.nudStepsPerRev.Value); }
            // NumericUpDown throws on a value outside Minimum..Maximum, so the value is clamped
            // first; for example, 100 becomes 200 and 60000 becomes 51200.
            set { this.nudStepsPerRev.Value = Math.Max(this.nudStepsPerRev.Minimum, Math.Min(this.nudStepsPerRev.Maximum, value)); }
        }

        /// <summary>
        /// A trapezoid: the speed is reached after speed / accel seconds and left speed / decel
        /// seconds before the end; when the ramps alone pass the distance the move is a triangle
        /// whose peak is sqrt(2 * revs * accel * decel / (accel + decel)).
        /// </summary>
        private void ShowProfile(object sender, EventArgs e)
        {
            // A negative distance gives the same times as a positive one, so the absolute value is
            // used; the defaults give 20000 / 20000 = 1 rev.
            double revs = (double)Math.Abs(this.nudDistance.Value / this.nudStepsPerRev.Value);
            double accel = this.accAccel.Value;
            double decel = this.accDecel.Value;
            // With the defaults, sqrt(2*1*10*10/20) is about 3.16, which is above the speed of 1,
            // so the peak is 1 and the move is a trapezoid.
            double peak = Math.Min(this.velVelocity.Value, Math.Sqrt(2 * revs * accel * decel / (accel + decel)));
            // This is the revolutions left after both ramps, run at peak speed: (1 - 0.05 - 0.05)
            // / 1 = 0.9 s, for a total of 0.1 + 0.9 + 0.1 = 1.1 s. A zero peak from a zero
            // distance skips the division.
            double run = peak > 0 ? (revs - (peak * peak / (2 * accel)) - (peak * peak / (2 * decel))) / peak : 0;
            this.lblProfile.Text = string.Format(
                CultureInfo.InvariantCulture,
                "Accel time: {0:0.000} s\r\nRun time: {1:0.000} s\r\nDecel time: {2:0.000} s\r\nTotal time: {3:0.000} s\r\nPeak speed: {4:0.000} rps",
                peak / accel,
                run,
                peak / decel,
                (peak / accel) + run + (peak / decel),
                peak);
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            // Kept so the finally block can restore it even when a command throws.
            string address = AppSettings.CurrentCommunicationWrapper.RS485Address;
            try
            {
                AppSettings.CurrentCommunicationWrapper.RS485Address = this.RS485Address ?? address;
                // Invariant culture keeps '.' as the decimal point, as in AC10.5, on any locale.
                // FL is sent after all the settings so the move uses them.
                CommunicationHelper.ExecuteSCLCommand(string.Format(CultureInfo.InvariantCulture, "AC{0}", this.accAccel.Value));
                CommunicationHelper.ExecuteSCLCommand(string.Format(CultureInfo.InvariantCulture, "DE{0}", this.accDecel.Value));
                CommunicationHelper.ExecuteSCLCommand(string.Format(CultureInfo.InvariantCulture, "VE{0}", this.velVelocity.Value));
                CommunicationHelper.ExecuteSCLCommand(string.Format(CultureInfo.InvariantCulture, "DI{0}", Convert.ToInt32(this.nudDistance.Value)));
                CommunicationHelper.ExecuteSCLCommand("FL");
            }
            finally
            {
                AppSettings.CurrentCommunicationWrapper.RS485Address = address;
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblStepsPerRev = new System.Windows.Forms.Label();
            this.nudStepsPerRev = new System.Windows.Forms.NumericUpDown();
            this.lblDistance = new System.Windows.Forms.Label();
            this.nudDistance = new System.Windows.Forms.NumericUpDown();
            this.lblVelocity = new System.Windows.Forms.Label();
            this.velVelocity = new ELLATRO.WinControl.VelocityEditor();
            this.lblAccel = new System.Windows.Forms.Label();
            this.accAccel = new ELLATRO.WinControl.AccelerationEditor();
            this.lblDecel = new System.Windows.Forms.Label();
            this.accDecel = new ELLATRO.WinControl.AccelerationEditor();
            this.lblProfile = new System.Windows.Forms.Label();
            this.btnMove = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudStepsPerRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistance)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStepsPerRev
            // 
            this.lblStepsPerRev.AutoSize = true;
            this.lblStepsPerRev.Location = new System.Drawing.Point(15, 18);
            this.lblStepsPerRev.Name = "lblStepsPerRev";
            this.lblStepsPerRev.Text = "Steps/rev:";
            // 
            // nudStepsPerRev
            // 
            this.nudStepsPerRev.Location = new System.Drawing.Point(110, 15);
            this.nudStepsPerRev.Maximum = new decimal(new int[] { 51200, 0, 0, 0 });
            this.nudStepsPerRev.Minimum = new decimal(new int[] { 200, 0, 0, 0 });
            this.nudStepsPerRev.Name = "nudStepsPerRev";
            this.nudStepsPerRev.Size = new System.Drawing.Size(100, 21);
            this.nudStepsPerRev.Value = new decimal(new int[] { 20000, 0, 0, 0 });
            this.nudStepsPerRev.ValueChanged += new System.EventHandler(this.ShowProfile);
            // 
            // lblDistance
            // 
            this.lblDistance.AutoSize = true;
            this.lblDistance.Location = new System.Drawing.Point(15, 48);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Text = "Distance (steps):";
            // 
            // nudDistance
            // 
            this.nudDistance.Location = new System.Drawing.Point(110, 45);
            this.nudDistance.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudDistance.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.nudDistance.Name = "nudDistance";
            this.nudDistance.Size = new System.Drawing.Size(100, 21);
            this.nudDistance.Value = new decimal(new int[] { 20000, 0, 0, 0 });
            this.nudDistance.ValueChanged += new System.EventHandler(this.ShowProfile);
            // 
            // lblVelocity
            // 
            this.lblVelocity.AutoSize = true;
            this.lblVelocity.Location = new System.Drawing.Point(15, 78);
            this.lblVelocity.Name = "lblVelocity";
            this.lblVelocity.Text = "Speed:";
            // 
            // velVelocity
            // 
            this.velVelocity.Location = new System.Drawing.Point(110, 75);
            this.velVelocity.Maximum = 80;
            this.velVelocity.Minimum = 0.025;
            this.velVelocity.Name = "velVelocity";
            this.velVelocity.Size = new System.Drawing.Size(140, 21);
            this.velVelocity.Value = 1;
            this.velVelocity.ValueChanged += new System.EventHandler(this.ShowProfile);
            // 
            // lblAccel
            // 
            this.lblAccel.AutoSize = true;
            this.lblAccel.Location = new System.Drawing.Point(15, 108);
            this.lblAccel.Name = "lblAccel";
            this.lblAccel.Text = "Acceleration:";
            // 
            // accAccel
            // 
            this.accAccel.Location = new System.Drawing.Point(110, 105);
            this.accAccel.Maximum = 5000;
            this.accAccel.Minimum = 0.167;
            this.accAccel.Name = "accAccel";
            this.accAccel.Size = new System.Drawing.Size(140, 21);
            this.accAccel.Value = 10;
            this.accAccel.ValueChanged += new System.EventHandler(this.ShowProfile);
            // 
            // lblDecel
            // 
            this.lblDecel.AutoSize = true;
            this.lblDecel.Location = new System.Drawing.Point(15, 138);
            this.lblDecel.Name = "lblDecel";
            this.lblDecel.Text = "Deceleration:";
            // 
            // accDecel
            // 
            this.accDecel.Location = new System.Drawing.Point(110, 135);
            this.accDecel.Maximum = 5000;
            this.accDecel.Minimum = 0.167;
            this.accDecel.Name = "accDecel";
            this.accDecel.Size = new System.Drawing.Size(140, 21);
            this.accDecel.Value = 10;
            this.accDecel.ValueChanged += new System.EventHandler(this.ShowProfile);
            // 
            // lblProfile
            // 
            this.lblProfile.Location = new System.Drawing.Point(15, 170);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(260, 80);
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(200, 255);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(75, 25);
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // MoveProfileForm
            // 
            this.ClientSize = new System.Drawing.Size(290, 295);
            this.Controls.Add(this.lblStepsPerRev);
            this.Controls.Add(this.nudStepsPerRev);
            this.Controls.Add(this.lblDistance);
            this.Controls.Add(this.nudDistance);
            this.Controls.Add(this.lblVelocity);
            this.Controls.Add(this.velVelocity);
            this.Controls.Add(this.lblAccel);
            this.Controls.Add(this.accAccel);
            this.Controls.Add(this.lblDecel);
            this.Controls.Add(this.accDecel);
            this.Controls.Add(this.lblProfile);
            this.Controls.Add(this.btnMove);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MoveProfileForm";
            this.Text = "Move Profile";
            ((System.ComponentModel.ISupportInitialize)(this.nudStepsPerRev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDistance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
