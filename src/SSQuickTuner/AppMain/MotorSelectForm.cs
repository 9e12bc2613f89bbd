/*
 * Lets the user pick a motor model for the currently selected axis and set its current limits,
 * maximum speed and acceleration, stall time, position-fault limit and absolute-encoder usage. The
 * constructor filters AppSettings.DefaultPIDParaTable by the drive's current rating and binds the
 * result to the model combo. The caller then sets the public properties before showing the dialog.
 * Load copies the saved values from AppSettings into the controls and shows or hides panels by
 * drive type and operation mode. Each change handler colors its control by comparing it with the
 * axis data in AppSettings.AxisInfoList, and OK writes the edited values back into AppSettings and
 * CurrentAxisUIData.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using System;
    using System.Threading;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ELLATRO.ControlHelper;
    using ELLATRO.SSQuickTuner.BLL;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;
    using ELLATRO.WinControl;

    public class MotorSelectForm : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        private ELLATRO.WinControl.MyComboBox cboMotorModel;
        private GroupBox grpCurrentLimit;
        private GroupBox grpMotorModel;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox grpMaxSpeed;
        private ELLATRO.WinControl.VelocityEditor velocityEditor;
        private GroupBox grpMaxAccel;
        private ELLATRO.WinControl.AccelerationEditor accelerationEditor;
        public ELLATRO.WinControl.MyCheckBox chk_MotorTurnBack;
        private TextBox txtDriveSN;
        private TextBox txtMotorSN;
        private Label lblMotorSN;
        private Label lblDriveSN;
        private Panel pnlContinuous;
        private Label lblContinuousUnit;
        private Label lblContinuous;
        private Panel pnlAccel;
        private Label lblAccelUnit;
        private Label lblAccel;
        private MyNumericUpDown nudAccelCurrent;
        private MyNumericUpDown nudContinuousCurrent;
        private Panel pnlIdle;
        private Label lblIdleUnit;
        private MyNumericUpDown nudIdleCurrent;
        private Label lblIdle;
        private Panel pnlPeak;
        private Label lblPeakUnit;
        private Label lblPeak;
        private MyNumericUpDown nudPeakCurrent;
        private Panel pnlStallTime;
        private Label lblStallTime;
        private MyNumericUpDown nudStallTime;
        private Label lblStallTimeUnit;
        public ELLATRO.WinControl.MyCheckBox chk_WithoutProbing;
        private Panel pnlPositionFault;
        public MyRadioButton rb_PEFaultUsed;
        public MyRadioButton rb_PEFaultNotUsed;
        private Label lblPositionFaultUnit;
        private MyNumericUpDown nudPositionFault;
        private Label lblPositionFault;
        private GroupBox grpAbsEncoder;
        private ELLATRO.WinControl.RadioButtonList rblAbsEncoderUsage;
        private Panel pnlCalibration;
        private Button btnCalibration;
        private Label lblCalibrationMsg;

        private bool isConnected = false;
        /// <summary>
        /// Operation mode passed to the constructor; the only value tested is 3, through isMode3.
        /// </summary>
        private int operationMode = 0;
        private int electronicGearing = 0;
        /// <summary>
        /// Shown in the position-fault box when the saved PFValue is 0, so switching back to Used
        /// starts from this number.
        /// </summary>
        private int defaultPositionFault = 0;
        /// <summary>
        /// Set only through the MotorModel setter; btnOK_Click compares it with motorModel to
        /// decide whether the model changed.
        /// </summary>
        private string originalMotorModel = string.Empty;
        /// <summary>
        /// Set only through the MotorTurnBack setter; btnOK_Click compares it with the live
        /// checkbox to choose the stronger prompt.
        /// </summary>
        private bool originalMotorTurnBack = false;
        private bool originalWithoutProbing = false;
        /// <summary>
        /// True when the dialog was opened in operation mode 3; Load uses it to swap the peak panel
        /// for the mode-3 panels and to raise the position-fault minimum.
        /// </summary>
        private bool isMode3 = false;
        /// <summary>
        /// Text of the combo item currently chosen; UpdateCurrentLimits and the combo handler look
        /// it up as FAMILY_ID in the default parameter table.
        /// </summary>
        private string motorModel = string.Empty;
        /// <summary>
        /// Continuous and peak caps for the chosen motor; UpdateCurrentLimits or a one-row model
        /// lookup replaces these starting values, and nudPeakCurrent_ValueChanged clamps against
        /// the continuous cap.
        /// </summary>
        private double maxContinuousCurrent = 10;
        private double maxPeakCurrent = 15;

        /// <summary>
        /// The getter returns the combo choice as the user changes it. The setter also records the
        /// starting model, so OK can tell whether the user changed it.
        /// </summary>
        public string MotorModel
        {
            get
            {
                return motorModel;
            }
            set
            {
                originalMotorModel = value;
                motorModel = value;
                // The SelectedItem read below reflects whatever this helper leaves selected after
                // showing the value.
                ControlHelper.ComboBoxHelper.ShowDefaultText(this.cboMotorModel, motorModel);
                // On non-integrated drives, OK is disabled when no item or a blank item is
                // selected and is left as it was otherwise; on integrated drives OK is always
                // enabled, because Load disables the model group for them.
                if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    ComboBoxItem selectedItem = (ComboBoxItem)cboMotorModel.SelectedItem;
                    if (selectedItem != null)
                    {
                        if (selectedItem.Text.Trim().Length == 0)
                        {
                            btnOK.Enabled = false;
                        }
                    }
                    else
                    {
                        btnOK.Enabled = false;
                    }
                }
                else
                {
                    btnOK.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The getter reads the live checkbox; the setter also records the starting state for the
        /// comparison in btnOK_Click.
        /// </summary>
        public bool MotorTurnBack
        {
            get
            {
                return chk_MotorTurnBack.Checked;
            }
            set
            {
                originalMotorTurnBack = value;
                chk_MotorTurnBack.Checked = value;
            }
        }

        /// <summary>
        /// The getter reads the live checkbox; the setter also stores the starting state in
        /// originalWithoutProbing.
        /// </summary>
        public bool WithoutProbing
        {
            get
            {
                return chk_WithoutProbing.Checked;
            }
            set
            {
                originalWithoutProbing = value;
                chk_WithoutProbing.Checked = value;
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds the box value to the nearest integer, with halves going to the
        /// even neighbour.
        /// </summary>
        public int PFValue
        {
            get
            {
                return Convert.ToInt32(nudPositionFault.Value);
            }
            set
            {
                nudPositionFault.Value = value;
            }
        }

        /// <summary>
        /// Stores the caller's mode and default position fault, fills the encoder-usage list for
        /// drives with an absolute encoder, and binds the model combo to the rows that fit within
        /// the drive's current rating.
        /// </summary>
        public MotorSelectForm(bool connected, int OMode, int eg, int pf)
        {
            InitializeComponent();
            isConnected = connected;
            electronicGearing = eg;
            defaultPositionFault = pf;
            operationMode = OMode;
            if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN)
            {
                DataTable dt = null;
                // The two listed motor series use their own enum of encoder functions; every other
                // series uses the general one.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("TSME") ||
                    AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("TSMH"))
                {
                    dt = ControlHelper.EnumDescription.Enum2Datatable(typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AbsEncoderFunction_TSMXEC));
                }
                else
                {
                    dt = ControlHelper.EnumDescription.Enum2Datatable(typeof(ELLATRO.SSQuickTuner.Common.AppEnum.AbsEncoderFunction));
                }
                rblAbsEncoderUsage.DataSource = dt;
                rblAbsEncoderUsage.DataBind();
            }

            isMode3 = operationMode == 3;
            // Clone copies only the schema, so the table starts empty and receives only the
            // filtered rows below.
            DataTable pIDTable = AppSettings.DefaultPIDParaTable.Clone();
            DataRow[] dRows = null;
            string strWhere = string.Empty;
            // AC drives filter on the continuous column and other drives on the peak column; for
            // example, MaxCurrent_NR of 5 gives the filter "CURRENT_VX<=5".
            if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
            {
                strWhere = string.Format("CURRENT_VX<={0}", AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR);
            }
            else
            {
                strWhere = string.Format("PEAK_VX<={0}", AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR);
            }
            // Under this company flag, rows must also have the marker text in their description.
            if (AppSettings.Company == ELLATRO.SSQuickTuner.Common.AppEnum.CompanyFlag.AMP)
            {
                strWhere += " and DESCRIPTION_TX like '%AMP7%'";
            }

            dRows = AppSettings.DefaultPIDParaTable.Select(strWhere);
            foreach (DataRow row in dRows)
            {
                // Rows are copied by ItemArray because a DataRow that already belongs to one table
                // cannot be added to another.
                DataRow newRow = pIDTable.NewRow();
                newRow.ItemArray = row.ItemArray;
                pIDTable.Rows.Add(newRow);
            }
            // The two bindings differ only in the first column name passed to the helper.
            if (AppSettings.Company == ELLATRO.SSQuickTuner.Common.AppEnum.CompanyFlag.AMP)
            {
                ControlHelper.ComboBoxHelper.BindComboBox(this.cboMotorModel, pIDTable, "MOTOR_MODEL", "FAMILY_ID", true, string.Empty);
            }
            else
            {
                ControlHelper.ComboBoxHelper.BindComboBox(this.cboMotorModel, pIDTable, "MOTOR_TYPE__", "FAMILY_ID", true, string.Empty);
            }
        }

       
        /// <summary>
        /// The box is editable only while Used is checked; the recolor then reflects the new
        /// choice.
        /// </summary>
        private void rbPEFaultUsed_CheckedChanged( object sender, System.EventArgs e )
		{
			this.nudPositionFault.Enabled = this.rb_PEFaultUsed.Checked;
			this.nudPositionFault_ValueChanged( null, null );
		}

		/// <summary>
		/// Both radios share one group, so a change to either one runs the same enable-and-recolor
		/// logic.
		/// </summary>
		private void rbPEFaultNotUsed_CheckedChanged( object sender, System.EventArgs e )
		{
			this.rbPEFaultUsed_CheckedChanged( null, null );
		}

		/// <summary>
		/// Colors the position-fault controls by comparing the effective value with the saved
		/// POSITION_FAULT of the current axis; CurrentSelectAxis is 1-based, hence the -1.
		/// </summary>
		private void nudPositionFault_ValueChanged( object sender, System.EventArgs e )
		{
			if( ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo == null )
			{
				return;
			}
			int savedFault = ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1]
				.OneAxisUIData.POSITION_FAULT.Value;
			// Not Used counts as 0, so a saved value of 0 matches the Not Used choice.
			int currentFault = 0;
			if( this.rb_PEFaultUsed.Checked )
			{
				currentFault = System.Convert.ToInt32( this.nudPositionFault.Value );
			}
			else
			{
				currentFault = 0;
			}
			// When Used is checked, only the box is compared and the Not Used radio is painted
			// neutral. When Not Used is checked, the box is white and the radio shows whether 0
			// equals the saved value.
			if( this.rb_PEFaultUsed.Checked )
			{
				DataSyncHelper.SetControlDataSyncColor( this.nudPositionFault, currentFault == savedFault,
					true, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
					ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
					ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
				DataSyncHelper.SetControlDataSyncColor( this.rb_PEFaultNotUsed, true,
					true, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, System.Drawing.Color.Transparent,
					System.Drawing.Color.Transparent, System.Drawing.Color.Transparent );
				return;
			}
			DataSyncHelper.SetControlDataSyncColor( this.nudPositionFault, true, true,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, System.Drawing.Color.White, System.Drawing.Color.White,
				System.Drawing.Color.White );
			DataSyncHelper.SetControlDataSyncColor( this.rb_PEFaultNotUsed, currentFault, savedFault,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn, ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.Transparent );
		}

		/// <summary>
		/// Order matters here: language first, then initial colors, then visibility and layout,
		/// then limits, and finally the saved values, whose assignments can re-run the handlers.
		/// </summary>
		private void MotorSelectForm_Load( object sender, System.EventArgs e )
		{
			ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.SetLanguage( this );
			// Runs every change handler once, so each control is colored against the saved axis
			// data before any value is loaded.
			this.chkMotorTurnBack_CheckedChanged( null, null );
			this.nudContinuousCurrent_ValueChanged( null, null );
			this.nudPeakCurrent_ValueChanged( null, null );
			this.accelerationEditor_ValueChanged( null, null );
			this.velocityEditor_ValueChanged( null, null );
			this.nudIdleCurrent_ValueChanged( null, null );
			this.nudStallTime_ValueChanged( null, null );
			this.nudAccelCurrent_ValueChanged( null, null );
			this.chkWithoutProbing_CheckedChanged( null, null );
			this.nudPositionFault_ValueChanged( null, null );
			this.rblAbsEncoderUsage_SelectedIndexChanged( null, null );
			// A drive with an absolute encoder grows the form by the encoder group's height plus
			// 20 pixels; with the designer height of 142, the form gains 162 pixels.
			int height = base.Height;
			if( ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN )
			{
				base.Height = height + this.grpAbsEncoder.Height + 20;
				this.grpAbsEncoder.Visible = true;
			}
			else
			{
				base.Height = height;
				this.grpAbsEncoder.Visible = false;
			}
			// Integrated drives have a fixed motor, so the model group is locked.
			this.grpMotorModel.Enabled = !ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo
				.Integrated_YN;
			// The position-fault, stall-time, idle and accel panels appear only when the drive
			// supports mode 3 and the dialog was opened in mode 3.
			bool showOM3Controls = ( this.pnlPositionFault.Visible =
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN && this.isMode3 );
			this.pnlStallTime.Visible = showOM3Controls;
			this.pnlIdle.Visible = showOM3Controls;
			this.pnlAccel.Visible = showOM3Controls;
			this.chk_WithoutProbing.Visible = false;
			if( this.isMode3 )
			{
				// Mode 3 raises the lower bound of the position-fault box from the designer value
				// of 10 to 200.
				this.nudPositionFault.Minimum = 200.0;
			}
			// The accel panel is visible only in mode 3, when the peak panel is hidden, so it
			// moves into roughly the peak panel's slot.
			if( this.pnlAccel.Visible )
			{
				this.pnlAccel.Location = new System.Drawing.Point( 6, 46 );
			}
			this.pnlPeak.Visible = !this.isMode3;
			// This works out to "not connected, or IsLaterThan105A is set".
			this.chk_MotorTurnBack.Visible = ( !ELLATRO.SSQuickTuner.BLL.AppState.DriveIsConnected
				|| ( ELLATRO.SSQuickTuner.BLL.AppState.DriveIsConnected
					&& ELLATRO.SSQuickTuner.BLL.AppSettings.IsLaterThan105A ) );
			this.txtDriveSN.Text = ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DRIVE_SN.Value;
			// A motor serial reported as "FFFFFFFF" is shown as an empty box.
			if( ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_SN.Value == "FFFFFFFF" )
			{
				this.txtMotorSN.Text = string.Empty;
			}
			else
			{
				this.txtMotorSN.Text = ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_SN.Value;
			}
			// Maximums are set before the saved values are written, so the boxes already carry the
			// drive and motor limits.
			this.UpdateCurrentLimits();
			this.UpdateSpeedLimit();
			// Setting the continuous value runs its handler, which sets idle to half; idle is
			// assigned afterwards, so its saved value takes the place of that half.
			this.nudContinuousCurrent.Value = ELLATRO.SSQuickTuner.BLL.AppSettings.MaxCurrent;
			this.nudPeakCurrent.Value = ELLATRO.SSQuickTuner.BLL.AppSettings.MaxPeakCurrent;
			this.nudAccelCurrent.Value = ELLATRO.SSQuickTuner.BLL.AppSettings.AccelCurrent;
			this.nudIdleCurrent.Value = ELLATRO.SSQuickTuner.BLL.AppSettings.IdleCurrent;
			this.nudStallTime.Value = ELLATRO.SSQuickTuner.BLL.AppSettings.StallTime;
			this.velocityEditor.Value = ELLATRO.SSQuickTuner.BLL.AppSettings.MaxSpeed;
			this.accelerationEditor.Value = ELLATRO.SSQuickTuner.BLL.AppSettings.MaxAccel;
			// A stored PFValue of 0 means the position fault is not used; the box then shows the
			// constructor's default, ready in case Used is chosen.
			if( ELLATRO.SSQuickTuner.BLL.AppSettings.PFValue == 0 )
			{
				this.rb_PEFaultNotUsed.Checked = true;
				this.nudPositionFault.Value = this.defaultPositionFault;
			}
			else
			{
				this.rb_PEFaultUsed.Checked = true;
				this.nudPositionFault.Value = ELLATRO.SSQuickTuner.BLL.AppSettings.PFValue;
			}
			// The list's values are strings, so the stored integer is converted to text for the
			// selection.
			this.rblAbsEncoderUsage.SelectedValue =
				ELLATRO.SSQuickTuner.BLL.AppSettings.AbsEncoderUsage.ToString();
		}

		/// <summary>
		/// The designer gives the OK button DialogResult.OK, which would close the dialog, so each
		/// No answer below resets DialogResult to None to keep the dialog open.
		/// </summary>
		private void btnOK_Click( object sender, System.EventArgs e )
		{
			string prompt = string.Empty;
			string caption = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
				ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.Info.ToString() );
			// If the turn-back box is visible and both the model and the turn-back setting
			// changed, the prompt also mentions a power cycle. A model change alone gives the
			// plain prompt, and no model change gives no prompt.
			if( this.chk_MotorTurnBack.Visible )
			{
				if( this.motorModel != this.originalMotorModel && this.originalMotorTurnBack != this.chk_MotorTurnBack.Checked )
				{
					prompt = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
						ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.TuningParamRestoredSinceMotorChangedAndNeedToRecyclePower
							.ToString() );
					if( System.Windows.Forms.MessageBox.Show( prompt, caption,
						System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk ) ==
						System.Windows.Forms.DialogResult.No )
					{
						this.DialogResult = System.Windows.Forms.DialogResult.None;
						return;
					}
				}
				else if( this.motorModel != this.originalMotorModel )
				{
					prompt = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
						ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.TuningParamRestoredSinceMotorChanged.ToString() );
					if( System.Windows.Forms.MessageBox.Show( prompt, caption,
						System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk ) ==
						System.Windows.Forms.DialogResult.No )
					{
						this.DialogResult = System.Windows.Forms.DialogResult.None;
						return;
					}
				}
			}
			else if( this.motorModel != this.originalMotorModel )
			{
				prompt = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
					ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.TuningParamRestoredSinceMotorChanged.ToString() );
				if( System.Windows.Forms.MessageBox.Show( prompt, caption,
					System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk ) ==
					System.Windows.Forms.DialogResult.No )
				{
					this.DialogResult = System.Windows.Forms.DialogResult.None;
					return;
				}
			}
			// Each chained assignment stores the value both in AppSettings and in the current axis
			// UI data.
			ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.MAX_CURRENT.Value =
				ELLATRO.SSQuickTuner.BLL.AppSettings.MaxCurrent = this.nudContinuousCurrent.Value;
			ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.PEAK_CURRENT.Value =
				ELLATRO.SSQuickTuner.BLL.AppSettings.MaxPeakCurrent = this.nudPeakCurrent.Value;
			ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.ACCEL_CURRENT.Value =
				ELLATRO.SSQuickTuner.BLL.AppSettings.AccelCurrent = this.nudAccelCurrent.Value;
			ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.MAX_ACCEL.Value =
				ELLATRO.SSQuickTuner.BLL.AppSettings.MaxAccel = this.accelerationEditor.Value;
			ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.MAX_VELOCITY.Value =
				ELLATRO.SSQuickTuner.BLL.AppSettings.MaxSpeed = this.velocityEditor.Value;
			ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentAxisUIData.IDLE_CURRENT.Value =
				ELLATRO.SSQuickTuner.BLL.AppSettings.IdleCurrent = this.nudIdleCurrent.Value;
			// Stall time goes only into AppSettings, and the cast drops any fraction.
			ELLATRO.SSQuickTuner.BLL.AppSettings.StallTime = (int)this.nudStallTime.Value;
			// Encoder usage is saved only when its group is shown, that is, for drives with an
			// absolute encoder.
			if( this.grpAbsEncoder.Visible )
			{
				if( ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX
					.Equals( "TSMH" ) ||
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX
						.Equals( "TSME" ) )
				{
					ELLATRO.SSQuickTuner.BLL.AppSettings.AbsEncoderUsage =
						System.Convert.ToInt32( this.rblAbsEncoderUsage.SelectedValue );
				}
				else
				{
					ELLATRO.SSQuickTuner.BLL.AppSettings.AbsEncoderUsage =
						System.Convert.ToInt32( this.rblAbsEncoderUsage.SelectedValue );
				}
			}
			// Mirrors Load: Not Used is stored as 0, and Used stores the box value with any
			// fraction dropped.
			if( this.rb_PEFaultUsed.Checked )
			{
				ELLATRO.SSQuickTuner.BLL.AppSettings.PFValue = (int)this.nudPositionFault.Value;
			}
			else if( this.rb_PEFaultNotUsed.Checked )
			{
				ELLATRO.SSQuickTuner.BLL.AppSettings.PFValue = 0;
			}
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnCancel_Click( object sender, System.EventArgs e )
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// A non-blank choice loads that model's ratings and enables OK; a blank one disables OK.
		/// In both cases the combo is recolored against the original motor flag.
		/// </summary>
		private void cboMotorModel_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			ELLATRO.ControlHelper.ComboBoxItem comboBoxItem =
				(ELLATRO.ControlHelper.ComboBoxItem)this.cboMotorModel.SelectedItem;
			if( comboBoxItem != null )
			{
				if( comboBoxItem.Text.Trim().Length > 0 )
				{
					this.motorModel = comboBoxItem.Text;
					System.Data.DataRow[] rows = null;
					if( ELLATRO.SSQuickTuner.BLL.AppSettings.Company ==
						ELLATRO.SSQuickTuner.Common.AppEnum.CompanyFlag.AMP )
					{
						// Single quotes are doubled for the DataTable filter syntax, so a model
						// named O'X is matched as 'O''X'.
						rows = ELLATRO.SSQuickTuner.BLL.AppSettings.DefaultPIDParaTable.Select( string.Format(
							"FAMILY_ID = '{0}' and DESCRIPTION_TX like '%AMP7%'", this.motorModel.Replace( "'", "''" ) ) );
					}
					else
					{
						rows = ELLATRO.SSQuickTuner.BLL.AppSettings.DefaultPIDParaTable.Select( string.Format(
							"FAMILY_ID = '{0}'", this.motorModel.Replace( "'", "''" ) ) );
					}
					// Only an exact single match loads ratings. Limits are recomputed first, using
					// the new motorModel, then the rated currents become both the values and the
					// new caps.
					if( rows.Length == 1 )
					{
						this.UpdateCurrentLimits();
						this.nudContinuousCurrent.Value = System.Convert.ToDouble( rows[0]["CURRENT_VX"] );
						this.nudPeakCurrent.Value = System.Convert.ToDouble( rows[0]["PEAK_VX"] );
						this.maxContinuousCurrent = this.nudContinuousCurrent.Value;
						this.maxPeakCurrent = this.nudPeakCurrent.Value;
						this.nudContinuousCurrent_ValueChanged( null, null );
					}
					this.btnOK.Enabled = true;
					int motorFlag = System.Convert.ToInt32( comboBoxItem.Value );
					// The calibration panel appears only for items whose value is 181.
					this.pnlCalibration.Visible = ( motorFlag == 181 );
				}
				else
				{
					this.btnOK.Enabled = false;
				}
				// The first combo item is always compared as flag 41; other items use their own
				// value.
				int selectedFlag = 41;
				if( cboMotorModel.SelectedIndex == 0 )
				{
					selectedFlag = 41;
				}
				else
				{
					selectedFlag = System.Convert.ToInt32( comboBoxItem.Value );
				}
				// Comparison uses AxisInfoListOriginal, not AxisInfoList, which the other handlers
				// use.
				int originalFlag = ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoListOriginal[
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_FLAG.Value;
				DataSyncHelper.SetControlDataSyncColor( this.cboMotorModel, selectedFlag, originalFlag,
					ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
					ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
					ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
			}
		}

		/// <summary>
		/// Caps the velocity editor at the drive model's maximum speed and does nothing when no
		/// drive model is selected.
		/// </summary>
		private void UpdateSpeedLimit()
		{
			if( ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo == null )
			{
				return;
			}
			this.velocityEditor.Maximum = ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo
				.MaxSpeed_NR;
		}

		/// <summary>
		/// Sets the current maximums and caps from one of three sources. Integrated drives use the
		/// drive's limits. Model names shorter than 10 characters, including an empty name, also
		/// use the drive's limits. Otherwise the name is looked up in the table.
		/// </summary>
		private void UpdateCurrentLimits()
		{
			if( ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo == null ||
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN )
			{
				this.maxContinuousCurrent =
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
				this.maxPeakCurrent =
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
				this.nudContinuousCurrent.Maximum =
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
				this.nudPeakCurrent.Maximum =
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
				return;
			}
			// Unlike the integrated branch, this one also caps the accel box at the drive's
			// continuous limit.
			if( this.motorModel.Length < 10 )
			{
				this.nudContinuousCurrent.Maximum =
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
				this.nudPeakCurrent.Maximum =
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
				this.nudAccelCurrent.Maximum =
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
				this.maxContinuousCurrent =
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
				this.maxPeakCurrent =
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
				return;
			}
			System.Data.DataRow[] rows = null;
			if( ELLATRO.SSQuickTuner.BLL.AppSettings.Company ==
				ELLATRO.SSQuickTuner.Common.AppEnum.CompanyFlag.AMP )
			{
				rows = ELLATRO.SSQuickTuner.BLL.AppSettings.DefaultPIDParaTable.Select(
					string.Format( "FAMILY_ID = '{0}' and DESCRIPTION_TX like '%AMP7%'", this.motorModel.Replace( "'", "''" ) ) );
			}
			else
			{
				rows = ELLATRO.SSQuickTuner.BLL.AppSettings.DefaultPIDParaTable.Select( string.Format(
					"FAMILY_ID = '{0}'", this.motorModel.Replace( "'", "''" ) ) );
			}
			// With one match, each box takes the smaller of the drive limit and the motor rating.
			// For example, drive 5/15 and motor 3/9 give continuous 3, peak 9, accel min(5, 9) = 5
			// and idle 3.
			if( rows.Length == 1 )
			{
				double continuous = System.Convert.ToDouble( rows[0]["CURRENT_VX"] );
				double peak = System.Convert.ToDouble( rows[0]["PEAK_VX"] );
				this.nudContinuousCurrent.Maximum = System.Math.Min(
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR, continuous );
				this.nudPeakCurrent.Maximum = System.Math.Min(
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR, peak );
				this.nudAccelCurrent.Maximum = System.Math.Min(
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR, peak );
				this.nudIdleCurrent.Maximum = System.Math.Min(
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR, continuous );
				this.maxContinuousCurrent = this.nudContinuousCurrent.Maximum;
				this.maxPeakCurrent = this.nudPeakCurrent.Maximum;
				return;
			}
			// With zero or several matches, drive limits apply, and accel is capped at the drive's
			// peak here rather than its continuous limit.
			this.nudContinuousCurrent.Maximum =
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
			this.nudPeakCurrent.Maximum =
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
			this.nudAccelCurrent.Maximum =
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
			this.nudIdleCurrent.Maximum =
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
			this.maxContinuousCurrent =
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.MaxCurrent_NR;
			this.maxPeakCurrent =
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.PeakCurrent_NR;
		}

		/// <summary>
		/// Keeps peak and accel at or above continuous and sets idle to half of it; for example,
		/// continuous 4 makes the peak and accel minimums 4 and sets idle to 2.
		/// </summary>
		private void nudContinuousCurrent_ValueChanged( object sender, System.EventArgs e )
		{
			this.nudPeakCurrent.Minimum = this.nudContinuousCurrent.Value;
			this.nudAccelCurrent.Minimum = this.nudContinuousCurrent.Value;
			this.nudIdleCurrent.Value = this.nudContinuousCurrent.Value / 2.0;
			DataSyncHelper.SetControlDataSyncColor( this.nudContinuousCurrent, this.nudContinuousCurrent.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MAX_CURRENT.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
		}

		private void nudPeakCurrent_ValueChanged( object sender, System.EventArgs e )
		{
			// Keeps continuous at or below both peak and the motor cap; for example, with a cap of
			// 5, peak 6 gives a maximum of 5 and peak 3 gives a maximum of 3.
			this.nudContinuousCurrent.Maximum = System.Math.Min( this.nudPeakCurrent.Value, this.maxContinuousCurrent );
			DataSyncHelper.SetControlDataSyncColor( this.nudPeakCurrent,
				this.nudPeakCurrent.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.PEAK_CURRENT.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
		}

		private void velocityEditor_ValueChanged( object sender, System.EventArgs e )
		{
			// The value is passed through the same adjustment helper used for acceleration before
			// it is compared with the saved MAX_VELOCITY.
			this.velocityEditor.Value =
				ELLATRO.SSQuickTuner.BLL.AccelerationEditorHelper.AjustValue( this.velocityEditor.Value );
			DataSyncHelper.SetControlDataSyncColor( this.velocityEditor, this.velocityEditor.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MAX_VELOCITY.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
		}

		private void accelerationEditor_ValueChanged( object sender, System.EventArgs e )
		{
			// The value is passed through AccelerationEditorHelper.AjustValue before it is
			// compared with the saved MAX_ACCEL.
			this.accelerationEditor.Value =
				ELLATRO.SSQuickTuner.BLL.AccelerationEditorHelper.AjustValue( this.accelerationEditor.Value );
			DataSyncHelper.SetControlDataSyncColor( this.accelerationEditor, this.accelerationEditor.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MAX_ACCEL.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
		}

		private void chkMotorTurnBack_CheckedChanged( object sender, System.EventArgs e )
		{
			// The saved state is bit 15 of MOTOR_DETAIL; 32768 is 1 shifted left by 15.
			bool savedValue = ( ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value
					& 32768 ) == 32768;
			bool newValue = this.chk_MotorTurnBack.Checked;
			DataSyncHelper.SetControlDataSyncColor( this.chk_MotorTurnBack, newValue, savedValue,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.Transparent );
		}

		private void nudIdleCurrent_ValueChanged( object sender, System.EventArgs e )
		{
			// Idle cannot exceed the continuous maximum; the cap is refreshed each time idle
			// changes.
			this.nudIdleCurrent.Maximum = this.nudContinuousCurrent.Maximum;
			DataSyncHelper.SetControlDataSyncColor( this.nudIdleCurrent, this.nudIdleCurrent.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.IDLE_CURRENT.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
		}

		private void nudStallTime_ValueChanged( object sender, System.EventArgs e )
		{
			DataSyncHelper.SetControlDataSyncColor( this.nudStallTime, this.nudStallTime.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.STALL_TIME.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
		}

		private void nudAccelCurrent_ValueChanged( object sender, System.EventArgs e )
		{
			DataSyncHelper.SetControlDataSyncColor( this.nudAccelCurrent, this.nudAccelCurrent.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ACCEL_CURRENT.Value,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
		}

		private void chkWithoutProbing_CheckedChanged( object sender, System.EventArgs e )
		{
			// The saved state is bit 4 of MOTOR_DETAIL, whose mask is 16.
			bool savedValue = ( ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
				ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value
					& 16 ) == 16;
			bool newValue = this.chk_WithoutProbing.Checked;
			DataSyncHelper.SetControlDataSyncColor( this.chk_WithoutProbing, newValue, savedValue,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
				ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.Transparent );
		}

		/// <summary>
		/// For the two listed series, the check is whether the chosen value is 64 against bit 6 of
		/// MOTOR_DETAIL. For other series, the selected index, which is -1 when nothing is chosen,
		/// is compared with the saved ABS_ENCODER_FUNCTION.
		/// </summary>
		private void rblAbsEncoderUsage_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			if( ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN )
			{
				if( ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX
					.Equals( "TSMH" ) ||
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX
						.Equals( "TSME" ) )
				{
					bool savedValue = ( ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
						ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value
							& 64 ) == 64;
					bool newValue = System.Convert.ToInt32( this.rblAbsEncoderUsage.SelectedValue ) == 64;
					DataSyncHelper.SetControlDataSyncColor( this.rblAbsEncoderUsage, newValue, savedValue,
						ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
						ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
						ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.Transparent );
					return;
				}
				int savedFunction = ELLATRO.SSQuickTuner.BLL.AppSettings.AxisInfoList[
					ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ABS_ENCODER_FUNCTION
						.Value;
				int selectedIndex = this.rblAbsEncoderUsage.SelectedIndex;
				DataSyncHelper.SetControlDataSyncColor( this.rblAbsEncoderUsage, selectedIndex, savedFunction,
					ELLATRO.SSQuickTuner.BLL.AppSettings.DataSyn,
					ELLATRO.SSQuickTuner.BLL.AppSettings.DataSynOK,
					ELLATRO.SSQuickTuner.BLL.AppSettings.DataChanged, System.Drawing.Color.White );
			}
		}

		/// <summary>
		/// Runs a fixed command sequence on the UI thread after the user confirms, and returns at
		/// once if no drive is connected. Only the DoEvents calls let the form repaint or accept
		/// input while it runs. The status label moves through start, in-progress, saving and done
		/// messages.
		/// </summary>
		private void btnCalibration_Click( object sender, System.EventArgs e )
		{
			if( !ELLATRO.SSQuickTuner.BLL.AppState.DriveIsConnected )
			{
				return;
			}
			string caption = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
				ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.Info.ToString() );
			string prompt = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
				ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.BeforeCalibrationMsg.ToString() );
			if( System.Windows.Forms.MessageBox.Show( prompt, caption,
				System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk ) ==
				System.Windows.Forms.DialogResult.No )
			{
				return;
			}
			string strValue = string.Empty;
			this.lblCalibrationMsg.Text = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
				ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.StartCalibration.ToString() );
			strValue = "RS";
			// Reads the current value; if the reply cannot be parsed, TryParse leaves 0.
			string data = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithData(
				strValue, "RL.3", 50u );
			System.Threading.Thread.Sleep( 10 );
			int currentValue;
			int.TryParse( data, out currentValue );
			int newValue = currentValue;
			// Bit 2 is set if clear, leaving the other bits as they are; for example, 3 becomes 7,
			// while 5 stays 5.
			if( ( currentValue & 4 ) != 4 )
			{
				newValue += 4;
			}
			strValue = string.Format( "LDRL={0}", newValue );
			string response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper
				.ExecuteSCLCommandWithResponse( strValue, 50u );
			System.Threading.Thread.Sleep( 50 );
			strValue = "RSFAULT";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 10 );
			strValue = "LDMNPWM=130";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 10 );
			strValue = "LDCAL=2";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 50 );
			strValue = "VCAL_FLAG";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 50 );
			strValue = "ADC_BUCV";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 50 );
			strValue = "ADC_BVCV";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 50 );
			strValue = "LL_DRIVE";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 50 );
			strValue = "SLEEP";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			this.lblCalibrationMsg.Text = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
				ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.InCalibration.ToString() );
			// Waits about one second in 10 ms steps, pumping messages so the in-progress label is
			// drawn before polling starts.
			for( int j = 0; j < 100; j++ )
			{
				System.Threading.Thread.Sleep( 10 );
				System.Windows.Forms.Application.DoEvents();
			}
			// Polls until the drive gives a non-empty reply or the dialog is closed, pumping
			// messages between tries. If the link is reported down, checksums are turned off and
			// the input buffer is cleared before the next try.
			while( true )
			{
				strValue = "VPM_IDC";
				response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
					strValue, 50u );
				System.Threading.Thread.Sleep( 50 );
				if( !ELLATRO.SSQuickTuner.BLL.AppState.DriveIsConnected )
				{
					if( ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.UseCheckSum )
					{
						ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
						ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
						System.Threading.Thread.Sleep( 20 );
					}
				}
				if( response.Length > 0 )
				{
					break;
				}
				System.Threading.Thread.Sleep( 200 );
				System.Windows.Forms.Application.DoEvents();
				if( this.IsDisposed || this.DialogResult != System.Windows.Forms.DialogResult.None )
				{
					return;
				}
			}
			// Reached only after a non-empty poll reply; the three commands below then run with
			// pauses between them.
			this.lblCalibrationMsg.Text = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
				ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.CalibrationSaving.ToString() );
			strValue = "ECODE";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 50 );
			strValue = "LOBX_FLAG";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 50 );
			strValue = "eesav";
			response = ELLATRO.SSQuickTuner.AppMain.CommunicationHelper.ExecuteSCLCommandWithResponse(
				strValue, 50u );
			System.Threading.Thread.Sleep( 100 );
			this.lblCalibrationMsg.Text = ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.GetMessage(
				ELLATRO.SSQuickTuner.Common.AppEnum.DefinedMessage.AfterCalibration.ToString() );
		}

		/// <summary>
		/// Disposes the designer's component container only on an explicit dispose, then hands off
		/// to the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && this.components != null )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout and event wiring. Defaults that other code depends on: Used starts
		/// checked, and the encoder group, calibration panel and both checkboxes start hidden. OK
		/// and Cancel carry DialogResult OK and Cancel, and the list binds its display to
		/// KEY_COLUMN and its values to VALUE_RL.
		/// </summary>
		private void InitializeComponent()
		{
			this.cboMotorModel = new ELLATRO.WinControl.MyComboBox();
			this.grpCurrentLimit = new System.Windows.Forms.GroupBox();
			this.pnlContinuous = new System.Windows.Forms.Panel();
			this.lblContinuousUnit = new System.Windows.Forms.Label();
			this.lblContinuous = new System.Windows.Forms.Label();
			this.nudContinuousCurrent = new ELLATRO.WinControl.MyNumericUpDown();
			this.pnlIdle = new System.Windows.Forms.Panel();
			this.lblIdleUnit = new System.Windows.Forms.Label();
			this.nudIdleCurrent = new ELLATRO.WinControl.MyNumericUpDown();
			this.lblIdle = new System.Windows.Forms.Label();
			this.pnlPeak = new System.Windows.Forms.Panel();
			this.lblPeakUnit = new System.Windows.Forms.Label();
			this.lblPeak = new System.Windows.Forms.Label();
			this.nudPeakCurrent = new ELLATRO.WinControl.MyNumericUpDown();
			this.pnlAccel = new System.Windows.Forms.Panel();
			this.lblAccelUnit = new System.Windows.Forms.Label();
			this.lblAccel = new System.Windows.Forms.Label();
			this.nudAccelCurrent = new ELLATRO.WinControl.MyNumericUpDown();
			this.grpMotorModel = new System.Windows.Forms.GroupBox();
			this.txtDriveSN = new System.Windows.Forms.TextBox();
			this.txtMotorSN = new System.Windows.Forms.TextBox();
			this.lblMotorSN = new System.Windows.Forms.Label();
			this.lblDriveSN = new System.Windows.Forms.Label();
			this.chk_MotorTurnBack = new ELLATRO.WinControl.MyCheckBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.grpMaxSpeed = new System.Windows.Forms.GroupBox();
			this.velocityEditor = new ELLATRO.WinControl.VelocityEditor();
			this.grpMaxAccel = new System.Windows.Forms.GroupBox();
			this.accelerationEditor = new ELLATRO.WinControl.AccelerationEditor();
			this.pnlStallTime = new System.Windows.Forms.Panel();
			this.lblStallTime = new System.Windows.Forms.Label();
			this.nudStallTime = new ELLATRO.WinControl.MyNumericUpDown();
			this.lblStallTimeUnit = new System.Windows.Forms.Label();
			this.chk_WithoutProbing = new ELLATRO.WinControl.MyCheckBox();
			this.pnlPositionFault = new System.Windows.Forms.Panel();
			this.rb_PEFaultUsed = new ELLATRO.WinControl.MyRadioButton();
			this.rb_PEFaultNotUsed = new ELLATRO.WinControl.MyRadioButton();
			this.lblPositionFaultUnit = new System.Windows.Forms.Label();
			this.nudPositionFault = new ELLATRO.WinControl.MyNumericUpDown();
			this.lblPositionFault = new System.Windows.Forms.Label();
			this.grpAbsEncoder = new System.Windows.Forms.GroupBox();
			this.rblAbsEncoderUsage = new ELLATRO.WinControl.RadioButtonList();
			this.pnlCalibration = new System.Windows.Forms.Panel();
			this.lblCalibrationMsg = new System.Windows.Forms.Label();
			this.btnCalibration = new System.Windows.Forms.Button();
			this.grpCurrentLimit.SuspendLayout();
			this.pnlContinuous.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudContinuousCurrent ) ).BeginInit();
			this.pnlIdle.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudIdleCurrent ) ).BeginInit();
			this.pnlPeak.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudPeakCurrent ) ).BeginInit();
			this.pnlAccel.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudAccelCurrent ) ).BeginInit();
			this.grpMotorModel.SuspendLayout();
			this.grpMaxSpeed.SuspendLayout();
			this.grpMaxAccel.SuspendLayout();
			this.pnlStallTime.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudStallTime ) ).BeginInit();
			this.pnlPositionFault.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudPositionFault ) ).BeginInit();
			this.grpAbsEncoder.SuspendLayout();
			this.pnlCalibration.SuspendLayout();
			this.SuspendLayout();
			this.cboMotorModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboMotorModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMotorModel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.cboMotorModel.FormattingEnabled = true;
			this.cboMotorModel.Location = new System.Drawing.Point( 9, 20 );
			this.cboMotorModel.Name = "motor_model_cbo";
			this.cboMotorModel.Size = new System.Drawing.Size( 205, 23 );
			this.cboMotorModel.TabIndex = 0;
			this.cboMotorModel.SelectedIndexChanged += new System.EventHandler( this.cboMotorModel_SelectedIndexChanged );
			this.grpCurrentLimit.Controls.Add( this.pnlContinuous );
			this.grpCurrentLimit.Controls.Add( this.pnlIdle );
			this.grpCurrentLimit.Controls.Add( this.pnlPeak );
			this.grpCurrentLimit.Controls.Add( this.pnlAccel );
			this.grpCurrentLimit.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold );
			this.grpCurrentLimit.Location = new System.Drawing.Point( 233, 12 );
			this.grpCurrentLimit.Name = "GroupBox1";
			this.grpCurrentLimit.Size = new System.Drawing.Size( 211, 108 );
			this.grpCurrentLimit.TabIndex = 106;
			this.grpCurrentLimit.TabStop = false;
			this.grpCurrentLimit.Text = "Current Limit:";
			this.pnlContinuous.Controls.Add( this.lblContinuousUnit );
			this.pnlContinuous.Controls.Add( this.lblContinuous );
			this.pnlContinuous.Controls.Add( this.nudContinuousCurrent );
			this.pnlContinuous.Location = new System.Drawing.Point( 6, 20 );
			this.pnlContinuous.Name = "GroupBox5";
			this.pnlContinuous.Size = new System.Drawing.Size( 194, 28 );
			this.pnlContinuous.TabIndex = 120;
			this.lblContinuousUnit.AutoSize = true;
			this.lblContinuousUnit.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblContinuousUnit.Location = new System.Drawing.Point( 155, 7 );
			this.lblContinuousUnit.Name = "lblCoilNWidth_Arms";
			this.lblContinuousUnit.Size = new System.Drawing.Size( 37, 14 );
			this.lblContinuousUnit.TabIndex = 20;
			this.lblContinuousUnit.Text = "Arms";
			this.lblContinuous.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblContinuous.Location = new System.Drawing.Point( 4, 6 );
			this.lblContinuous.Name = "lblCoilNWidth_Continuous";
			this.lblContinuous.Size = new System.Drawing.Size( 72, 18 );
			this.lblContinuous.TabIndex = 19;
			this.lblContinuous.Text = "Continuous:";
			this.nudContinuousCurrent.DecimalPlaces = 2;
			this.nudContinuousCurrent.DefaultValue = 0;
			this.nudContinuousCurrent.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.nudContinuousCurrent.Increment = 0.1;
			this.nudContinuousCurrent.IsEmpty = false;
			this.nudContinuousCurrent.Location = new System.Drawing.Point( 85, 3 );
			this.nudContinuousCurrent.Maximum = 20;
			this.nudContinuousCurrent.Minimum = 0.1;
			this.nudContinuousCurrent.Name = "nudCoilNWidth_Continuous";
			this.nudContinuousCurrent.Size = new System.Drawing.Size( 68, 22 );
			this.nudContinuousCurrent.TabIndex = 18;
			this.nudContinuousCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudContinuousCurrent.Value = 2;
			this.nudContinuousCurrent.ValueChanged += new System.EventHandler( this.nudContinuousCurrent_ValueChanged );
			this.pnlIdle.Controls.Add( this.lblIdleUnit );
			this.pnlIdle.Controls.Add( this.nudIdleCurrent );
			this.pnlIdle.Controls.Add( this.lblIdle );
			this.pnlIdle.Location = new System.Drawing.Point( 6, 73 );
			this.pnlIdle.Name = "gWD_Idle";
			this.pnlIdle.Size = new System.Drawing.Size( 194, 28 );
			this.pnlIdle.TabIndex = 119;
			this.lblIdleUnit.AutoSize = true;
			this.lblIdleUnit.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblIdleUnit.Location = new System.Drawing.Point( 155, 7 );
			this.lblIdleUnit.Name = "lbl_Idle_Arms";
			this.lblIdleUnit.Size = new System.Drawing.Size( 37, 14 );
			this.lblIdleUnit.TabIndex = 23;
			this.lblIdleUnit.Text = "Arms";
			this.nudIdleCurrent.DecimalPlaces = 2;
			this.nudIdleCurrent.DefaultValue = 0;
			this.nudIdleCurrent.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.nudIdleCurrent.Increment = 0.1;
			this.nudIdleCurrent.IsEmpty = false;
			this.nudIdleCurrent.Location = new System.Drawing.Point( 85, 3 );
			this.nudIdleCurrent.Maximum = 30;
			this.nudIdleCurrent.Minimum = 0.1;
			this.nudIdleCurrent.Name = "txt_Idle_Arms";
			this.nudIdleCurrent.Size = new System.Drawing.Size( 67, 22 );
			this.nudIdleCurrent.TabIndex = 21;
			this.nudIdleCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudIdleCurrent.Value = 3;
			this.nudIdleCurrent.ValueChanged += new System.EventHandler( this.nudIdleCurrent_ValueChanged );
			this.lblIdle.AutoSize = true;
			this.lblIdle.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblIdle.Location = new System.Drawing.Point( 4, 7 );
			this.lblIdle.Name = "lblCoilNWidth_Idle";
			this.lblIdle.Size = new System.Drawing.Size( 72, 14 );
			this.lblIdle.TabIndex = 22;
			this.lblIdle.Text = "Idle Current:";
			this.pnlPeak.Controls.Add( this.lblPeakUnit );
			this.pnlPeak.Controls.Add( this.lblPeak );
			this.pnlPeak.Controls.Add( this.nudPeakCurrent );
			this.pnlPeak.Location = new System.Drawing.Point( 6, 44 );
			this.pnlPeak.Name = "gWD_Peak";
			this.pnlPeak.Size = new System.Drawing.Size( 194, 28 );
			this.pnlPeak.TabIndex = 118;
			this.lblPeakUnit.AutoSize = true;
			this.lblPeakUnit.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblPeakUnit.Location = new System.Drawing.Point( 155, 10 );
			this.lblPeakUnit.Name = "lbl_Peak_Amps";
			this.lblPeakUnit.Size = new System.Drawing.Size( 37, 14 );
			this.lblPeakUnit.TabIndex = 23;
			this.lblPeakUnit.Text = "Arms";
			this.lblPeak.AutoSize = true;
			this.lblPeak.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblPeak.Location = new System.Drawing.Point( 3, 9 );
			this.lblPeak.Name = "lblFWGte";
			this.lblPeak.Size = new System.Drawing.Size( 78, 14 );
			this.lblPeak.TabIndex = 22;
			this.lblPeak.Text = "Peak Current:";
			this.nudPeakCurrent.DecimalPlaces = 2;
			this.nudPeakCurrent.DefaultValue = 0;
			this.nudPeakCurrent.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.nudPeakCurrent.Increment = 0.1;
			this.nudPeakCurrent.IsEmpty = false;
			this.nudPeakCurrent.Location = new System.Drawing.Point( 85, 5 );
			this.nudPeakCurrent.Maximum = 30;
			this.nudPeakCurrent.Minimum = 0.1;
			this.nudPeakCurrent.Name = "txt_Peak_Arms";
			this.nudPeakCurrent.Size = new System.Drawing.Size( 68, 22 );
			this.nudPeakCurrent.TabIndex = 21;
			this.nudPeakCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudPeakCurrent.Value = 3;
			this.nudPeakCurrent.ValueChanged += new System.EventHandler( this.nudPeakCurrent_ValueChanged );
			this.pnlAccel.Controls.Add( this.lblAccelUnit );
			this.pnlAccel.Controls.Add( this.lblAccel );
			this.pnlAccel.Controls.Add( this.nudAccelCurrent );
			this.pnlAccel.Location = new System.Drawing.Point( 0, 27 );
			this.pnlAccel.Name = "GroupBox7";
			this.pnlAccel.Size = new System.Drawing.Size( 194, 28 );
			this.pnlAccel.TabIndex = 117;
			this.lblAccelUnit.AutoSize = true;
			this.lblAccelUnit.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblAccelUnit.Location = new System.Drawing.Point( 155, 9 );
			this.lblAccelUnit.Name = "Label7";
			this.lblAccelUnit.Size = new System.Drawing.Size( 37, 14 );
			this.lblAccelUnit.TabIndex = 23;
			this.lblAccelUnit.Text = "Arms";
			this.lblAccel.AutoSize = true;
			this.lblAccel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblAccel.Location = new System.Drawing.Point( 4, 7 );
			this.lblAccel.Name = "lblCoilNWidth_Accel";
			this.lblAccel.Size = new System.Drawing.Size( 72, 14 );
			this.lblAccel.TabIndex = 22;
			this.lblAccel.Text = "Accel Current:";
			this.nudAccelCurrent.DecimalPlaces = 2;
			this.nudAccelCurrent.DefaultValue = 0;
			this.nudAccelCurrent.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.nudAccelCurrent.Increment = 0.1;
			this.nudAccelCurrent.IsEmpty = false;
			this.nudAccelCurrent.Location = new System.Drawing.Point( 85, 3 );
			this.nudAccelCurrent.Maximum = 30;
			this.nudAccelCurrent.Minimum = 0.1;
			this.nudAccelCurrent.Name = "nudCoilNWidth_Accel";
			this.nudAccelCurrent.Size = new System.Drawing.Size( 67, 22 );
			this.nudAccelCurrent.TabIndex = 21;
			this.nudAccelCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudAccelCurrent.Value = 3;
			this.nudAccelCurrent.ValueChanged += new System.EventHandler( this.nudAccelCurrent_ValueChanged );
			this.grpMotorModel.Controls.Add( this.txtDriveSN );
			this.grpMotorModel.Controls.Add( this.txtMotorSN );
			this.grpMotorModel.Controls.Add( this.lblMotorSN );
			this.grpMotorModel.Controls.Add( this.lblDriveSN );
			this.grpMotorModel.Controls.Add( this.cboMotorModel );
			this.grpMotorModel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.grpMotorModel.Location = new System.Drawing.Point( 7, 12 );
			this.grpMotorModel.Name = "GroupBox2";
			this.grpMotorModel.Size = new System.Drawing.Size( 220, 108 );
			this.grpMotorModel.TabIndex = 107;
			this.grpMotorModel.TabStop = false;
			this.grpMotorModel.Text = "Motor Model:";
			this.txtDriveSN.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
			| System.Windows.Forms.AnchorStyles.Right )));
			this.txtDriveSN.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.txtDriveSN.Location = new System.Drawing.Point( 76, 72 );
			this.txtDriveSN.Name = "status_drive_lbl";
			this.txtDriveSN.ReadOnly = true;
			this.txtDriveSN.Size = new System.Drawing.Size( 138, 22 );
			this.txtDriveSN.TabIndex = 30;
			this.txtMotorSN.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
			| System.Windows.Forms.AnchorStyles.Right )));
			this.txtMotorSN.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.txtMotorSN.Location = new System.Drawing.Point( 76, 45 );
			this.txtMotorSN.Name = "status_1576194_lbl";
			this.txtMotorSN.ReadOnly = true;
			this.txtMotorSN.Size = new System.Drawing.Size( 138, 22 );
			this.txtMotorSN.TabIndex = 32;
			this.lblMotorSN.AutoSize = true;
			this.lblMotorSN.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblMotorSN.Location = new System.Drawing.Point( 3, 52 );
			this.lblMotorSN.Name = "Label1";
			this.lblMotorSN.Size = new System.Drawing.Size( 58, 14 );
			this.lblMotorSN.TabIndex = 33;
			this.lblMotorSN.Text = "Motor SN:";
			this.lblDriveSN.AutoSize = true;
			this.lblDriveSN.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblDriveSN.Location = new System.Drawing.Point( 3, 79 );
			this.lblDriveSN.Name = "Label2";
			this.lblDriveSN.Size = new System.Drawing.Size( 53, 14 );
			this.lblDriveSN.TabIndex = 31;
			this.lblDriveSN.Text = "Drive SN:";
			this.chk_MotorTurnBack.AutoSize = true;
			this.chk_MotorTurnBack.BackColor = System.Drawing.SystemColors.Control;
			this.chk_MotorTurnBack.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.chk_MotorTurnBack.Location = new System.Drawing.Point( 7, 126 );
			this.chk_MotorTurnBack.Name = "chkMotorTurnBack";
			this.chk_MotorTurnBack.Size = new System.Drawing.Size( 204, 18 );
			this.chk_MotorTurnBack.TabIndex = 34;
			this.chk_MotorTurnBack.Text = "Motor Does La-Lb=T-3 (left)";
			this.chk_MotorTurnBack.UseVisualStyleBackColor = false;
			this.chk_MotorTurnBack.Visible = false;
			this.chk_MotorTurnBack.CheckedChanged += new System.EventHandler( this.chkMotorTurnBack_CheckedChanged );
			this.btnCancel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
			| System.Windows.Forms.AnchorStyles.Right )));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.btnCancel.Location = new System.Drawing.Point( 357, 277 );
			this.btnCancel.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size( 85, 28 );
			this.btnCancel.TabIndex = 109;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
			this.btnOK.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
			| System.Windows.Forms.AnchorStyles.Right )));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOK.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.btnOK.Location = new System.Drawing.Point( 259, 277 );
			this.btnOK.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size( 85, 28 );
			this.btnOK.TabIndex = 108;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
			this.grpMaxSpeed.Controls.Add( this.velocityEditor );
			this.grpMaxSpeed.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.grpMaxSpeed.Location = new System.Drawing.Point( 7, 204 );
			this.grpMaxSpeed.Name = "gWD_MaxSpeed";
			this.grpMaxSpeed.Size = new System.Drawing.Size( 220, 49 );
			this.grpMaxSpeed.TabIndex = 110;
			this.grpMaxSpeed.TabStop = false;
			this.grpMaxSpeed.Text = "Maximum Speed(rev/s)";
			this.velocityEditor.BackColor = System.Drawing.Color.Transparent;
			this.velocityEditor.ControlBackColor = System.Drawing.SystemColors.Window;
			this.velocityEditor.DecimalPlaces = 4;
			this.velocityEditor.DefaultValue = 0;
			this.velocityEditor.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.velocityEditor.Location = new System.Drawing.Point( 6, 21 );
			this.velocityEditor.Maximum = 80;
			this.velocityEditor.Name = "velocityEditor1";
			this.velocityEditor.Size = new System.Drawing.Size( 155, 26 );
			this.velocityEditor.TabIndex = 0;
			this.velocityEditor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.velocityEditor.Value = 10;
			this.velocityEditor.VelocityScale = 240;
			this.velocityEditor.ValueChanged += new System.EventHandler( this.velocityEditor_ValueChanged );
			this.grpMaxAccel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
			| System.Windows.Forms.AnchorStyles.Right )));
			this.grpMaxAccel.Controls.Add( this.accelerationEditor );
			this.grpMaxAccel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.grpMaxAccel.Location = new System.Drawing.Point( 233, 204 );
			this.grpMaxAccel.Name = "gWD_MaxAccel";
			this.grpMaxAccel.Size = new System.Drawing.Size( 204, 49 );
			this.grpMaxAccel.TabIndex = 111;
			this.grpMaxAccel.TabStop = false;
			this.grpMaxAccel.Text = "Maximum Accel(rev/s^2)";
			this.accelerationEditor.AccelerationScale = 6;
			this.accelerationEditor.BackColor = System.Drawing.Color.Transparent;
			this.accelerationEditor.ControlBackColor = System.Drawing.SystemColors.Window;
			this.accelerationEditor.DecimalPlaces = 3;
			this.accelerationEditor.DefaultValue = 0;
			this.accelerationEditor.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.accelerationEditor.Location = new System.Drawing.Point( 6, 21 );
			this.accelerationEditor.Maximum = 5000;
			this.accelerationEditor.Name = "accelerationEditor1";
			this.accelerationEditor.Size = new System.Drawing.Size( 164, 34 );
			this.accelerationEditor.TabIndex = 0;
			this.accelerationEditor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.accelerationEditor.Value = 1500;
			this.accelerationEditor.ValueChanged += new System.EventHandler( this.accelerationEditor_ValueChanged );
			this.pnlStallTime.Controls.Add( this.lblStallTime );
			this.pnlStallTime.Controls.Add( this.nudStallTime );
			this.pnlStallTime.Controls.Add( this.lblStallTimeUnit );
			this.pnlStallTime.Location = new System.Drawing.Point( 7, 147 );
			this.pnlStallTime.Name = "gWD_MaxSpeed";
			this.pnlStallTime.Size = new System.Drawing.Size( 425, 28 );
			this.pnlStallTime.TabIndex = 115;
			this.lblStallTime.AutoSize = true;
			this.lblStallTime.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.lblStallTime.Location = new System.Drawing.Point( 5, 6 );
			this.lblStallTime.Name = "lblFWGte_FaultWaitTime";
			this.lblStallTime.Size = new System.Drawing.Size( 284, 14 );
			this.lblStallTime.TabIndex = 112;
			this.lblStallTime.Text = "Wait Time to Trip Stall Current Limit on Motor Stall";
			this.lblStallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nudStallTime.DefaultValue = 200;
			this.nudStallTime.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.nudStallTime.Increment = 1;
			this.nudStallTime.IsEmpty = false;
			this.nudStallTime.Location = new System.Drawing.Point( 295, 3 );
			this.nudStallTime.Maximum = 30000;
			this.nudStallTime.Minimum = 1;
			this.nudStallTime.Name = "nudFWGte_FaultWaitTime";
			this.nudStallTime.Size = new System.Drawing.Size( 78, 22 );
			this.nudStallTime.TabIndex = 113;
			this.nudStallTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudStallTime.Value = 3000;
			this.nudStallTime.ValueChanged += new System.EventHandler( this.nudStallTime_ValueChanged );
			this.lblStallTimeUnit.AutoSize = true;
			this.lblStallTimeUnit.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.lblStallTimeUnit.Location = new System.Drawing.Point( 379, 6 );
			this.lblStallTimeUnit.Name = "stall_ms";
			this.lblStallTimeUnit.Size = new System.Drawing.Size( 35, 14 );
			this.lblStallTimeUnit.TabIndex = 112;
			this.lblStallTimeUnit.Text = "stall ms";
			this.lblStallTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chk_WithoutProbing.AutoSize = true;
			this.chk_WithoutProbing.BackColor = System.Drawing.SystemColors.Control;
			this.chk_WithoutProbing.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.chk_WithoutProbing.Location = new System.Drawing.Point( 240, 126 );
			this.chk_WithoutProbing.Name = "chkWithoutProbing";
			this.chk_WithoutProbing.Size = new System.Drawing.Size( 208, 18 );
			this.chk_WithoutProbing.TabIndex = 34;
			this.chk_WithoutProbing.Text = "Direct motion without probing";
			this.chk_WithoutProbing.UseVisualStyleBackColor = false;
			this.chk_WithoutProbing.Visible = false;
			this.chk_WithoutProbing.CheckedChanged += new System.EventHandler( this.chkWithoutProbing_CheckedChanged );
			this.pnlPositionFault.Controls.Add( this.rb_PEFaultUsed );
			this.pnlPositionFault.Controls.Add( this.rb_PEFaultNotUsed );
			this.pnlPositionFault.Controls.Add( this.lblPositionFaultUnit );
			this.pnlPositionFault.Controls.Add( this.nudPositionFault );
			this.pnlPositionFault.Controls.Add( this.lblPositionFault );
			this.pnlPositionFault.Location = new System.Drawing.Point( 7, 178 );
			this.pnlPositionFault.Name = "gWD_PE_Fault";
			this.pnlPositionFault.Size = new System.Drawing.Size( 425, 25 );
			this.pnlPositionFault.TabIndex = 123;
			this.rb_PEFaultUsed.AutoSize = true;
			this.rb_PEFaultUsed.Checked = true;
			this.rb_PEFaultUsed.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.rb_PEFaultUsed.Location = new System.Drawing.Point( 116, 6 );
			this.rb_PEFaultUsed.Name = "rbPEFault_Used";
			this.rb_PEFaultUsed.Size = new System.Drawing.Size( 14, 13 );
			this.rb_PEFaultUsed.TabIndex = 37;
			this.rb_PEFaultUsed.TabStop = true;
			this.rb_PEFaultUsed.UseVisualStyleBackColor = true;
			this.rb_PEFaultUsed.CheckedChanged += new System.EventHandler( this.rbPEFaultUsed_CheckedChanged );
			this.rb_PEFaultNotUsed.AutoSize = true;
			this.rb_PEFaultNotUsed.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.rb_PEFaultNotUsed.Location = new System.Drawing.Point( 333, 4 );
			this.rb_PEFaultNotUsed.Name = "rbPEFault_NotUsed";
			this.rb_PEFaultNotUsed.Size = new System.Drawing.Size( 76, 18 );
			this.rb_PEFaultNotUsed.TabIndex = 36;
			this.rb_PEFaultNotUsed.Tag = "";
			this.rb_PEFaultNotUsed.Text = "Not Used";
			this.rb_PEFaultNotUsed.UseVisualStyleBackColor = true;
			this.rb_PEFaultNotUsed.CheckedChanged += new System.EventHandler( this.rbPEFaultNotUsed_CheckedChanged );
			this.lblPositionFaultUnit.AutoSize = true;
			this.lblPositionFaultUnit.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblPositionFaultUnit.Location = new System.Drawing.Point( 211, 5 );
			this.lblPositionFaultUnit.Name = "LblPEFaultCnts";
			this.lblPositionFaultUnit.Size = new System.Drawing.Size( 42, 19 );
			this.lblPositionFaultUnit.TabIndex = 32;
			this.lblPositionFaultUnit.Text = "Cnts";
			this.lblPositionFaultUnit.UseCompatibleTextRendering = true;
			this.nudPositionFault.DefaultValue = 0;
			this.nudPositionFault.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.nudPositionFault.Increment = 1;
			this.nudPositionFault.IsEmpty = false;
			this.nudPositionFault.Location = new System.Drawing.Point( 135, 2 );
			this.nudPositionFault.Maximum = 3200000;
			this.nudPositionFault.Minimum = 10;
			this.nudPositionFault.Name = "PositionFault";
			this.nudPositionFault.Size = new System.Drawing.Size( 75, 22 );
			this.nudPositionFault.TabIndex = 31;
			this.nudPositionFault.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudPositionFault.Value = 2000;
			this.nudPositionFault.ValueChanged += new System.EventHandler( this.nudPositionFault_ValueChanged );
			this.lblPositionFault.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.lblPositionFault.Location = new System.Drawing.Point( 3, 5 );
			this.lblPositionFault.Name = "LblPositionFault";
			this.lblPositionFault.Size = new System.Drawing.Size( 109, 14 );
			this.lblPositionFault.TabIndex = 31;
			this.lblPositionFault.Text = "Position Fault:";
			this.lblPositionFault.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.grpAbsEncoder.Controls.Add( this.rblAbsEncoderUsage );
			this.grpAbsEncoder.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.grpAbsEncoder.Location = new System.Drawing.Point( 7, 264 );
			this.grpAbsEncoder.Name = "GroupBox4";
			this.grpAbsEncoder.Size = new System.Drawing.Size( 436, 142 );
			this.grpAbsEncoder.TabIndex = 124;
			this.grpAbsEncoder.TabStop = false;
			this.grpAbsEncoder.Text = "Absolute Encoder Usage";
			this.grpAbsEncoder.Visible = false;
			this.rblAbsEncoderUsage.BackColor = System.Drawing.Color.Transparent;
			this.rblAbsEncoderUsage.Direction = ELLATRO.WinControl.Enums.RadioButtonDirection.Vertical;
			this.rblAbsEncoderUsage.DisplayMember = "KEY_COLUMN";
			this.rblAbsEncoderUsage.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.rblAbsEncoderUsage.Location = new System.Drawing.Point( 18, 21 );
			this.rblAbsEncoderUsage.Name = "rbl_Use_Abs_Encoder_As";
			this.rblAbsEncoderUsage.SelectedIndex = -1;
			this.rblAbsEncoderUsage.SelectedItemColor = System.Drawing.SystemColors.Control;
			this.rblAbsEncoderUsage.SelectedText = "";
			this.rblAbsEncoderUsage.SelectedValue = "";
			this.rblAbsEncoderUsage.Size = new System.Drawing.Size( 355, 87 );
			this.rblAbsEncoderUsage.TabIndex = 129;
			this.rblAbsEncoderUsage.ValueMember = "VALUE_RL";
			this.rblAbsEncoderUsage.SelectedIndexChanged += new System.EventHandler( this.rblAbsEncoderUsage_SelectedIndexChanged );
			this.pnlCalibration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCalibration.Controls.Add( this.lblCalibrationMsg );
			this.pnlCalibration.Controls.Add( this.btnCalibration );
			this.pnlCalibration.Location = new System.Drawing.Point( 10, 147 );
			this.pnlCalibration.Name = "GroupBox3";
			this.pnlCalibration.Size = new System.Drawing.Size( 303, 49 );
			this.pnlCalibration.TabIndex = 125;
			this.pnlCalibration.Visible = false;
			this.lblCalibrationMsg.Location = new System.Drawing.Point( 81, 20 );
			this.lblCalibrationMsg.Name = "lblCalInProcessMsg";
			this.lblCalibrationMsg.Size = new System.Drawing.Size( 205, 23 );
			this.lblCalibrationMsg.TabIndex = 1;
			this.lblCalibrationMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCalibration.Image = global::ELLATRO.SSQuickTuner.AppMain.Properties.Resources.Tool;
			this.btnCalibration.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnCalibration.Location = new System.Drawing.Point( 3, 6 );
			this.btnCalibration.Name = "btnCalibrationAxisOffset";
			this.btnCalibration.Size = new System.Drawing.Size( 72, 38 );
			this.btnCalibration.TabIndex = 0;
			this.btnCalibration.Text = "Calibration";
			this.btnCalibration.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnCalibration.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnCalibration.UseVisualStyleBackColor = true;
			this.btnCalibration.Click += new System.EventHandler( this.btnCalibration_Click );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 454, 318 );
			this.Controls.Add( this.pnlCalibration );
			this.Controls.Add( this.pnlPositionFault );
			this.Controls.Add( this.pnlStallTime );
			this.Controls.Add( this.chk_WithoutProbing );
			this.Controls.Add( this.chk_MotorTurnBack );
			this.Controls.Add( this.grpCurrentLimit );
			this.Controls.Add( this.grpMaxAccel );
			this.Controls.Add( this.grpMaxSpeed );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.grpMotorModel );
			this.Controls.Add( this.grpAbsEncoder );
			this.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)( 0 )));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = Properties.Resources.Icon;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MotorSelectForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Motor Configure";
			this.Load += new System.EventHandler( this.MotorSelectForm_Load );
			this.grpCurrentLimit.ResumeLayout( false );
			this.pnlContinuous.ResumeLayout( false );
			this.pnlContinuous.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudContinuousCurrent ) ).EndInit();
			this.pnlIdle.ResumeLayout( false );
			this.pnlIdle.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudIdleCurrent ) ).EndInit();
			this.pnlPeak.ResumeLayout( false );
			this.pnlPeak.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudPeakCurrent ) ).EndInit();
			this.pnlAccel.ResumeLayout( false );
			this.pnlAccel.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudAccelCurrent ) ).EndInit();
			this.grpMotorModel.ResumeLayout( false );
			this.grpMotorModel.PerformLayout();
			this.grpMaxSpeed.ResumeLayout( false );
			this.grpMaxAccel.ResumeLayout( false );
			this.pnlStallTime.ResumeLayout( false );
			this.pnlStallTime.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudStallTime ) ).EndInit();
			this.pnlPositionFault.ResumeLayout( false );
			this.pnlPositionFault.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudPositionFault ) ).EndInit();
			this.grpAbsEncoder.ResumeLayout( false );
			this.grpAbsEncoder.PerformLayout();
			this.pnlCalibration.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		
    }
}
