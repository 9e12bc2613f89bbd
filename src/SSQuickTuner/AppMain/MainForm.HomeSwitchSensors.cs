/*
 * Handles a change of home switch sensor in two stages. First it frees the digital input whose
 * default function conflicts with the chosen sensor: inputs 1, 2, 5 and 6 become NotUsed, inputs 3
 * and 4 keep only their limit functions, and input 8 becomes TouchProb. The panel that is changed
 * is found by testing StepDrive_YN, then Series_TX, then which IO layout ioLayoutHelper reports as
 * visible, and for some panels the enum type behind the input. It then colours the box by
 * comparing the selected item's enum value with the stored axis value, and on USB-capable drives
 * it writes the new value into AppSettings.AxisInfoList. The fillingControlsFromCode flag gates
 * both stages.
 */
using System;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;
using System.Drawing;
using ELLATRO.Comm;
using ELLATRO.WinControl;

#pragma warning disable 1591

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The I/O layout helper (the one held in ioLayoutHelper).
        /// </summary>
        private InputOutputControlHelper ioSettingsVisibility => ioLayoutHelper;

        /// <summary>
        /// True while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool bool_InitializingControls => fillingControlsFromCode;

        #region UI Event

        #region Digital Input Operations

                /// <summary>
        /// Resets digital input functions that conflict with the selected home switch sensor
        /// </summary>
        private void cmb_HomeSwitchSensors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This returns early while the controls are being filled from the drive, so loading a
            // stored sensor does not clear input functions or recolour the box.
            if (bool_InitializingControls) return;

            // When the sensor box is hidden, the handler makes no interlock changes and does no
            // colouring or storage.
            if (cmb_HomeSwitchSensors.Visible)
            {
                // This is a direct cast rather than an as-cast. An item that is not a ComboBoxItem
                // throws InvalidCastException here instead of producing null, so every item added
                // to the sensor box has to be a ComboBoxItem for the null check below to be the
                // only guard needed.
                ComboBoxItem c = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                // A null selection, such as when the items are cleared, ends the handler before
                // any reset is made.
                if (c == null) return;
                // The sensor is matched on the item's display text, so these AppConstants strings
                // have to equal the text of the combo box items.
                switch (c.Text)
                {
                    // Input 1 keeps no function at all. Whatever it holds is cleared unless it is
                    // already NotUsed, and there is no list of allowed values as there is for
                    // inputs 3 and 4. Each panel's InputOption1 is cast to that panel's own enum
                    // before the comparison, so the NotUsed member that is tested and assigned
                    // always belongs to the same enum.
                    case AppConstants.IDigitalInputInterLockUIEnum_CWLIMWithDefaultFunctionInput1:
                        // The same test order is used throughout. StepDrive_YN is checked first,
                        // then the servo series, so a step drive never reaches the series-specific
                        // servo panels.
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            //Input 1 Interlock
                            if ((InputOption8X4Y_STF_1)ioSettings8X4Y_STF.InputOption1 != InputOption8X4Y_STF_1.NotUsed) ioSettings8X4Y_STF.InputOption1 = InputOption8X4Y_STF_1.NotUsed;
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_SSDC))
                        {
                            //Input 1 Interlock
                            if ((InputOption8X4Y_SSDC_1)ioSettings8X4Y_SSDC.InputOption1 != InputOption8X4Y_SSDC_1.NotUsed) ioSettings8X4Y_SSDC.InputOption1 = InputOption8X4Y_SSDC_1.NotUsed;
                        }
                        else
                        {
                            //Input 1 Interlock
                            if ((InputOption8X4Y_SS_1)ioSettings8X4Y_SS.InputOption1 != InputOption8X4Y_SS_1.NotUsed) ioSettings8X4Y_SS.InputOption1 = InputOption8X4Y_SS_1.NotUsed;
                        }
                        // Only one case runs for each selection. Choosing the sensor tied to input
                        // 1 therefore leaves inputs 2 through 8 as they were, even if they hold
                        // functions that other sensors would clear.
                        break;
                    // Input 2 follows the same three-way split as input 1, covering step drives,
                    // SSDC and all other servos.
                    case AppConstants.IDigitalInputInterLockUIEnum_CCWLIMWithDefaultFunctionInput2:
                        // Unlike inputs 3, 4, 5 and 8, input 2 on a step drive always goes to the
                        // 8X4Y STF panel, whatever the series or visible layout. The STF 5X2Y and
                        // 4-axis layouts are not consulted for this input.
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            //Input 2 Interlock
                            if ((InputOption8X4Y_STF_2)ioSettings8X4Y_STF.InputOption2 != InputOption8X4Y_STF_2.NotUsed) ioSettings8X4Y_STF.InputOption2 = InputOption8X4Y_STF_2.NotUsed;
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_SSDC))
                        {
                            //Input 2 Interlock
                            if ((InputOption8X4Y_SSDC_2)ioSettings8X4Y_SSDC.InputOption2 != InputOption8X4Y_SSDC_2.NotUsed) ioSettings8X4Y_SSDC.InputOption2 = InputOption8X4Y_SSDC_2.NotUsed;

                        }
                        else
                        {
                            //Input 2 Interlock
                            if ((InputOption8X4Y_SS_2)ioSettings8X4Y_SS.InputOption2 != InputOption8X4Y_SS_2.NotUsed) ioSettings8X4Y_SS.InputOption2 = InputOption8X4Y_SS_2.NotUsed;
                        }
                        break;
                    // For inputs 3 and 4, limit functions may stay on the input. Only the values
                    // listed in each inner switch survive, and every other function is reset to
                    // NotUsed. Inputs 1, 2, 5 and 6 are reset whenever they are not NotUsed.
                    case AppConstants.IDigitalInputInterLockUIEnum_OtherDefaultFunctionInput3:
                        // For step drives, input 3 splits on series. STF drives choose among their
                        // three layouts by visibility, and every other step series falls through
                        // to the 8X4Y STF panel at the end of this block.
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            // Series_TX is compared with string.Equals(string), which is an
                            // ordinal, case-sensitive match. A series text that differs only in
                            // letter case takes the non-STF path below.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_STF))
                            {
                                // The STF layouts are tested in a fixed order: 5X2Y first, then
                                // 5X3Y 4-axis, then 3X2Y 4-axis. The first visible one is the only
                                // one changed. When none is visible, input 3 is left unchanged and
                                // the handler goes on to the colour step.
                                if (ioSettingsVisibility.IOSettings5X2Y_STFVisible)
                                {
                                    //Input 3 Interlock
                                    if (ioSettings5X2Y_STF.EnumInputOption3 == typeof(InputOption8X4Y_STF_3))
                                    {
                                        // The typeof test just above ensures that this cast reads
                                        // the value as the enum the panel actually uses. The 5X2Y
                                        // STF panel may be backed by the plain enum or by the DL40
                                        // enum. If it is backed by any other type, neither branch
                                        // matches and nothing is reset.
                                        InputOption8X4Y_STF_3 _enumComBoVal = (InputOption8X4Y_STF_3)ioSettings5X2Y_STF.InputOption3;
                                        // The plain STF enum keeps five values for input 3:
                                        // NotUsed and the four X4 limit members. For example, a
                                        // value equal to X4CWLimitWhenOpen reaches the shared
                                        // break and stays, while any member not listed reaches
                                        // default and is replaced with NotUsed.
                                        switch (_enumComBoVal)
                                        {
                                            // The stacked case labels share one break. To let
                                            // input 3 keep another function alongside this sensor,
                                            // a label has to be added here and in the matching
                                            // list of every other panel below.
                                            case InputOption8X4Y_STF_3.NotUsed:
                                            case InputOption8X4Y_STF_3.X4CCWLimitWhenClosed:
                                            case InputOption8X4Y_STF_3.X4CCWLimitWhenOpen:
                                            case InputOption8X4Y_STF_3.X4CWLimitWhenClosed:
                                            case InputOption8X4Y_STF_3.X4CWLimitWhenOpen:
                                                break;
                                            // Every value that is not listed, including any
                                            // numeric value that has no named member in the enum,
                                            // lands here and is reset.
                                            default:
                                                ioSettings5X2Y_STF.InputOption3 = InputOption8X4Y_STF_3.NotUsed;
                                                break;
                                        }
                                    }
                                    else if (ioSettings5X2Y_STF.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                                    {
                                        // The DL40 form of the enum keeps nine values. These are
                                        // the five kept by the plain enum plus the four NoAlarm
                                        // limit members, which exist only in the DL40 enum.
                                        InputOption8X4Y_STF_3_WithDL40 _enumComBoVal = (InputOption8X4Y_STF_3_WithDL40)ioSettings5X2Y_STF.InputOption3;
                                        // As in the plain-enum switch, only the default branch
                                        // writes to the panel. An input that already holds a kept
                                        // value is never reassigned.
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_STF_3_WithDL40.NotUsed:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenClosed:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenOpen:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenClosed:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenOpen:
                                            // The NoAlarm members appear only in the DL40
                                            // switches. A drive whose panel uses the plain enum
                                            // therefore cannot keep a NoAlarm limit on input 3,
                                            // because such a value is not one of its members.
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                // The reset uses the DL40 enum's own NotUsed member,
                                                // which matches the enum the value was read as.
                                                ioSettings5X2Y_STF.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                                else if (ioSettingsVisibility.IOSettings5X3Y_STF4AxisVisible)
                                {
                                    //Input 3 Interlock
                                    if (ioSettings5X3Y_STF4Axis.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                                    {
                                        // The 5X3Y 4-axis STF panel is tested only for the DL40
                                        // enum. If the panel is backed by any other type, input 3
                                        // is left unchanged.
                                        InputOption8X4Y_STF_3_WithDL40 _enumComBoVal = (InputOption8X4Y_STF_3_WithDL40)ioSettings5X3Y_STF4Axis.InputOption3;
                                        // The kept list is the same nine DL40 members as for the
                                        // 5X2Y STF panel, so the two layouts treat input 3 alike.
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_STF_3_WithDL40.NotUsed:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenClosed:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenOpen:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenClosed:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenOpen:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                ioSettings5X3Y_STF4Axis.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                                else if (ioSettingsVisibility.IOSettings3X2Y_STF4AxisVisible)
                                {
                                    //Input 3 Interlock
                                    if (ioSettings3X2Y_STF4Axis.EnumInputOption3 == typeof(InputOption8X4Y_STF_3_WithDL40))
                                    {
                                        // The 3X2Y 4-axis STF layout is the last one tried. Like
                                        // the 5X3Y layout, it handles only the DL40 enum and keeps
                                        // the same nine members.
                                        InputOption8X4Y_STF_3_WithDL40 _enumComBoVal = (InputOption8X4Y_STF_3_WithDL40)ioSettings3X2Y_STF4Axis.InputOption3;
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_STF_3_WithDL40.NotUsed:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenClosed:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenOpen:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenClosed:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenOpen:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_STF_3_WithDL40.X4CCWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_STF_3_WithDL40.X4CWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                ioSettings3X2Y_STF4Axis.InputOption3 = InputOption8X4Y_STF_3_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //Input 3 Interlock
                                InputOption8X4Y_STF_3 _enumComBoVal = (InputOption8X4Y_STF_3)ioSettings8X4Y_STF.InputOption3;
                                // Step drives of any series other than STF reach this branch. No
                                // typeof test comes before this cast, so the 8X4Y STF panel is
                                // expected to carry the plain STF input 3 enum here.
                                switch (_enumComBoVal)
                                {
                                    case InputOption8X4Y_STF_3.NotUsed:
                                    case InputOption8X4Y_STF_3.X4CCWLimitWhenClosed:
                                    case InputOption8X4Y_STF_3.X4CCWLimitWhenOpen:
                                    case InputOption8X4Y_STF_3.X4CWLimitWhenClosed:
                                    case InputOption8X4Y_STF_3.X4CWLimitWhenOpen:
                                        break;
                                    default:
                                        ioSettings8X4Y_STF.InputOption3 = InputOption8X4Y_STF_3.NotUsed;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Servo drives pick the IO panel by Series_TX. The SSCD and SSDCJ_EC
                            // series are matched by literal string rather than by AppConstants, so
                            // renaming the series text has to update these literals too.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_SSDC))
                            {
                                //Input 3 Interlock
                                InputOption8X4Y_SSDC_3 _enumComBoVal = (InputOption8X4Y_SSDC_3)ioSettings8X4Y_SSDC.InputOption3;
                                // SSDC servos read input 3 from the 8X4Y SSDC panel with the plain
                                // SSDC enum and no type test. They keep the same five members as
                                // the plain STF enum.
                                switch (_enumComBoVal)
                                {
                                    case InputOption8X4Y_SSDC_3.NotUsed:
                                    case InputOption8X4Y_SSDC_3.X4CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3.X4CCWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_3.X4CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3.X4CWLimitWhenOpen:
                                        break;
                                    default:
                                        ioSettings8X4Y_SSDC.InputOption3 = InputOption8X4Y_SSDC_3.NotUsed;
                                        break;
                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_TSMX_EC))
                            {
                                //Input 3 Interlock
                                if (ioSettings8X4Y_TSMX_EtherCAT.EnumInputOption3 == typeof(InputOption8X4Y_TSMX_3_EC))
                                {
                                    // TSMX EtherCAT drives are reset only when the panel reports
                                    // InputOption8X4Y_TSMX_3_EC as its enum type. Any other type
                                    // leaves input 3 unchanged.
                                    InputOption8X4Y_TSMX_3_EC _enumComBoVal = (InputOption8X4Y_TSMX_3_EC)ioSettings8X4Y_TSMX_EtherCAT.InputOption3;
                                    // The TSMX EtherCAT enum keeps NotUsed and the four X4 limit
                                    // members. It has no NoAlarm members in this list.
                                    switch (_enumComBoVal)
                                    {
                                        case InputOption8X4Y_TSMX_3_EC.NotUsed:
                                        case InputOption8X4Y_TSMX_3_EC.X4CCWLimitWhenClosed:
                                        case InputOption8X4Y_TSMX_3_EC.X4CCWLimitWhenOpen:
                                        case InputOption8X4Y_TSMX_3_EC.X4CWLimitWhenClosed:
                                        case InputOption8X4Y_TSMX_3_EC.X4CWLimitWhenOpen:
                                            break;
                                        default:
                                            ioSettings8X4Y_TSMX_EtherCAT.InputOption3 = InputOption8X4Y_TSMX_3_EC.NotUsed;
                                            break;
                                    }
                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSCD"))
                            {
                                //Input 3 Interlock
                                if (ioSettings_SSCD.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                                {
                                    // SSCD drives use the SSDC DL40 enum for input 3, after
                                    // checking that the panel reports that type. They keep the
                                    // full list of nine members, NoAlarm limits included.
                                    InputOption8X4Y_SSDC_3_WithDL40 _enumComBoVal = (InputOption8X4Y_SSDC_3_WithDL40)ioSettings_SSCD.InputOption3;
                                    switch (_enumComBoVal)
                                    {
                                        case InputOption8X4Y_SSDC_3_WithDL40.NotUsed:
                                        case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosed:
                                        case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpen:
                                        case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosed:
                                        case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpen:
                                        case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                                        case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpenNoAlarm:
                                            break;
                                        default:
                                            ioSettings_SSCD.InputOption3 = InputOption8X4Y_SSDC_3_WithDL40.NotUsed;
                                            break;
                                    }

                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSDCJ_EC"))
                            {
                                // On SSDCJ_EC drives the visible IO layout decides which panel is
                                // checked, and the layouts are tried in this order. If no listed
                                // layout is visible, nothing is reset.
                                if (ioSettingsVisibility.IOSettings8X4Y_SSDC_SimpleIOVisible)
                                {
                                    // On the simple-IO layout, input 3 may be backed by either the
                                    // plain SSDC enum or the DL40 enum. The type reported by
                                    // EnumInputOption3 decides which of the two lists applies.
                                    if (ioSettings8X4Y_SSDC_SimpleIOEtherCAT.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3))
                                    {
                                        // With the plain enum, only NotUsed and the four X4 limit
                                        // members survive.
                                        InputOption8X4Y_SSDC_3 _enumComBoVal = (InputOption8X4Y_SSDC_3)ioSettings8X4Y_SSDC_SimpleIOEtherCAT.InputOption3;
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_SSDC_3.NotUsed:
                                            case InputOption8X4Y_SSDC_3.X4CCWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_3.X4CCWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_3.X4CWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_3.X4CWLimitWhenOpen:
                                                break;
                                            default:
                                                ioSettings8X4Y_SSDC_SimpleIOEtherCAT.InputOption3 = InputOption8X4Y_SSDC_3.NotUsed;
                                                break;
                                        }
                                    }
                                    else if (ioSettings8X4Y_SSDC_SimpleIOEtherCAT.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                                    {
                                        // With the DL40 enum, the four NoAlarm members are kept as
                                        // well, so there are nine in all.
                                        InputOption8X4Y_SSDC_3_WithDL40 _enumComBoVal = (InputOption8X4Y_SSDC_3_WithDL40)ioSettings8X4Y_SSDC_SimpleIOEtherCAT.InputOption3;
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_SSDC_3_WithDL40.NotUsed:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                ioSettings8X4Y_SSDC_SimpleIOEtherCAT.InputOption3 = InputOption8X4Y_SSDC_3_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                                else if (ioSettingsVisibility.IOSettings5X2Y_SSDCJ_Visible)
                                {
                                    // The 5X2Y SSDCJ panel is handled only when it reports the
                                    // DL40 enum, and it keeps the nine DL40 members.
                                    if (ioSettings5X2Y_SSDCJ.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                                    {
                                        InputOption8X4Y_SSDC_3_WithDL40 _enumComBoVal = (InputOption8X4Y_SSDC_3_WithDL40)ioSettings5X2Y_SSDCJ.InputOption3;
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_SSDC_3_WithDL40.NotUsed:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                ioSettings5X2Y_SSDCJ.InputOption3 = InputOption8X4Y_SSDC_3_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                                else if (ioSettingsVisibility.IOSettings5X3Y_SSDC4Axis_Visible)
                                {
                                    // The 5X3Y SSDC 4-axis panel follows the same rule as the 5X2Y
                                    // SSDCJ panel: the DL40 enum only, with nine kept members.
                                    if (ioSettings5X3Y_SSDC4Axis.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                                    {
                                        InputOption8X4Y_SSDC_3_WithDL40 _enumComBoVal = (InputOption8X4Y_SSDC_3_WithDL40)ioSettings5X3Y_SSDC4Axis.InputOption3;
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_SSDC_3_WithDL40.NotUsed:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_SSDC_3_WithDL40.X4CCWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_SSDC_3_WithDL40.X4CWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                ioSettings5X3Y_SSDC4Axis.InputOption3 = InputOption8X4Y_SSDC_3_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_TSMX_MY) && ioSettingsVisibility.IOSettings3X0Y_TSMX24_MY_Visible)
                            {
                                //Input 3 Interlock
                                InputOption2X0Y_TSMX17_MY_3 _enumComBoVal = (InputOption2X0Y_TSMX17_MY_3)ioSettings3X0Y_TSMX24_MY.InputOption1;
                                // This branch needs both the TSMX MY series and a visible 3X0Y
                                // layout. A TSMX MY drive whose layout is hidden falls to the
                                // final else branch and has the 8X4Y SS panel changed instead.
                                switch (_enumComBoVal)
                                {
                                    case InputOption2X0Y_TSMX17_MY_3.NotUsed:
                                    case InputOption2X0Y_TSMX17_MY_3.X4CCWLimitWhenClosed:
                                    case InputOption2X0Y_TSMX17_MY_3.X4CCWLimitWhenOpen:
                                    case InputOption2X0Y_TSMX17_MY_3.X4CWLimitWhenClosed:
                                    case InputOption2X0Y_TSMX17_MY_3.X4CWLimitWhenOpen:
                                        break;

                                    default:
                                        ioSettings3X0Y_TSMX24_MY.InputOption1 = InputOption2X0Y_TSMX17_MY_3.NotUsed;
                                        break;
                                }
                            }
                            else
                            {
                                //Input 3 Interlock
                                InputOption8X4Y_SS_3_105A _enumComBoVal = (InputOption8X4Y_SS_3_105A)ioSettings8X4Y_SS.InputOption3;
                                // This branch covers every servo series not matched above,
                                // including TSMX MY when its layout is hidden. The SS panel's
                                // input 3 is read with the 105A enum, and NotUsed plus the four X4
                                // limits are kept.
                                switch (_enumComBoVal)
                                {
                                    case InputOption8X4Y_SS_3_105A.NotUsed:
                                    case InputOption8X4Y_SS_3_105A.X4CCWLimitWhenClosed:
                                    case InputOption8X4Y_SS_3_105A.X4CCWLimitWhenOpen:
                                    case InputOption8X4Y_SS_3_105A.X4CWLimitWhenClosed:
                                    case InputOption8X4Y_SS_3_105A.X4CWLimitWhenOpen:
                                        break;
                                    default:
                                        ioSettings8X4Y_SS.InputOption3 = InputOption8X4Y_SS_3.NotUsed;
                                        break;
                                }
                            }
                        }
                        // After the reset, control passes to the shared colour step below the
                        // switch. Only the touch-probe case can return before reaching it.
                        break;
                    // Input 4 mirrors input 3, but the kept limit members are the X3 ones,
                    // X3CWLimitWhen… and X3CCWLimitWhen…, rather than X4. The step and servo paths
                    // and the layout tests otherwise follow the same shape.
                    case AppConstants.IDigitalInputInterLockUIEnum_OtherDefaultFunctionInput4:
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_STF))
                            {
                                if (ioSettingsVisibility.IOSettings5X2Y_STFVisible)
                                {
                                    //Input 4 Interlock
                                    if (ioSettings5X2Y_STF.EnumInputOption4 == typeof(InputOption8X4Y_STF_4))
                                    {
                                        // The plain STF input 4 enum keeps NotUsed and the four X3
                                        // limit members.
                                        InputOption8X4Y_STF_4 _enumComBoVal = (InputOption8X4Y_STF_4)ioSettings5X2Y_STF.InputOption4;
                                        // For example, a value of X3CCWLimitWhenOpen passes
                                        // through unchanged, while a function that is not a limit
                                        // reaches default.
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_STF_4.NotUsed:
                                            case InputOption8X4Y_STF_4.X3CWLimitWhenClosed:
                                            case InputOption8X4Y_STF_4.X3CWLimitWhenOpen:
                                            case InputOption8X4Y_STF_4.X3CCWLimitWhenClosed:
                                            case InputOption8X4Y_STF_4.X3CCWLimitWhenOpen:
                                                break;
                                            default:
                                                // The reset value is assigned from the SS enum to
                                                // the STF panel, so the panel's setter is given a
                                                // value of a different enum type than the one it was
                                                // read as.
                                                ioSettings5X2Y_STF.InputOption4 = InputOption8X4Y_SS_4.NotUsed;
                                                break;
                                        }
                                    }
                                    else if (ioSettings5X2Y_STF.EnumInputOption4 == typeof(InputOption8X4Y_STF_4_WithDL40))
                                    {
                                        // The DL40 form for input 4 keeps nine members, adding the
                                        // four X3 NoAlarm limits to the plain list.
                                        InputOption8X4Y_STF_4_WithDL40 _enumComBoVal = (InputOption8X4Y_STF_4_WithDL40)ioSettings5X2Y_STF.InputOption4;
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_STF_4_WithDL40.NotUsed:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenClosed:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenOpen:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenClosed:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenOpen:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                ioSettings5X2Y_STF.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                                else if (ioSettingsVisibility.IOSettings5X3Y_STF4AxisVisible)
                                {
                                    //Input 4 Interlock
                                    if (ioSettings5X3Y_STF4Axis.EnumInputOption4 == typeof(InputOption8X4Y_STF_4_WithDL40))
                                    {
                                        // The 5X3Y 4-axis STF panel is handled only for the DL40
                                        // enum, and it keeps the same nine members.
                                        InputOption8X4Y_STF_4_WithDL40 _enumComBoVal = (InputOption8X4Y_STF_4_WithDL40)ioSettings5X3Y_STF4Axis.InputOption4;
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_STF_4_WithDL40.NotUsed:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenClosed:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenOpen:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenClosed:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenOpen:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                ioSettings5X3Y_STF4Axis.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                                else if (ioSettingsVisibility.IOSettings3X2Y_STF4AxisVisible)
                                {
                                    //Input 4 Interlock
                                    if (ioSettings3X2Y_STF4Axis.EnumInputOption4 == typeof(InputOption8X4Y_STF_4_WithDL40))
                                    {
                                        // The 3X2Y 4-axis STF panel is the last layout tried for
                                        // STF input 4. When none of the three layouts is visible,
                                        // nothing is reset.
                                        InputOption8X4Y_STF_4_WithDL40 _enumComBoVal = (InputOption8X4Y_STF_4_WithDL40)ioSettings3X2Y_STF4Axis.InputOption4;
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_STF_4_WithDL40.NotUsed:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenClosed:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenOpen:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenClosed:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenOpen:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_STF_4_WithDL40.X3CWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_STF_4_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                ioSettings3X2Y_STF4Axis.InputOption4 = InputOption8X4Y_STF_4_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //Input 4 Interlock
                                InputOption8X4Y_STF_4 _enumComBoVal = (InputOption8X4Y_STF_4)ioSettings8X4Y_STF.InputOption4;
                                // This applies to step drives outside the STF series. The 8X4Y STF
                                // panel is read with the plain input 4 enum and no type test.
                                switch (_enumComBoVal)
                                {
                                    case InputOption8X4Y_STF_4.NotUsed:
                                    case InputOption8X4Y_STF_4.X3CWLimitWhenClosed:
                                    case InputOption8X4Y_STF_4.X3CWLimitWhenOpen:
                                    case InputOption8X4Y_STF_4.X3CCWLimitWhenClosed:
                                    case InputOption8X4Y_STF_4.X3CCWLimitWhenOpen:
                                        break;
                                    default:
                                        // The reset here also assigns the SS NotUsed member to the
                                        // STF panel.
                                        ioSettings8X4Y_STF.InputOption4 = InputOption8X4Y_SS_4.NotUsed;
                                        break;
                                }
                            }
                        }
                        else
                        {

                            // For input 4 the servo series are tested in this order: SSDC, TSMX
                            // EtherCAT, TSMX MY with its layout visible, SSCD, SSDCJ_EC, then
                            // everything else. Only the TSMX MY test also depends on visibility,
                            // so the order matters only for that series.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_SSDC))
                            {
                                //Input 4 Interlock
                                InputOption8X4Y_SSDC_4 _enumComBoVal = (InputOption8X4Y_SSDC_4)ioSettings8X4Y_SSDC.InputOption4;
                                // SSDC servos keep NotUsed and the four X3 limits on the 8X4Y SSDC
                                // panel.
                                switch (_enumComBoVal)
                                {
                                    case InputOption8X4Y_SSDC_4.NotUsed:
                                    case InputOption8X4Y_SSDC_4.X3CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4.X3CWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_4.X3CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4.X3CCWLimitWhenOpen:
                                        break;
                                    default:
                                        ioSettings8X4Y_SSDC.InputOption4 = InputOption8X4Y_SSDC_4.NotUsed;
                                        break;
                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_TSMX_EC))
                            {
                                //Input 4 Interlock
                                InputOption8X4Y_TSMX_4_EC _enumComBoVal = (InputOption8X4Y_TSMX_4_EC)ioSettings8X4Y_TSMX_EtherCAT.InputOption4;
                                // Unlike input 3 on the same panel, input 4 on TSMX EtherCAT
                                // drives is cast without checking EnumInputOption4. The kept list
                                // is NotUsed plus the four X3 limits.
                                switch (_enumComBoVal)
                                {
                                    case InputOption8X4Y_TSMX_4_EC.NotUsed:
                                    case InputOption8X4Y_TSMX_4_EC.X3CWLimitWhenClosed:
                                    case InputOption8X4Y_TSMX_4_EC.X3CWLimitWhenOpen:
                                    case InputOption8X4Y_TSMX_4_EC.X3CCWLimitWhenClosed:
                                    case InputOption8X4Y_TSMX_4_EC.X3CCWLimitWhenOpen:
                                        break;
                                    default:
                                        ioSettings8X4Y_TSMX_EtherCAT.InputOption4 = InputOption8X4Y_TSMX_4_EC.NotUsed;
                                        break;
                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_TSMX_MY) && ioSettingsVisibility.IOSettings3X0Y_TSMX24_MY_Visible)
                            {
                                //Input 4 Interlock
                                InputOption2X0Y_TSMX17_MY_4 _enumComBoVal = (InputOption2X0Y_TSMX17_MY_4)ioSettings3X0Y_TSMX24_MY.InputOption2;
                                // On the 3X0Y TSMX24 MY panel, input 4's function is held in
                                // InputOption2, just as input 3's is held in InputOption1.
                                switch (_enumComBoVal)
                                {
                                    case InputOption2X0Y_TSMX17_MY_4.NotUsed:
                                    case InputOption2X0Y_TSMX17_MY_4.X3CWLimitWhenClosed:
                                    case InputOption2X0Y_TSMX17_MY_4.X3CWLimitWhenOpen:
                                    case InputOption2X0Y_TSMX17_MY_4.X3CCWLimitWhenClosed:
                                    case InputOption2X0Y_TSMX17_MY_4.X3CCWLimitWhenOpen:
                                        break;
                                    default:
                                        ioSettings3X0Y_TSMX24_MY.InputOption2 = InputOption2X0Y_TSMX17_MY_4.NotUsed;
                                        break;
                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSCD"))
                            {
                                //Input 4 Interlock
                                InputOption8X4Y_SSDC_4_WithDL40 _enumComBoVal = (InputOption8X4Y_SSDC_4_WithDL40)ioSettings_SSCD.InputOption4;
                                // Unlike input 3, SSCD input 4 is cast straight to the DL40 enum
                                // without a type test. It keeps nine members, NoAlarm limits
                                // included.
                                switch (_enumComBoVal)
                                {
                                    case InputOption8X4Y_SSDC_4_WithDL40.NotUsed:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenOpen:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                        break;
                                    default:
                                        ioSettings_SSCD.InputOption4 = InputOption8X4Y_SSDC_4_WithDL40.NotUsed;
                                        break;
                                }

                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSDCJ_EC"))
                            {
                                // For SSDCJ_EC, input 4 checks the 5X2Y layout before the 4-axis
                                // and simple-IO layouts. This order differs from input 3, but only
                                // one layout is expected to be visible at a time.
                                if (ioSettingsVisibility.IOSettings5X2Y_SSDCJ_Visible)
                                {
                                    //Input 4 Interlock
                                    InputOption8X4Y_SSDC_4_WithDL40 _enumComBoVal = (InputOption8X4Y_SSDC_4_WithDL40)ioSettings5X2Y_SSDCJ.InputOption4;
                                    // The 5X2Y SSDCJ panel's input 4 is read as the DL40 enum
                                    // without a type test, and the nine DL40 members are kept.
                                    switch (_enumComBoVal)
                                    {
                                        case InputOption8X4Y_SSDC_4_WithDL40.NotUsed:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenClosed:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenOpen:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenClosed:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenOpen:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenClosedNoAlarm:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                            break;
                                        default:
                                            ioSettings5X2Y_SSDCJ.InputOption4 = InputOption8X4Y_SSDC_4_WithDL40.NotUsed;
                                            break;
                                    }

                                }
                                else if (ioSettingsVisibility.IOSettings5X3Y_SSDC4Axis_Visible)
                                {
                                    //Input 4 Interlock
                                    InputOption8X4Y_SSDC_4_WithDL40 _enumComBoVal = (InputOption8X4Y_SSDC_4_WithDL40)ioSettings5X3Y_SSDC4Axis.InputOption4;
                                    // The 5X3Y SSDC 4-axis panel is handled the same way as the
                                    // 5X2Y SSDCJ panel, keeping the nine DL40 members.
                                    switch (_enumComBoVal)
                                    {
                                        case InputOption8X4Y_SSDC_4_WithDL40.NotUsed:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenClosed:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenOpen:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenClosed:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenOpen:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenClosedNoAlarm:
                                        case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                            break;
                                        default:
                                            ioSettings5X3Y_SSDC4Axis.InputOption4 = InputOption8X4Y_SSDC_4_WithDL40.NotUsed;
                                            break;
                                    }

                                }
                                else if (ioSettingsVisibility.IOSettings8X4Y_SSDC_SimpleIOVisible)
                                {
                                    // The simple-IO panel can carry either the plain or the DL40
                                    // enum for input 4, so its type is checked before casting.
                                    if (ioSettings8X4Y_SSDC_SimpleIOEtherCAT.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4))
                                    {
                                        //Input 4 Interlock
                                        InputOption8X4Y_SSDC_4 _enumComBoVal = (InputOption8X4Y_SSDC_4)ioSettings8X4Y_SSDC_SimpleIOEtherCAT.InputOption4;
                                        // With the plain SSDC enum, the simple-IO panel keeps only
                                        // NotUsed and the four X3 limits.
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_SSDC_4.NotUsed:
                                            case InputOption8X4Y_SSDC_4.X3CWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_4.X3CWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_4.X3CCWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_4.X3CCWLimitWhenOpen:
                                                break;
                                            default:
                                                ioSettings8X4Y_SSDC_SimpleIOEtherCAT.InputOption4 = InputOption8X4Y_SSDC_4.NotUsed;
                                                break;
                                        }
                                    }
                                    else if (ioSettings8X4Y_SSDC_SimpleIOEtherCAT.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4_WithDL40))
                                    {
                                        //Input 4 Interlock
                                        InputOption8X4Y_SSDC_4_WithDL40 _enumComBoVal = (InputOption8X4Y_SSDC_4_WithDL40)ioSettings8X4Y_SSDC_SimpleIOEtherCAT.InputOption4;
                                        // With the DL40 enum, the four X3 NoAlarm limits are kept
                                        // as well.
                                        switch (_enumComBoVal)
                                        {
                                            case InputOption8X4Y_SSDC_4_WithDL40.NotUsed:
                                            case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenClosed:
                                            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenOpen:
                                            case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenClosedNoAlarm:
                                            case InputOption8X4Y_SSDC_4_WithDL40.X3CWLimitWhenOpenNoAlarm:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenClosedNoAlarm:
            case InputOption8X4Y_SSDC_4_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                                break;
                                            default:
                                                ioSettings8X4Y_SSDC_SimpleIOEtherCAT.InputOption4 = InputOption8X4Y_SSDC_4_WithDL40.NotUsed;
                                                break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //Input 4 Interlock
                                InputOption8X4Y_SS_4_105A _enumComBoVal = (InputOption8X4Y_SS_4_105A)ioSettings8X4Y_SS.InputOption4;
                                // All remaining servo series reach this branch, including TSMX MY
                                // with a hidden layout. The SS panel is read and reset with the
                                // 105A input 4 enum, keeping NotUsed and the four X3 limits.
                                switch (_enumComBoVal)
                                {
                                    case InputOption8X4Y_SS_4_105A.NotUsed:
                                    case InputOption8X4Y_SS_4_105A.X3CWLimitWhenClosed:
                                    case InputOption8X4Y_SS_4_105A.X3CWLimitWhenOpen:
                                    case InputOption8X4Y_SS_4_105A.X3CCWLimitWhenClosed:
                                    case InputOption8X4Y_SS_4_105A.X3CCWLimitWhenOpen:
                                        break;
                                    default:
                                        ioSettings8X4Y_SS.InputOption4 = InputOption8X4Y_SS_4_105A.NotUsed;
                                        break;
                                }

                            }
                        }
                        break;
                    // Input 5 keeps nothing. It is always brought to its enum's cleared member,
                    // and each branch first checks the enum type, because this input may be backed
                    // by several different enums on the same panel.
                    case AppConstants.IDigitalInputInterLockUIEnum_OtherDefaultFunctionInput5:
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_STF))
                            {
                                // Input 5 has no limit functions that are kept. Whichever enum
                                // type backs it, the input is cleared outright.
                                if (ioSettingsVisibility.IOSettings5X2Y_STFVisible)
                                {
                                    //Input 5 Interlock
                                    if (ioSettings5X2Y_STF.EnumInputOption5 == typeof(InputOption8X4Y_STF_5))
                                    {
                                        // With the plain STF input 5 enum, any function other than
                                        // NotUsed is cleared.
                                        InputOption8X4Y_STF_5 _enumComBoVal_STF_5 = (InputOption8X4Y_STF_5)ioSettings5X2Y_STF.InputOption5;
                                        if (_enumComBoVal_STF_5 != InputOption8X4Y_STF_5.NotUsed) ioSettings5X2Y_STF.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                                    }
                                    else if (ioSettings5X2Y_STF.EnumInputOption5 == typeof(InputOption8X4Y_STF_5ForSCLMode))
                                    {
                                        InputOption8X4Y_STF_5ForSCLMode _enumComBoVal_STF_5ForSCLMode = (InputOption8X4Y_STF_5ForSCLMode)ioSettings5X2Y_STF.InputOption5;
                                        // In SCL mode the cleared state is NotUsedServoOn rather
                                        // than NotUsed. Assigning plain NotUsed would pick a
                                        // member of a different enum.
                                        if (_enumComBoVal_STF_5ForSCLMode != InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn) ioSettings5X2Y_STF.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;

                                    }
                                    else if (ioSettings5X2Y_STF.EnumInputOption5 == typeof(InputOption8X4Y_STF_5_ForEtherCAT))
                                    {
                                        // The EtherCAT form of the input 5 enum is cleared to its
                                        // own NotUsed member.
                                        InputOption8X4Y_STF_5_ForEtherCAT _enumComBoVal_STF_5_EC = (InputOption8X4Y_STF_5_ForEtherCAT)ioSettings5X2Y_STF.InputOption5;
                                        if (_enumComBoVal_STF_5_EC != InputOption8X4Y_STF_5_ForEtherCAT.NotUsed) ioSettings5X2Y_STF.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT.NotUsed;
                                    }
                                    else if (ioSettings5X2Y_STF.EnumInputOption5 == typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                                    {
                                        // The EtherCAT-with-emergency-stop form is handled in the
                                        // same way. If the panel reports a type that none of these
                                        // four tests match, input 5 is left unchanged.
                                        InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop _enumComBoVal_STF_5_ForEtherCAT_WithEmgStop = (InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)ioSettings5X2Y_STF.InputOption5;
                                        if (_enumComBoVal_STF_5_ForEtherCAT_WithEmgStop != InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed) ioSettings5X2Y_STF.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed;
                                    }
                                }
                                else if (ioSettingsVisibility.IOSettings5X3Y_STF4AxisVisible)
                                {
                                    //Input 5 Interlock
                                    if (ioSettings5X3Y_STF4Axis.EnumInputOption5 == typeof(InputOption8X4Y_STF_5_ForEtherCAT))
                                    {
                                        // On the 5X3Y 4-axis STF layout, only the EtherCAT enum is
                                        // handled for input 5, and the 3X2Y layout is not checked
                                        // at all for this input.
                                        InputOption8X4Y_STF_5_ForEtherCAT _enumComBoVal_STF4Axis_5_EC = (InputOption8X4Y_STF_5_ForEtherCAT)ioSettings5X3Y_STF4Axis.InputOption5;
                                        if (_enumComBoVal_STF4Axis_5_EC != InputOption8X4Y_STF_5_ForEtherCAT.NotUsed) ioSettings5X3Y_STF4Axis.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT.NotUsed;
                                    }
                                }
                            }
                            else
                            {
                                //Input 5 Interlock
                                if (ioSettings8X4Y_STF.EnumInputOption5 == typeof(InputOption8X4Y_STF_5))
                                {
                                    // Step drives outside the STF series use the 8X4Y STF panel
                                    // and test the same four enum types in the same order as the
                                    // 5X2Y STF layout.
                                    InputOption8X4Y_STF_5 _enumComBoVal = (InputOption8X4Y_STF_5)ioSettings8X4Y_STF.InputOption5;
                                    if (_enumComBoVal != InputOption8X4Y_STF_5.NotUsed) ioSettings8X4Y_STF.InputOption5 = InputOption8X4Y_STF_5.NotUsed;
                                }
                                else if (ioSettings8X4Y_STF.EnumInputOption5 == typeof(InputOption8X4Y_STF_5ForSCLMode))
                                {
                                    // The SCL-mode enum is cleared to NotUsedServoOn here as well,
                                    // just as on the 5X2Y layout.
                                    InputOption8X4Y_STF_5ForSCLMode _enumComBoVal_STF_5ForSCLMode = (InputOption8X4Y_STF_5ForSCLMode)ioSettings8X4Y_STF.InputOption5;
                                    if (_enumComBoVal_STF_5ForSCLMode != InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn) ioSettings8X4Y_STF.InputOption5 = InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn;

                                }
                                else if (ioSettings8X4Y_STF.EnumInputOption5 == typeof(InputOption8X4Y_STF_5_ForEtherCAT))
                                {
                                    InputOption8X4Y_STF_5_ForEtherCAT _enumComBoVal = (InputOption8X4Y_STF_5_ForEtherCAT)ioSettings8X4Y_STF.InputOption5;
                                    if (_enumComBoVal != InputOption8X4Y_STF_5_ForEtherCAT.NotUsed) ioSettings8X4Y_STF.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT.NotUsed;
                                }
                                else if (ioSettings8X4Y_STF.EnumInputOption5 == typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                                {
                                    InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop _enumComBoVal = (InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)ioSettings8X4Y_STF.InputOption5;
                                    if (_enumComBoVal != InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed) ioSettings8X4Y_STF.InputOption5 = InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed;
                                }
                            }
                        }
                        else
                        {
                            // For SSDC drives both the EtherCAT and the plain enum are handled.
                            // Other servo series clear input 5 only when it uses the SS EtherCAT
                            // enum, so a different type leaves it unchanged.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_SSDC))
                            {
                                //Input 5 Interlock
                                if (ioSettings8X4Y_SSDC.EnumInputOption5 == typeof(InputOption8X4Y_SSDC_5_ForEtherCAT))
                                {
                                    // For SSDC, the EtherCAT enum is tested before the plain one.
                                    // Whichever matches is cleared to its own NotUsed member.
                                    InputOption8X4Y_SSDC_5_ForEtherCAT _enumComBoVal = (InputOption8X4Y_SSDC_5_ForEtherCAT)ioSettings8X4Y_SSDC.InputOption5;
                                    if (_enumComBoVal != InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed) ioSettings8X4Y_SSDC.InputOption5 = InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed;
                                }
                                else if (ioSettings8X4Y_SSDC.EnumInputOption5 == typeof(InputOption8X4Y_SSDC_5))
                                {
                                    InputOption8X4Y_SSDC_5 _enumComBoVal = (InputOption8X4Y_SSDC_5)ioSettings8X4Y_SSDC.InputOption5;
                                    if (_enumComBoVal != InputOption8X4Y_SSDC_5.NotUsed) ioSettings8X4Y_SSDC.InputOption5 = InputOption8X4Y_SSDC_5.NotUsed;
                                }
                            }
                            else
                            {
                                //Input 5 Interlock
                                if (ioSettings8X4Y_SS.EnumInputOption5 == typeof(InputOption8X4Y_SS_5_ForEtherCAT))
                                {
                                    // Every servo series other than SSDC uses the 8X4Y SS panel
                                    // for input 5, with no series or layout test.
                                    InputOption8X4Y_SS_5_ForEtherCAT _enumComBoVal = (InputOption8X4Y_SS_5_ForEtherCAT)ioSettings8X4Y_SS.InputOption5;
                                    if (_enumComBoVal != InputOption8X4Y_SS_5_ForEtherCAT.NotUsed) ioSettings8X4Y_SS.InputOption5 = InputOption8X4Y_SS_5_ForEtherCAT.NotUsed;
                                }
                            }
                        }
                        break;
                    // Input 6 is cast with no type check. Each panel's InputOption6 has to hold
                    // the enum cast here, or the cast will throw.
                    case AppConstants.IDigitalInputInterLockUIEnum_OtherDefaultFunctionInput6:
                        // All step drives use the 8X4Y STF panel for input 6, without any series
                        // or layout check.
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            // Input 6 needs no layout choice. A step drive clears the 8X4Y STF
                            // panel's input 6, and a servo drive clears the SSDC or the SS panel,
                            // chosen by series alone.
                            InputOption8X4Y_STF_6 _enumComBoVal = (InputOption8X4Y_STF_6)ioSettings8X4Y_STF.InputOption6;
                            if (_enumComBoVal != InputOption8X4Y_STF_6.NotUsed) ioSettings8X4Y_STF.InputOption6 = InputOption8X4Y_STF_6.NotUsed;
                        }
                        else
                        {
                            // SSDC drives use their own panel, and every other servo series uses
                            // the SS panel.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_SSDC))
                            {
                                // SSDC servos clear input 6 on the 8X4Y SSDC panel.
                                InputOption8X4Y_SSDC_6 _enumComBoVal = (InputOption8X4Y_SSDC_6)ioSettings8X4Y_SSDC.InputOption6;
                                if (_enumComBoVal != InputOption8X4Y_SSDC_6.NotUsed) ioSettings8X4Y_SSDC.InputOption6 = InputOption8X4Y_SSDC_6.NotUsed;
                            }
                            else
                            {
                                // All other servo series, including SSCD, SSDCJ_EC and the TSMX
                                // ones, clear input 6 on the 8X4Y SS panel.
                                InputOption8X4Y_SS_6 _enumComBoVal = (InputOption8X4Y_SS_6)ioSettings8X4Y_SS.InputOption6;
                                if (_enumComBoVal != InputOption8X4Y_SS_6.NotUsed) ioSettings8X4Y_SS.InputOption6 = InputOption8X4Y_SS_6.NotUsed;
                            }
                        }
                        break;
                    // Touch probe is the one case where the input is forced to TouchProb instead
                    // of NotUsed. Selecting it assigns input 8 its touch-probe function rather
                    // than freeing the input.
                    case AppConstants.IDigitalInputInterLockUIEnum_TouchProbeDefaultFunctionInput8:
                        // Input 8 is the only input set to a function rather than cleared. Every
                        // branch assigns TouchProb only when the input does not already hold it.
                        if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                        {
                            // STF step drives use whichever layout is visible. With neither layout
                            // visible, input 8 is not touched.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_STF))
                            {
                                if (ioSettingsVisibility.IOSettings5X2Y_STFVisible)
                                {
                                    // The 5X2Y STF panel's input 8 is cast straight to the
                                    // EtherCAT-with-emergency-stop enum, with no test of its
                                    // reported type.
                                    InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop _enumComBoVal = (InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)ioSettings5X2Y_STF.InputOption8;
                                    if (_enumComBoVal != InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb) ioSettings5X2Y_STF.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                                }
                                else if (ioSettingsVisibility.IOSettings5X3Y_STF4AxisVisible)
                                {
                                    // The 5X3Y 4-axis STF panel uses the same enum. For input 8,
                                    // the 3X2Y 4-axis layout is not among the layouts checked.
                                    InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop _enumComBoVal = (InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)ioSettings5X3Y_STF4Axis.InputOption8;
                                    if (_enumComBoVal != InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb) ioSettings5X3Y_STF4Axis.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                                }
                            }
                            else
                            {
                                // Step drives outside the STF series set TouchProb on the 8X4Y STF
                                // panel, using the same enum as the STF layouts.
                                InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop _enumComBoVal = (InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop)ioSettings8X4Y_STF.InputOption8;
                                if (_enumComBoVal != InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb) ioSettings8X4Y_STF.InputOption8 = InputOption8X4Y_STF_8ForEtherCAT_WithEmgStop.TouchProb;
                            }
                        }
                        else
                        {
                            // For servo drives the IO layout is checked before the series. A TSMX
                            // EtherCAT drive reaches its touch-probe branch only when neither
                            // SSDCJ layout is visible. Servo drives that match none of these
                            // branches keep their input 8 setting unchanged.
                            if (ioSettingsVisibility.IOSettings5X2Y_SSDCJ_Visible)
                            {
                                // Drives with exactly three digital inputs stop here. The method
                                // returns, which skips both the touch-probe assignment and the
                                // colour and storage step at the end, so the combo box keeps its
                                // previous colour.
                                if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3) return;
                                // This line is reached only when the drive does not have exactly
                                // three digital inputs. The 5X2Y SSDCJ panel's input 8 is then set
                                // to TouchProb.
                                InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop _enumComBoVal = (InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)ioSettings5X2Y_SSDCJ.InputOption8;
                                if (_enumComBoVal != InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb) ioSettings5X2Y_SSDCJ.InputOption8 = InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb;
                            }
                            else if (ioSettingsVisibility.IOSettings5X3Y_SSDC4Axis_Visible)
                            {
                                // The 5X3Y SSDC 4-axis layout has no input-count test, so its
                                // input 8 is always set to TouchProb when it is visible.
                                InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop _enumComBoVal = (InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop)ioSettings5X3Y_SSDC4Axis.InputOption8;
                                if (_enumComBoVal != InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb) ioSettings5X3Y_SSDC4Axis.InputOption8 = InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb;
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_TSMX_EC))
                            {
                                // TSMX EtherCAT drives use their own input 8 enum, and TouchProb
                                // is a member of it.
                                InputOption8X4Y_TSMX_8_EC _enumComBoVal = (InputOption8X4Y_TSMX_8_EC)ioSettings8X4Y_TSMX_EtherCAT.InputOption8;
                                if (_enumComBoVal != InputOption8X4Y_TSMX_8_EC.TouchProb) ioSettings8X4Y_TSMX_EtherCAT.InputOption8 = InputOption8X4Y_TSMX_8_EC.TouchProb;
                            }
                        }
                        // Any drive that did not return above continues to the colour step,
                        // including servo drives for which no branch changed input 8.
                        break;
                }
                // This check repeats the one at the top of the method. It returns early if
                // initialisation began again while the interlock resets above were assigning
                // InputOption values, which may raise further change events.
                if (bool_InitializingControls) return;
                // The item is read again after the interlock resets, rather than reusing the
                // earlier item, so the colouring uses whatever is selected now.
                ComboBoxItem _item = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                // A null item skips the whole colour and write step without raising an error, so
                // the box keeps its colour and the axis data stays as it was.
                if (_item != null)
                {
                    // The value read from the drive comes from the original per-axis list.
                    // CurrentSelectAxis is 1-based, so axis 1 reads index 0. A value of 0 or less,
                    // or one beyond the list, throws here.
                    int value = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ETHERCAT_HOMESWITCH.Value;
                    // Drives without USB support are only coloured here. Their selection is not
                    // written back to the axis data by this handler.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                    {
                        // SSDCJ_EC and SSCD compare through the simple-IO EtherCAT enum, with no
                        // offset applied to the value.
                        if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSDCJ_EC") || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSCD"))
                        {
                            // Enum.Parse throws when the item text is not a member name of the
                            // enum used. The combo box text therefore has to match the member
                            // names of whichever home-switch enum is chosen for the series and IO
                            // layout. The chosen enum's numeric value is what gets compared with
                            // the drive value.
                            DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForSSDCSimpleIOEtherCAT), _item.Text), value,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_TSMX_MY))
                        {
                            // TSMX MY drives use the same enum as the simple-IO EtherCAT layout.
                            DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForSSDCSimpleIOEtherCAT), _item.Text), value,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_SSDC) && AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                        {
                            // On CANopen SSDC drives the stored value is compared only when it is
                            // 16 or more, and 16 is subtracted before the comparison. For example,
                            // a stored 18 is compared as 2 against the enum value of the selected
                            // text. A stored value below 16 leaves the colour exactly as it was,
                            // because no branch recolours it.
                            if (value >= 16)
                            {
                                // On CANopen SSDC drives the stored value is shifted down by 16
                                // before it is compared. For example, a stored 16 becomes 0, and
                                // is compared with the value of the HomeSwitchForEtherCAT member
                                // named by the item text.
                                int value_16_32 = value - 16;
                                DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForEtherCAT), _item.Text), value_16_32,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            }
                        }
                        else
                        {
                            // Every other series without USB uses the generic EtherCAT home-switch
                            // enum and the raw value.
                            DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForEtherCAT), _item.Text), value,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }

                    }
                    else
                    {
                        // USB-capable drives apply the same offset. Any stored value of 16 or more
                        // is reduced by 16 before it is compared, whatever the series. The TSMX
                        // EtherCAT branch below is reached only for values under 16, so a TSMX
                        // EtherCAT drive with a value of 16 or more is compared through the SSDC
                        // or generic enums instead.
                        if (value >= 16)
                        {
                            // For example, a stored 20 becomes 4, and 4 is compared with the
                            // numeric value of the member whose name equals the item text.
                            // Enum.Parse with this overload is case-sensitive, so the text has to
                            // match the member name exactly.
                            int value_16_32 = value - 16;
                            // Within the offset range, SSDCJ_EC chooses its enum by visible
                            // layout. If no layout is visible, the colour is left unchanged.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSDCJ_EC"))
                            {
                                // Both the 5X2Y and the 4-axis layouts use the SSDC_J enum.
                                if (ioSettingsVisibility.IOSettings5X2Y_SSDCJ_Visible || ioSettingsVisibility.IOSettings5X3Y_SSDC4Axis_Visible)
                                {
                                    // In the offset range, the 5X2Y SSDCJ and 5X3Y SSDC 4-axis
                                    // layouts parse the item text with the HomeSwitchForSSDC_J
                                    // enum.
                                    DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForSSDC_J), _item.Text), value_16_32,
                                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                                }
                                else if (ioSettingsVisibility.IOSettings8X4Y_SSDC_SimpleIOVisible)
                                {
                                    // The simple-IO layout parses with
                                    // HomeSwitchForSSDCSimpleIOEtherCAT, the same enum that
                                    // non-USB SSDCJ_EC drives use.
                                    DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForSSDCSimpleIOEtherCAT), _item.Text), value_16_32,
                                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                                }
                            }
                            else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSCD"))
                            {
                                // USB-capable SSCD drives parse with the simple-IO EtherCAT enum
                                // and compare it with the reduced value.
                                DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForSSDCSimpleIOEtherCAT), _item.Text), value_16_32,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            }
                            else
                            {
                                // The remaining USB-capable series in the offset range, SSDC and
                                // TSMX MY among them, parse with the generic EtherCAT enum and
                                // compare it with the reduced value.
                                DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForEtherCAT), _item.Text), value_16_32,
                                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            }
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(AppConstants.DriveSeries_TSMX_EC))
                        {
                            // TSMX EtherCAT drives with a value below 16 compare the raw value
                            // through their own enum.
                            DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchFor_TSMX_EtherCAT_EC), _item.Text), value,
                                AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                        }
                        else
                        {
                            // Below the offset range, SSDCJ_EC again chooses its enum by visible
                            // layout, using the raw value this time.
                            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SSDCJ_EC"))
                            {
                                // The 5X2Y and 4-axis layouts share the SSDC_J enum here too. When
                                // neither these nor the simple-IO layout is visible, no colour
                                // call is made and the box keeps its colour.
                                if (ioSettingsVisibility.IOSettings5X2Y_SSDCJ_Visible || ioSettingsVisibility.IOSettings5X3Y_SSDC4Axis_Visible)
                                {
                                    // For example, a stored 3 is compared unchanged with the
                                    // SSDC_J value of the selected text.
                                    DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForSSDC_J), _item.Text), value,
                                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                                }
                                else if (ioSettingsVisibility.IOSettings8X4Y_SSDC_SimpleIOVisible)
                                {
                                    // The simple-IO layout compares the raw value with the value
                                    // from the simple-IO EtherCAT enum.
                                    DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForSSDCSimpleIOEtherCAT), _item.Text), value,
                                        AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                                }
                            }
                            else
                            {
                                // The remaining series use the generic EtherCAT enum with the raw
                                // value.
                                DataSyncHelper.SetControlDataSyncColor(cmb_HomeSwitchSensors, (int)Enum.Parse(typeof(HomeSwitchForEtherCAT), _item.Text), value,
                                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                            }
                        }
                        // The value is written only for USB-capable drives, and only after the
                        // colour has been set. The colour step compares the combo box with the
                        // original list, AxisInfoListOriginal, so this write to the working list,
                        // AxisInfoList, does not change the comparison that was just made. Moving
                        // this write above the colour calls would not change that result either,
                        // but writing it to the original list instead would make every later
                        // selection look synchronised.
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ETHERCAT_HOMESWITCH.Value = GetHomeSwitchSensorsValue();
                    }
                }
            }
        }

        #endregion

        #endregion


        /// <summary>
        /// The number the drive expects for the home sensor chosen.
        /// </summary>
        private int GetHomeSwitchSensorsValue() => GetHomeSwitchIndex();
    }
}
