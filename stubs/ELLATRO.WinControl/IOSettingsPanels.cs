// Stand-in for the outside ELLATRO.WinControl library: the I/O settings panels for the numbers
// of inputs (X) and outputs (Y) the drives have, and the input-only DigitalInputSettings panels.
namespace ELLATRO.WinControl
{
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
        /// Builds the panel, X1 to X4 and Y1 to Y3.
        /// </summary>
        public IOSettings4X3Y()
            : base(4, 3)
        {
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
