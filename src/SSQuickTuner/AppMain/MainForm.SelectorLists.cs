/*
 * Keeps the main form's selectors in step with the chosen drive model and settings: the analog
 * range combo box, the main control mode combo box, the data register grid and the direction
 * setting. The three small private properties give the analog range and work mode code access to
 * the form's backing fields, so the enum type last bound is remembered between calls.
 * UpdateDOForNoIO and UpdateDirection compare the stored enum type with the one the current state
 * needs and rebind only when it changes, then try to carry the earlier selection across.
 * UpdateDataRegister lays out a fixed four-column grid from scratch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.ControlHelper; 
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;


namespace ELLATRO.SSQuickTuner.AppMain
{

    /// <summary>
    /// App Mainform
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Reads and writes the stored analog range value; the AnalogRange setter writes through it
        /// before looking the value up in the current range enum type.
        /// </summary>
        private Enum onxq1RsSPI { get => m_AnalogRangeValue; set => m_AnalogRangeValue = value; }
        /// <summary>
        /// Read-only view of the analog range enum type, used by the AnalogRange setter to parse
        /// names.
        /// </summary>
        private Type IyfqV0wJTJ => m_AnalogEnumRange;
        /// <summary>
        /// Holds the work mode enum type currently bound to cmb_MainControlMode; UpdateDOForNoIO
        /// compares against it to skip rebinding when the type is unchanged.
        /// </summary>
        private Type vqOqbR0GtE { get => m_WorkModeEnumType; set => m_WorkModeEnumType = value; }

        /// <summary>        
        ///  Analog Range 
        /// </summary>
        [Browsable(false)]
        public Enum AnalogRange
        {

            // Turns the combo box's selected position into a member of whichever range enum
            // applies, so position n maps to the member whose value is n. With nothing selected,
            // SelectedIndex is -1 and the cast still succeeds, giving -1.
            get
            {
                if (AnalogEnumRange == typeof(AnalogRangeForSS))
                {
                    return (AnalogRangeForSS)cmb_AnalogRange.SelectedIndex;
                }
                return (ELLATRO.SSQuickTuner.Common.AppEnum.AnalogRange)cmb_AnalogRange.SelectedIndex;
            }

            set
            {
                // A null value is ignored, leaving the stored value and the selection unchanged.
                if (value != null)
                {
                    onxq1RsSPI = value;
                    // Matches by member name, not number: the value's name is looked up in the
                    // current range enum type, and that member's number becomes the item to show.
                    // Enum.Parse throws if the name does not exist in that type.
                    object valueObj = Enum.Parse(IyfqV0wJTJ, onxq1RsSPI.ToString());
                    ComboBoxHelper.ShowDefaultValue(cmb_AnalogRange, Convert.ToInt32(valueObj).ToString());
                }
            }

        }
        /// <summary>
        /// Has no body, so calling it has no effect.
        /// </summary>
        private void UpdateDI()
        {
            //nothing to do here
        }

        /// <summary>
        /// Picks the work mode enum for cmb_MainControlMode from the selected drive model's flags,
        /// in a fixed priority: EtherCAT, CANopen, pulse/direction, velocity-only, no inputs and
        /// outputs, then step drive or the S and Q families. A model with several flags set gets
        /// the first match. The first three cases lock the combo box; the rest leave it enabled.
        /// </summary>
        private void UpdateDOForNoIO()
        {
            // Set only when a branch actually rebinds the combo box; the selection restore at the
            // end runs only then.
            bool isFlushedUI = false;
            // With no model selected nothing is changed, including the enabled state and Name.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }

            // Captured before any rebinding, because binding a new enum type replaces the items
            // and the earlier choice could not be read afterwards.
            WorkModeForAll oldSelectedValue = this.WorkMode;

            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                this.cmb_MainControlMode.Enabled = false;
                // Name is reassigned on every call, even when the bound type is unchanged, so it
                // matches the branch taken.
                this.cmb_MainControlMode.Name = "WorkModeForEtherCAT";
                if (vqOqbR0GtE != typeof(WorkModeForEtherCAT))
                {
                    vqOqbR0GtE = typeof(WorkModeForEtherCAT);
                    ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForEtherCAT));
                    isFlushedUI = true;
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                this.cmb_MainControlMode.Enabled = false;
                this.cmb_MainControlMode.Name = "WorkModeForC";
                if (vqOqbR0GtE != typeof(WorkModeForC))
                {
                    vqOqbR0GtE = typeof(WorkModeForC);
                    ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForC));
                    isFlushedUI = true;
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.IsPulseDir_YN)
            {
                this.cmb_MainControlMode.Enabled = false;
                this.cmb_MainControlMode.Name = "WorkModeForPtypeDrive";
                if (vqOqbR0GtE != typeof(WorkModeForPtypeDrive))
                {
                    vqOqbR0GtE = typeof(WorkModeForPtypeDrive);
                    ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForPtypeDrive));
                    isFlushedUI = true;
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.OnlyVelocityMode_YN)
            {
                this.cmb_MainControlMode.Enabled = true;
                this.cmb_MainControlMode.Name = "WorkModeForOnlyVelocity";
                if (vqOqbR0GtE != typeof(WorkModeForOnlyVelocity))
                {
                    vqOqbR0GtE = typeof(WorkModeForOnlyVelocity);
                    ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForOnlyVelocity));
                    isFlushedUI = true;
                }
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 0 && AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR == 0)
            {
                // Reached only when both the digital input count and the output count are zero; a
                // model with inputs but no outputs falls through to the default branch.
                this.cmb_MainControlMode.Enabled = true;
                this.cmb_MainControlMode.Name = "WorkModeForNoIO";
                if (vqOqbR0GtE != typeof(WorkModeForNoIO))
                {
                    vqOqbR0GtE = typeof(WorkModeForNoIO);
                    ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForNoIO));
                    isFlushedUI = true;
                }
            }
            else
            {
                // Every branch sets Enabled, so the state does not carry over from an earlier
                // model.
                this.cmb_MainControlMode.Enabled = true;
                if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    // Step drives split two ways on model and sub-model numbers;
                    // DriveModelHelper.DriveIsSTF_6X_SX selects the separate WorkModeForSTF_6X_SX
                    // list.
                    if (!DriveModelHelper.DriveIsSTF_6X_SX(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID))
                    {
                        this.cmb_MainControlMode.Name = "WorkModeForSTF";
                        if (vqOqbR0GtE != typeof(WorkModeForSTF))
                        {
                            vqOqbR0GtE = typeof(WorkModeForSTF);
                            ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForSTF));
                            isFlushedUI = true;
                        }
                    }
                    else
                    {
                        this.cmb_MainControlMode.Name = "WorkModeForSTF_6X-SX";
                        if (vqOqbR0GtE != typeof(WorkModeForSTF_6X_SX))
                        {
                            vqOqbR0GtE = typeof(WorkModeForSTF_6X_SX);
                            ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForSTF_6X_SX));
                            isFlushedUI = true;
                        }
                    }


                }
                else
                {
                    // Non-step drives choose between the S and Q families; in each, the OM3
                    // variant is used only when the model supports OM3 and the running mode
                    // selector holds OM3's numeric value as a string.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN && this.zichWTGsBo.SelectedValue == ((int)RunningMode.OM3).ToString())
                        {
                            this.cmb_MainControlMode.Name = "WorkModeForSWithOM3";
                            if (vqOqbR0GtE != typeof(WorkModeForSWithOM3))
                            {
                                vqOqbR0GtE = typeof(WorkModeForSWithOM3);
                                ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForSWithOM3));
                                isFlushedUI = true;
                            }
                        }
                        else
                        {
                            this.cmb_MainControlMode.Name = "WorkModeForS";
                            if (vqOqbR0GtE != typeof(WorkModeForS))
                            {
                                vqOqbR0GtE = typeof(WorkModeForS);
                                ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForS));
                                isFlushedUI = true;
                            }
                        }
                    }
                    else
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN && this.zichWTGsBo.SelectedValue == ((int)RunningMode.OM3).ToString())
                        {
                            this.cmb_MainControlMode.Name = "WorkModeForQWithOM3";
                            if (vqOqbR0GtE != typeof(WorkModeForQWithOM3))
                            {
                                vqOqbR0GtE = typeof(WorkModeForQWithOM3);
                                ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForQWithOM3));
                                isFlushedUI = true;
                            }
                        }
                        else
                        {
                            this.cmb_MainControlMode.Name = "WorkModeForQ";
                            if (vqOqbR0GtE != typeof(WorkModeForQ))
                            {
                                vqOqbR0GtE = typeof(WorkModeForQ);
                                ComboBoxHelper.BindComboBox(this.cmb_MainControlMode, typeof(WorkModeForQ));
                                isFlushedUI = true;
                            }
                        }
                    }
                }
            }

            if (isFlushedUI)
            {
                // Tries to reselect the mode that was active before the rebind by its numeric
                // value; the checks below handle a value that the new list lacks.
                ComboBoxHelper.ShowDefaultValue(this.cmb_MainControlMode, ((int)oldSelectedValue).ToString());

                // A list with one item is forced to that item whatever the earlier value was.
                if (this.cmb_MainControlMode.Items.Count == 1)
                {
                    this.cmb_MainControlMode.SelectedIndex = 0;
                }

                // Falls back to value 3 when nothing is selected after the restore attempt.
                if (this.cmb_MainControlMode.SelectedIndex == -1)
                {
                    ComboBoxHelper.ShowDefaultValue(this.cmb_MainControlMode, (3).ToString());
                }
            }

        }

        /// <summary>
        /// Resets the data register grid to a fixed layout: one header row over seven editable
        /// rows, four columns, no sorting, and resizing of columns only. Calling it again reapplies
        /// the same shape.
        /// </summary>
        private void UpdateDataRegister()
        {
            this.grd_DataRegister.Editable = EditableSettings.flexEDKbdMouse;
            this.grd_DataRegister.Sort = SortSettings.flexSortNone;
            this.grd_DataRegister.ShowSortPosition = ShowSortPositionEnum.None;
            this.grd_DataRegister.AllowResizing = AllowResizingEnum.Columns;
            this.grd_DataRegister.AllowSorting = AllowSortingEnum.None;

            this.grd_DataRegister.Cols = 4;
            this.grd_DataRegister.Rows = 8;
            this.grd_DataRegister.FixedRows = 1;
            this.grd_DataRegister.FixedCols = 0;
            // Row and Col of -1 leave no cell current after the reset.
            this.grd_DataRegister.Row = -1;
            this.grd_DataRegister.Col = -1;

            // Columns 1 and 2 get drop-down lists of pipe-separated entries, each pairing a code
            // with a label; the access list offers only codes 0 and 3. Columns 0 and 3 get no
            // list.
            this.grd_DataRegister.set_ColComboList(1, "0:Long|1:Ushort|2:Short|3:Float");
            this.grd_DataRegister.set_ColComboList(2, "0:Access|3:Access while RUN");

            // Header texts go in fixed row 0, so the data rows are 1 to 7.
            this.grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, 0, 0, "Index");
            this.grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, 0, 1, "Data Type");
            this.grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, 0, 2, "Access");
            this.grd_DataRegister.set_Cell(CellPropertySettings.flexcpText, 0, 3, "Value");

            this.grd_DataRegister.set_ColAlignment(0, AlignmentSettings.flexAlignLeftCenter);
            this.grd_DataRegister.set_ColAlignment(1, AlignmentSettings.flexAlignLeftCenter);
            this.grd_DataRegister.set_ColAlignment(2, AlignmentSettings.flexAlignLeftCenter);
            this.grd_DataRegister.set_ColAlignment(3, AlignmentSettings.flexAlignLeftCenter);

            // Widths 25, 120, 50 and 60 add up to 255 across the four columns.
            this.grd_DataRegister.set_ColWidth(0, 25);
            this.grd_DataRegister.set_ColWidth(1, 120);
            this.grd_DataRegister.set_ColWidth(2, 50);
            this.grd_DataRegister.set_ColWidth(3, 60);
        }

        /// <summary>
        /// Updates the Direction drop listbox
        /// </summary>
        private void UpdateDirection()
        {
            // When tuning between the CW and CCW limits is unchecked, EnumDirectionMaximum is
            // used; otherwise EnumDirectionMinimum. The switch happens only when the type differs,
            // so repeated calls keep the current choice.
            if (!mXYW2gR97i.TuningBetweenCWCCWLimitChecked)
            {
                if (mXYW2gR97i.EnumDirection != typeof(EnumDirectionMaximum))
                {
                    // The current value is read as a number before EnumDirection changes, then
                    // reapplied under the new type, so the same numeric position survives the
                    // switch.
                    int x = (int)(EnumDirectionMaximum)mXYW2gR97i.Direction;
                    mXYW2gR97i.EnumDirection = typeof(EnumDirectionMaximum);

                    mXYW2gR97i.Direction = (EnumDirectionMaximum)x;
                }
            }
            else
            {
                if (mXYW2gR97i.EnumDirection != typeof(EnumDirectionMinimum))
                {
                    // Values are not carried over here: an old value equal to Alternate's number
                    // becomes AlternateCCW, and any other value becomes AlternateCW.
                    int x = (int)(EnumDirectionMinimum)mXYW2gR97i.Direction;
                    mXYW2gR97i.EnumDirection = typeof(EnumDirectionMinimum);

                    if (x == (int)EnumDirectionMinimum.Alternate)
                    {
                        mXYW2gR97i.Direction = EnumDirectionMinimum.AlternateCCW;
                    }
                    else
                    {
                        mXYW2gR97i.Direction = EnumDirectionMinimum.AlternateCW;
                    }
                }
            }
        }
    }
}
