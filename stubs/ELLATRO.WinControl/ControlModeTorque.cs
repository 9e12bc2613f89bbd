// Stand-in for the outside ELLATRO.WinControl library: the panel of torque mode settings: torque
// control type and the analog command settings.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings of the torque control mode.
    /// </summary>
    public class ControlModeTorque : AnalogControlMode
    {
        private readonly EnumComboBox torqueControlType = Parts.List(null);
        private readonly Label sclSample = new Label();

        /// <summary>
        /// Raised when another torque control type is chosen.
        /// </summary>
        public event EventHandler TorqueControlTypeChanged;

        /// <summary>
        /// The enum listing the torque control types.
        /// </summary>
        public Type EnumTorqueControlType
        {
            get { return this.torqueControlType.EnumType; }
            set { this.torqueControlType.EnumType = value; }
        }

        /// <summary>
        /// The torque control type chosen (a member of EnumTorqueControlType), or 0 while none is chosen.
        /// </summary>
        public object TorqueControlType
        {
            get { return this.torqueControlType.Value ?? 0; }
            set { this.torqueControlType.Value = value; }
        }

        /// <summary>
        /// The IBackColor of the torque control type.
        /// </summary>
        public IBackColor ITorqueControlTypeBackColor
        {
            get { return new BackColorTarget(this.torqueControlType); }
        }

        /// <summary>
        /// Whether the analog command settings show.
        /// </summary>
        public bool AnalogInputVisible
        {
            get
            {
                return this.AnalogRows[0].Visible;
            }
            set
            {
                foreach (FieldRow row in this.AnalogRows)
                {
                    row.Visible = value;
                }
            }
        }

        /// <summary>
        /// Whether the analog command settings can be changed.
        /// </summary>
        public bool AnalogInputEnabled
        {
            get
            {
                return this.AnalogRows[0].Editor.Enabled;
            }
            set
            {
                foreach (FieldRow row in this.AnalogRows)
                {
                    row.Editor.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Whether the note on torque set by serial commands shows.
        /// </summary>
        public bool SCLSampleVisible
        {
            get { return this.sclSample.Visible; }
            set { this.sclSample.Visible = value; }
        }

        /// <summary>
        /// Adds the torque rows.
        /// </summary>
        protected override void AddModeRows()
        {
            this.sclSample.Text = "The torque is set by serial commands.";
            this.sclSample.AutoSize = true;
            this.sclSample.Visible = false;
            this.AddRow("Control type", this.torqueControlType);
            this.AddRow(string.Empty, this.sclSample);
            this.torqueControlType.SelectedIndexChanged += (sender, e) => Parts.Raise(this.TorqueControlTypeChanged, this);
        }
    }
}
