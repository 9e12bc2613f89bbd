// Stand-in for the outside ELLATRO.WinControl library: the I/O settings panels for the numbers
// of inputs (X) and outputs (Y) the drives have, and the input-only DigitalInputSettings panels.
using System;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// Handles the choice of an output for a job; <paramref name="outputID"/> counts from 0 (Y1).
    /// </summary>
    public delegate void OutputIDChangedEventHandler(int outputID, object sender, EventArgs e);

    /// <summary>
    /// The I/O settings of a drive with 8 inputs and 4 outputs.
    /// </summary>
    public class IOSettings8X4Y : IOSettings
    {
        /// <summary>
        /// Builds the panel, X1 to X8 and Y1 to Y4.
        /// </summary>
        public IOSettings8X4Y()
            : base(8, 4)
        {
        }
    }

    /// <summary>
    /// The I/O settings of a drive with 6 inputs and 2 outputs.
    /// </summary>
    public class IOSettings6X2Y : IOSettings
    {
        /// <summary>
        /// Builds the panel, X1 to X6 and Y1 to Y2.
        /// </summary>
        public IOSettings6X2Y()
            : base(6, 2)
        {
        }
    }

    /// <summary>
    /// The I/O settings of a drive with 4 inputs and 3 outputs.
    /// </summary>
    public class IOSettings4X3Y : IOSettings
    {
        /// <summary>
        /// Builds the panel, X1 to X4 and Y1 to Y3, with the choice of the motor enable and brake
        /// release outputs.
        /// </summary>
        public IOSettings4X3Y()
            : base(4, 3)
        {
            ComboBox motorEnableOutput = OutputList();
            motorEnableOutput.SelectedIndexChanged += (sender, e) => Raise(this.MotorEnableOutputIDChanged, motorEnableOutput);
            this.AddRow("Motor enable output", motorEnableOutput);
            ComboBox brakeReleaseOutput = OutputList();
            brakeReleaseOutput.SelectedIndexChanged += (sender, e) => Raise(this.BrakeReleaseOutputIDChanged, brakeReleaseOutput);
            this.AddRow("Brake release output", brakeReleaseOutput);
        }

        /// <summary>
        /// Raised when another output is chosen as the motor enable output.
        /// </summary>
        public event OutputIDChangedEventHandler MotorEnableOutputIDChanged;

        /// <summary>
        /// Raised when another output is chosen as the brake release output.
        /// </summary>
        public event OutputIDChangedEventHandler BrakeReleaseOutputIDChanged;

        private static ComboBox OutputList()
        {
            ComboBox list = new ComboBox();
            list.DropDownStyle = ComboBoxStyle.DropDownList;
            list.Items.AddRange(new object[] { "Y1", "Y2", "Y3" });
            return list;
        }

        private void Raise(OutputIDChangedEventHandler handler, ComboBox list)
        {
            if (handler != null && list.SelectedIndex >= 0)
            {
                handler(list.SelectedIndex, this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The I/O settings of a drive with 4 inputs and 2 outputs.
    /// </summary>
    public class IOSettings4X2Y : IOSettings
    {
        /// <summary>
        /// Builds the panel, X1 to X4 and Y1 to Y2.
        /// </summary>
        public IOSettings4X2Y()
            : base(4, 2)
        {
        }
    }

    /// <summary>
    /// The I/O settings of a drive with 3 inputs and 2 outputs.
    /// </summary>
    public class IOSettings3X2Y : IOSettings
    {
        /// <summary>
        /// Builds the panel, X1 to X3 and Y1 to Y2.
        /// </summary>
        public IOSettings3X2Y()
            : base(3, 2)
        {
        }
    }

    /// <summary>
    /// The I/O settings of a drive with 3 inputs and 1 output.
    /// </summary>
    public class IOSettings3X1Y : IOSettings
    {
        /// <summary>
        /// Builds the panel, X1 to X3 and Y1.
        /// </summary>
        public IOSettings3X1Y()
            : base(3, 1)
        {
        }
    }

    /// <summary>
    /// The I/O settings of a drive with 2 inputs and 1 output.
    /// </summary>
    public class IOSettings2X1Y : IOSettings
    {
        /// <summary>
        /// Builds the panel, X1 to X2 and Y1.
        /// </summary>
        public IOSettings2X1Y()
            : base(2, 1)
        {
        }
    }

    /// <summary>
    /// The settings of a drive's 2 digital inputs.
    /// </summary>
    public class DigitalInputSettings2X : IOSettings
    {
        /// <summary>
        /// Builds the panel, X1 and X2.
        /// </summary>
        public DigitalInputSettings2X()
            : base(2, 0)
        {
        }
    }

    /// <summary>
    /// The settings of a drive's 3 digital inputs.
    /// </summary>
    public class DigitalInputSettings3X : IOSettings
    {
        /// <summary>
        /// Builds the panel, X1 to X3.
        /// </summary>
        public DigitalInputSettings3X()
            : base(3, 0)
        {
        }
    }
}
