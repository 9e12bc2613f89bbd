using System.Collections.Generic;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Shows the I/O test control of the drive model's input/output layout and tells which
    /// layout (and so which I/O settings control) is in use.
    /// </summary>
    public class InputOutputControlHelper
    {
        private string current = string.Empty;

        #region Layout in use

        /// <summary>3 inputs, 1 output.</summary>
        public bool IOSettings3X1YVisible { get { return this.Is(IOTestTabControlName.Series3XIN1Y); } }

        /// <summary>3 inputs, 1 output (TSMX08).</summary>
        public bool IOSettings3X1Y_TSMX08_Visible { get { return this.Is(IOTestTabControlName.Series3XIN1Y_ESM08); } }

        /// <summary>3 inputs, 2 outputs (TSMX08 STD).</summary>
        public bool IOSettings3X2Y_TSMX08_STD_Visible { get { return this.Is(IOTestTabControlName.Series3XIN2Y_ESM08_STD); } }

        /// <summary>4 inputs, 2 outputs.</summary>
        public bool IOSettings4X2YVisible { get { return this.Is(IOTestTabControlName.Series4XIN2Y); } }

        /// <summary>4 inputs, 2 outputs (CSM).</summary>
        public bool IOSettings4X2Y_CSM_Visible { get { return this.Is(IOTestTabControlName.Series4XIN2Y_ESE); } }

        /// <summary>4 inputs, 3 outputs.</summary>
        public bool IOSettings4X3YVisible { get { return this.Is(IOTestTabControlName.Series4XIN3Y); } }

        /// <summary>4 inputs, 3 outputs (SSDC).</summary>
        public bool IOSettings4X3Y_SSDCVisible { get { return this.Is(IOTestTabControlName.Series4X3Y_SSDC); } }

        /// <summary>5 inputs, 3 outputs.</summary>
        public bool IOSettings5X3YVisible { get { return this.Is(IOTestTabControlName.Series5X3Y); } }

        /// <summary>6 inputs, 2 outputs (SS).</summary>
        public bool IOSettings6X2Y_SSVisible { get { return this.Is(IOTestTabControlName.Series6X2Y_SS); } }

        /// <summary>6 inputs, 3 outputs.</summary>
        public bool IOSettings6X3YVisible { get { return this.Is(IOTestTabControlName.Series6X3Y); } }

        /// <summary>8 inputs, 4 outputs (integrated).</summary>
        public bool IOSettings8X4YVisible { get { return this.Is(IOTestTabControlName.Series8X4Y_Integrated); } }

        /// <summary>8 inputs, 4 outputs (SS).</summary>
        public bool IOSettings8X4Y_SSVisible { get { return this.Is(IOTestTabControlName.Series8X4Y); } }

        /// <summary>8 inputs, 4 outputs (TSMX).</summary>
        public bool IOSettings8X4Y_TSMX_Visible { get { return this.Is(IOTestTabControlName.Series8x4Y_TSMX_BasicIO); } }

        /// <summary>8 inputs, 4 outputs (SSDC).</summary>
        public bool IOSettings8X4Y_SSDCVisible { get { return this.Is(IOTestTabControlName.Series8X4Y_SSDC); } }

        /// <summary>8 inputs, 4 outputs (SSDC simple I/O).</summary>
        public bool IOSettings8X4Y_SSDC_SimpleIOVisible { get { return this.Is(IOTestTabControlName.Series8X4Y_SSDCSimpleIO); } }

        /// <summary>8 inputs, 4 outputs (SSDC nano, stepper simple I/O).</summary>
        public bool IOSettings8X4Y_SSDCNano_Visible { get { return this.Is(IOTestTabControlName.Series8X4Y_SSD_StepperSimpleIO); } }

        /// <summary>5 inputs, 2 outputs (SSDC-J, stepper simple I/O).</summary>
        public bool IOSettings5X2Y_SSDCJ_Visible { get { return this.Is(IOTestTabControlName.Series5X2Y_SSD_StepperSimpleIO); } }

        /// <summary>5 inputs, 3 outputs (SSDC 4-axis stepper).</summary>
        public bool IOSettings5X3Y_SSDC4Axis_Visible { get { return this.Is(IOTestTabControlName.Series7X4Y_SSD4Axis_Stepper); } }

        /// <summary>New TXM34 layout.</summary>
        public bool IOSettings8X4Y_ForNewTXM34_Visible { get { return this.Is(IOTestTabControlName.Series5X3Y_ForNewTXM34X); } }

        /// <summary>2 inputs, no output (TSMX17 MY).</summary>
        public bool IOSettings2X0Y_TSMX17_MY_Visible { get { return this.Is(IOTestTabControlName.Series2X0Y_TSM17X_MY); } }

        /// <summary>3 inputs, no output (TSMX24 MY).</summary>
        public bool IOSettings3X0Y_TSMX24_MY_Visible { get { return this.Is(IOTestTabControlName.Series3X0Y_TSM24X_MY); } }

        /// <summary>8 inputs, 4 outputs (STF).</summary>
        public bool IOSettings8X4Y_STFVisible { get { return this.Is(IOTestTabControlName.Series8X4Y_F); } }

        /// <summary>5 inputs, 2 outputs (STF).</summary>
        public bool IOSettings5X2Y_STFVisible { get { return this.Is(IOTestTabControlName.Series5X2Y_STFH_BasicIO); } }

        /// <summary>5 inputs, 3 outputs (STF 4-axis).</summary>
        public bool IOSettings5X3Y_STF4AxisVisible { get { return this.Is(IOTestTabControlName.Series5X3Y_STFH_BasicIO); } }

        /// <summary>3 inputs, 2 outputs (STF 4-axis).</summary>
        public bool IOSettings3X2Y_STF4AxisVisible { get { return this.Is(IOTestTabControlName.Series3X2Y_STF4Axis_BasicIO); } }

        /// <summary>2 inputs, 1 output (STF).</summary>
        public bool IOSettings2X1Y_STFVisible { get { return this.Is(IOTestTabControlName.Series2x1Y_STF_IO); } }

        /// <summary>3 inputs, 1 output (STF 6X SX).</summary>
        public bool IOSettings3X1Y_STF6X_SX_Visible { get { return this.Is(IOTestTabControlName.Series3X1Y_STF_6X_SX); } }

        /// <summary>8 inputs, 4 outputs with position table; no I/O test control has this layout.</summary>
        public bool IOSettings8X4Y_PTVisible { get { return false; } }

        /// <summary>8 inputs, 4 outputs (SS) with position table; no I/O test control has this layout.</summary>
        public bool IOSettings8X4Y_SS_PTVisible { get { return false; } }

        #endregion

        /// <summary>
        /// Hides every control of <paramref name="controls"/>; no layout is in use afterwards.
        /// </summary>
        public void SetAllControlVisibleFalse(IEnumerable<Control> controls)
        {
            this.SetInputOutputControlVisibleTrue(controls, string.Empty);
        }

        /// <summary>
        /// Shows the control of <paramref name="controls"/> named <paramref name="controlName"/>
        /// (an <see cref="IOTestTabControlName"/>), hides the others, and makes that layout the
        /// one in use.
        /// </summary>
        public void SetInputOutputControlVisibleTrue(IEnumerable<Control> controls, string controlName)
        {
            this.current = controlName ?? string.Empty;
            foreach (Control control in controls)
            {
                control.Visible = control.Name == this.current;
            }
        }

        private bool Is(string controlName)
        {
            return this.current == controlName;
        }
    }
}
