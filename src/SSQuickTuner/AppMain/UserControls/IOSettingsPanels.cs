using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>The I/O settings page of SS drives with 8 inputs and 4 outputs.</summary>
    public class IOSettings8X4Y_SSUC : IOSettings8X4Y
    {
    }

    /// <summary>The I/O settings page of SS DC drives with 8 inputs and 4 outputs.</summary>
    public class IOSettings8X4Y_SSDCUC : IOSettings8X4Y
    {
    }

    /// <summary>The I/O settings page of SS DC simple I/O drives with 8 inputs and 4 outputs.</summary>
    public class IOSettings8X4Y_SSDC_SimpleIOUC : IOSettings8X4Y
    {
    }

    /// <summary>The I/O settings page of SS DC Nano drives with 8 inputs and 4 outputs.</summary>
    public class IOSettings8X4Y_SSDCNanoUC : IOSettings8X4Y
    {
    }

    /// <summary>The I/O settings page of TSMX drives with 8 inputs and 4 outputs.</summary>
    public class IOSettings8X4Y_TSMX_UC : IOSettings8X4Y
    {
    }

    /// <summary>The I/O settings page of the new TXM34 drives with 8 inputs and 4 outputs.</summary>
    public class IOSettings8X4Y_ForNewTXM34_UC : IOSettings8X4Y
    {
    }

    /// <summary>The I/O settings page of STF drives with 8 inputs and 4 outputs.</summary>
    public class IOSettings8X4Y_STFUC : IOSettings8X4Y
    {
    }

    /// <summary>The I/O settings page of SS DC drives with 4 inputs and 3 outputs.</summary>
    public class IOSettings4X3Y_SSDCUC : IOSettings4X3Y
    {
    }

    /// <summary>The I/O settings page of TSMX08 drives with 3 inputs and 1 output.</summary>
    public class IOSettings3X1Y_TSMX08_UC : IOSettings3X1Y
    {
    }

    /// <summary>The I/O settings page of standard TSMX08 drives with 3 inputs and 2 outputs.</summary>
    public class IOSettings3X2Y_TSMX08_STD_UC : IOSettings3X2Y
    {
    }

    /// <summary>The I/O settings page of four-axis STF drives with 3 inputs and 2 outputs.</summary>
    public class IOSettings3X2Y_STF4AxisUC : IOSettings3X2Y
    {
    }

    /// <summary>The I/O settings page of TSMX17 MY drives with 2 inputs.</summary>
    public class IOSettings2X0Y_TSMX17_MY_UC : DigitalInputSettings2X
    {
    }

    /// <summary>The I/O settings page of TSMX24 MY drives with 3 inputs.</summary>
    public class IOSettings3X0Y_TSMX24_MY_UC : DigitalInputSettings3X
    {
    }

    /// <summary>The I/O settings page of SS DC J drives with 5 inputs and 2 outputs.</summary>
    public class IOSettings5X2Y_SSDCJ_UC : IOSettings
    {
        /// <summary>Builds the page, X1 to X5 and Y1 to Y2.</summary>
        public IOSettings5X2Y_SSDCJ_UC()
            : base(5, 2)
        {
        }
    }

    /// <summary>The I/O settings page of STF drives with 5 inputs and 2 outputs.</summary>
    public class IOSettings5X2Y_STFUC : IOSettings
    {
        /// <summary>Builds the page, X1 to X5 and Y1 to Y2.</summary>
        public IOSettings5X2Y_STFUC()
            : base(5, 2)
        {
        }
    }

    /// <summary>The I/O settings page of four-axis SS DC drives with 5 inputs and 3 outputs.</summary>
    public class IOSettings5X3Y_SSDC4Axis_UC : IOSettings
    {
        /// <summary>Builds the page, X1 to X5 and Y1 to Y3.</summary>
        public IOSettings5X3Y_SSDC4Axis_UC()
            : base(5, 3)
        {
        }
    }

    /// <summary>The I/O settings page of four-axis STF drives with 5 inputs and 3 outputs.</summary>
    public class IOSettings5X3Y_STF4AxisUC : IOSettings
    {
        /// <summary>Builds the page, X1 to X5 and Y1 to Y3.</summary>
        public IOSettings5X3Y_STF4AxisUC()
            : base(5, 3)
        {
        }
    }
}
