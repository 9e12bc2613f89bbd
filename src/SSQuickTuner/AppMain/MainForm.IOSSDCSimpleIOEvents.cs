/*
 * Event handlers for the simple-IO page of the 8X4Y settings control. Each input or output
 * selection handler first returns on a null option, then relabels the matching row of
 * uc_InputStatus or uc_OutputStatus when the SSDC simple-IO layout is visible. Unless
 * _isMotionCountSyn is set, it then works out a reference number from the current axis data and
 * hands it, with the selected value, to DataSyncHelper.SetControlDataSyncColor to colour the
 * option's background. The motion-count and tach-out handlers take one edited value and copy it
 * into all four outputs before colouring each one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl;
using ZedGraph;
using Color = System.Drawing.Color;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 软件的主窗口
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Expression-bodied, so it reads ioLayoutHelper on every access. Here it is used only for
        /// the IOSettings8X4Y_SSDC_SimpleIOVisible check that decides whether status rows are
        /// relabelled.
        /// </summary>
        private InputOutputControlHelper _ioControlHelper => this.ioLayoutHelper;

        /// <summary>
        /// Set while the motion counts are copied across the four outputs.
        /// </summary>
        private bool _isMotionCountSyn;

        /// <summary>
        /// Handles a new choice for input 5. The boxed option is read as a different enum for each
        /// work mode. Status row 4 gets a label for its role, and on EtherCAT drives the
        /// home-switch combo may get a default. Then, unless motion counts are being copied, a
        /// reference number is built for the colouring.
        /// </summary>
        private void ioSettings8X4Y1_InputOption5_SelectedChanged(object sender, EventArgs e)
        {
            // The (object) casts below unbox InputOption5 into a value-type enum, and unboxing
            // null throws. The early return avoids that.
            if (_ioSettings8X4Y1.InputOption5 == null)
            {
                return;
            }

            // WorkMode is read once so that the labelling chain and the reference chain branch on
            // the same mode.
            WorkModeForAll workMode = WorkMode;
            int dataValueToAdapterUi;
            if (_ioControlHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                if (workMode == WorkModeForAll.Velocity)
                {
                    // The boxed value must really be this velocity-mode enum. If it holds another
                    // enum type, the unbox throws InvalidCastException.
                    InputOption8X4Y_SSDC_5_ForVelocityMode inputOption8X4Y_ForVelocityMode =
                        (InputOption8X4Y_SSDC_5_ForVelocityMode)(object)_ioSettings8X4Y1.InputOption5;
                    // In velocity mode, ChangeSpeedTo is labelled ChangeSpeed, either servo-on
                    // choice is labelled ServoOn, and every other choice is labelled
                    // GeneralPurpose.
                    if (inputOption8X4Y_ForVelocityMode == InputOption8X4Y_SSDC_5_ForVelocityMode.ChangeSpeedTo)
                    {
                        uc_InputStatus.SetItemText(4,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(76847), InputOutputDescription.ChangeSpeed));
                    }
                    else if (inputOption8X4Y_ForVelocityMode == InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenClosed ||
                             inputOption8X4Y_ForVelocityMode == InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenOpen)
                    {
                        uc_InputStatus.SetItemText(4,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(76847), InputOutputDescription.ServoOn));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(76847), InputOutputDescription.GeneralPurpose));
                    }
                }
                else if (workMode == WorkModeForAll.SCL && !chkResetHome.Checked)
                {
                    // The SCL enum applies only while chkResetHome is unchecked. With it checked,
                    // SCL mode falls through to the final else and is read as the base
                    // InputOption8X4Y_SSDC_5.
                    InputOption8X4Y_SSDC_5_ForSCLMode inputOption8X4Y_ForSCLMode = (InputOption8X4Y_SSDC_5_ForSCLMode)(object)_ioSettings8X4Y1.InputOption5;
                    // The two NotUsed variants differ only in servo state. Both are labelled
                    // GeneralPurpose, and any other SCL choice is labelled ServoOn.
                    if (inputOption8X4Y_ForSCLMode == InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOff ||
                        inputOption8X4Y_ForSCLMode == InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOn)
                    {
                        uc_InputStatus.SetItemText(4,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(76847), InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(76847), InputOutputDescription.ServoOn));
                    }
                }
                else if (workMode == WorkModeForAll.EtherCat)
                {
                    var ethercatIn8Value = (InputOption8X4Y_SSDC_5_ForEtherCAT)(object)_ioSettings8X4Y1.InputOption5;
                    // On EtherCAT the row is labelled GeneralPurpose whatever is chosen, though
                    // the unbox still throws if the value has the wrong enum type.
                    uc_InputStatus.SetItemText(4,
                        string.Format(StrStrToStrObjArrayDefault.Instance.G(76847), InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    // Covers every mode not handled above, including SCL with chkResetHome
                    // checked. NotUsed is labelled GeneralPurpose and anything else ServoOn.
                    InputOption8X4Y_SSDC_5 inputOption8X4Y = (InputOption8X4Y_SSDC_5)(object)_ioSettings8X4Y1.InputOption5;
                    if (inputOption8X4Y == InputOption8X4Y_SSDC_5.NotUsed)
                    {
                        uc_InputStatus.SetItemText(4,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(76847), InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(76847), InputOutputDescription.ServoOn));
                    }
                }

                //if ICs v0.13/ECAT
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    // This reads the value as the EtherCAT enum whatever the work mode, so on an
                    // EtherCAT drive the boxed option must be of that type.
                    var ethercatIn8Value = (InputOption8X4Y_SSDC_5_ForEtherCAT)(object)_ioSettings8X4Y1.InputOption5;
                    // SelectedItem is cast directly to ComboBoxItem, so the null check below only
                    // guards against having no selection.
                    ComboBoxItem cbiHome = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (cbiHome != null)
                    {
                        // The X7 default text is shown only when the combo still shows "-" and
                        // input 5 is in use. A home sensor that is already chosen is never
                        // overwritten.
                        if (cbiHome.Text == "-" && ethercatIn8Value != InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                        }
                    }
                }
            }

            // While the motion counts are being copied, the labels above are still refreshed but
            // the colouring is skipped.
            if (_isMotionCountSyn)
            {
                return;
            }

            // dataValueToAdapterUi is the reference number derived from axis data.
            // dataValueToDriver is the numeric value of the selected enum.
            dataValueToAdapterUi = 0;
            int dataValueToDriver = 0;
            if (workMode == WorkModeForAll.Velocity)
            {
                InputOption8X4Y_SSDC_5_ForVelocityMode inputOption8X4Y_ForVelocityMode =
                    (InputOption8X4Y_SSDC_5_ForVelocityMode)(object)_ioSettings8X4Y1.InputOption5;
                // The change-speed field shows only for ChangeSpeedTo. The SCL and default
                // branches hide it, and the EtherCAT branch leaves it untouched.
                _ioSettings8X4Y1.ChangeSpeed5Visible =
                    inputOption8X4Y_ForVelocityMode == InputOption8X4Y_SSDC_5_ForVelocityMode.ChangeSpeedTo;

                // In velocity mode TwoSpeeds_YN takes priority and gives 6. Otherwise SERVO_ENABLE
                // 1 gives 1, any other value below 3 gives 2, and 3 or more gives 3. For example,
                // SERVO_ENABLE 0 gives 2.
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                {
                    dataValueToAdapterUi = 6;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            dataValueToAdapterUi = 1;
                        }
                        else
                        {
                            dataValueToAdapterUi = 2;
                        }
                    }
                    else
                    {
                        dataValueToAdapterUi = 3;
                    }
                }

                // The driver-side value is the enum's underlying integer, not its position in the
                // list.
                dataValueToDriver = (int)inputOption8X4Y_ForVelocityMode;
            }
            else if (workMode == WorkModeForAll.SCL && !chkResetHome.Checked)
            {
                InputOption8X4Y_SSDC_5_ForSCLMode inputOption8X4Y_ForSCLMode = (InputOption8X4Y_SSDC_5_ForSCLMode)(object)_ioSettings8X4Y1.InputOption5;
                _ioSettings8X4Y1.ChangeSpeed5Visible = false;
                // OPERATION_MODE 5 or 10 gives 5 and skips the SERVO_ENABLE test. Otherwise the
                // same 1/2/3 mapping as velocity mode applies.
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 ||
                    AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
                {
                    dataValueToAdapterUi = 5;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            dataValueToAdapterUi = 1;
                        }
                        else
                        {
                            dataValueToAdapterUi = 2;
                        }
                    }
                    else
                    {
                        dataValueToAdapterUi = 3;
                    }
                }


                dataValueToDriver = (int)(InputOption8X4Y_SSDC_5_ForSCLMode)(object)_ioSettings8X4Y1.InputOption5;
            }
            else if (workMode == WorkModeForAll.EtherCat)
            {
                var ethercatIn8Value = (InputOption8X4Y_SSDC_5_ForEtherCAT)(object)_ioSettings8X4Y1.InputOption5;
                // EtherCAT always uses the fixed reference 3, whatever the axis data holds.
                dataValueToAdapterUi = 3;
                dataValueToDriver = (int)(InputOption8X4Y_SSDC_5_ForEtherCAT)(object)_ioSettings8X4Y1.InputOption5;
            }
            else
            {
                InputOption8X4Y_SSDC_5 inputOption8X4Y = (InputOption8X4Y_SSDC_5)(object)_ioSettings8X4Y1.InputOption5;
                _ioSettings8X4Y1.ChangeSpeed5Visible = false;
                // The mapping here is keyed on 2 rather than 1. SERVO_ENABLE 2 gives 2, and any
                // other value below 3, including 0, gives 1. So SERVO_ENABLE 0 gives 1 in this
                // branch but 2 in the velocity and SCL branches.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                    {
                        dataValueToAdapterUi = 2;
                    }
                    else
                    {
                        dataValueToAdapterUi = 1;
                    }
                }
                else
                {
                    dataValueToAdapterUi = 3;
                }

                dataValueToDriver = (int)(InputOption8X4Y_SSDC_5)(object)_ioSettings8X4Y1.InputOption5;
            }

            // The selected value goes first and the reference second, followed by the three
            // AppSettings colours and White.
            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IInputOption5BackColor, dataValueToDriver,
                dataValueToAdapterUi, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Handles input 6, shown on status row 5. Any choice but NotUsed is labelled ResetAlarm.
        /// Unlike input 5, the EtherCAT home-switch default is applied even when the simple-IO
        /// layout is hidden.
        /// </summary>
        private void ioSettings8X4Y1_InputOption6_SelectedChanged(object sender, EventArgs e)
        {
            if (_ioSettings8X4Y1.InputOption6 == null)
            {
                return;
            }

            // The unbox happens before the visibility test, so a value of another enum type throws
            // even when the layout is hidden.
            var inputOption8X4Y = (InputOption8X4Y_SSDC_6)(object)_ioSettings8X4Y1.InputOption6;
            if (_ioControlHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                if (inputOption8X4Y == InputOption8X4Y_SSDC_6.NotUsed)
                {
                    uc_InputStatus.SetItemText(5,
                        string.Format(StrStrToStrObjArrayDefault.Instance.G(75162),
                            InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_InputStatus.SetItemText(5,
                        string.Format(StrStrToStrObjArrayDefault.Instance.G(75162), InputOutputDescription.ResetAlarm));
                }
            }

            //if ICs v0.13/ECAT
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                ComboBoxItem cbiHome = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                if (cbiHome != null)
                {
                    // The rule is the same as for input 5: X7 becomes the default only while the
                    // combo still shows "-" and input 6 is in use.
                    if (cbiHome.Text == "-" && inputOption8X4Y != InputOption8X4Y_SSDC_6.NotUsed)
                    {
                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                            HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                    }
                }
            }

            if (_isMotionCountSyn)
            {
                return;
            }

            var dataValueToAdapterUi = 0;
            int dataValueToDriver = 0;
            // ALARM_RESET 1 gives 1, any other value below 3 gives 2, and 3 or more gives 3. For
            // example, ALARM_RESET 0 gives 2 and 4 gives 3.
            if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
            {
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                {
                    dataValueToAdapterUi = 1;
                }
                else
                {
                    dataValueToAdapterUi = 2;
                }
            }
            else
            {
                dataValueToAdapterUi = 3;
            }

            // Like input 5, the driver-side value is the enum's underlying integer.
            dataValueToDriver = (int)(InputOption8X4Y_SSDC_6)(object)_ioSettings8X4Y1.InputOption6;
            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IInputOption6BackColor, dataValueToDriver,
                dataValueToAdapterUi, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Handles input 7 on status row 6. EtherCAT drives label it TouchProb, and others label it
        /// GeneralPurpose.
        /// </summary>
        private void ioSettings8X4Y1_InputOption7_SelectedChanged(object sender, EventArgs e)
        {
            if (_ioSettings8X4Y1.InputOption7 == null)
            {
                return;
            }

            if (_ioControlHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                //if ICs v0.13/ECAT
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    uc_InputStatus.SetItemText(6,
                        string.Format(StrStrToStrObjArrayDefault.Instance.G(75170), InputOutputDescription.TouchProb));
                }
                else
                {
                    uc_InputStatus.SetItemText(6,
                        string.Format(StrStrToStrObjArrayDefault.Instance.G(75170),
                            InputOutputDescription.GeneralPurpose));
                }
            }

            if (_isMotionCountSyn)
            {
                return;
            }

            // Both numbers are the constant 1, so the colouring does not depend on which option is
            // selected.
            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IInputOption7BackColor, 1, 1, AppSettings.DataSyn,
                AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Handles input 8 on status row 7, with the same TouchProb or GeneralPurpose rule as input
        /// 7.
        /// </summary>
        private void ioSettings8X4Y1_InputOption8_SelectedChanged(object sender, EventArgs e)
        {
            if (_ioSettings8X4Y1.InputOption8 == null)
            {
                return;
            }

            if (_ioControlHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                //if ICs v0.13/ECAT
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    uc_InputStatus.SetItemText(7,
                        string.Format(StrStrToStrObjArrayDefault.Instance.G(75176), InputOutputDescription.TouchProb));
                }
                else
                {
                    uc_InputStatus.SetItemText(7,
                        string.Format(StrStrToStrObjArrayDefault.Instance.G(75176),
                            InputOutputDescription.GeneralPurpose));
                }
            }

            if (_isMotionCountSyn)
            {
                return;
            }

            // Like input 7, this colours from the fixed pair 1 and 1.
            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IInputOption8BackColor, 1, 1, AppSettings.DataSyn,
                AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void ioSettings8X4Y1_AX1_Input8_ParameterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles output 2. Nothing happens unless EnumOutputOption2 is OutputOption8X4Y_SSDC_2,
        /// so an option list of another enum type is neither relabelled nor coloured.
        /// </summary>
        private void ioSettings8X4Y1_OutputOption2_SelectedChanged(object sender, EventArgs e)
        {
            if (_ioSettings8X4Y1.OutputOption2 == null)
            {
                return;
            }

            if (_ioControlHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
            {
                if (_ioSettings8X4Y1.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2))
                {
                    OutputOption8X4Y_SSDC_2 outputOption8X4Y = (OutputOption8X4Y_SSDC_2)(object)_ioSettings8X4Y1.OutputOption2;
                    //dtc/brake
                    _ioSettings8X4Y1.TachOut2Visible = false;
                    if (_ioControlHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
                    {
                        // The DTC group shows only for the static position-error choices, and the
                        // grpDTC_1 group only for the brake-release choices. For any other choice
                        // both are hidden.
                        grpDTC.Visible = outputOption8X4Y == OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError ||
                                         outputOption8X4Y == OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError;
                        grpDTC_1.Visible = outputOption8X4Y == OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake ||
                                           outputOption8X4Y == OutputOption8X4Y_SSDC_2.OpenToReleaseBrake;
                    }

                    // The motion-output field shows only for the two dynamic position-error
                    // choices.
                    _ioSettings8X4Y1.MotionOut2Visible =
                        outputOption8X4Y == OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError ||
                        outputOption8X4Y == OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError;
                    // Output row 1 labels: NotUsed gives GeneralPurpose, the brake choices give
                    // Brake, the dynamic-error choices give DynPE, and every remaining choice
                    // gives InPos.
                    if (outputOption8X4Y == OutputOption8X4Y_SSDC_2.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(75136),
                                InputOutputDescription.GeneralPurpose));
                    }
                    else if (outputOption8X4Y == OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake ||
                             outputOption8X4Y == OutputOption8X4Y_SSDC_2.OpenToReleaseBrake)
                    {
                        uc_OutputStatus.SetItemText(1,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(75136), InputOutputDescription.Brake));
                    }
                    else if (outputOption8X4Y == OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError ||
                             outputOption8X4Y == OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(1,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(75136), InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1,
                            string.Format(StrStrToStrObjArrayDefault.Instance.G(75136), InputOutputDescription.InPos));
                    }
                }
            }

            // Skips only the colouring during a motion-count copy. The visibility and label
            // changes above have already been applied.
            if (_isMotionCountSyn)
            {
                return;
            }

            if (_ioSettings8X4Y1.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2))
            {
                var selectOptionValue = (OutputOption8X4Y_SSDC_2)(object)_ioSettings8X4Y1.OutputOption2;
                var dataValueToAdapterUi = 0;
                // BRAKE_OUTPUT is tested first, so a brake setting of 1 or 2 wins over any
                // MOTION_OUTPUT2 value. For example, BRAKE_OUTPUT 0 with MOTION_OUTPUT2 1 gives 5,
                // and MOTION_OUTPUT2 3 gives 3.
                if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 1)
                {
                    dataValueToAdapterUi = 1;
                }
                else if (AppSettings.CurrentAxisUIData.BRAKE_OUTPUT.Value == 2)
                {
                    dataValueToAdapterUi = 2;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                {
                    dataValueToAdapterUi = 4;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                {
                    dataValueToAdapterUi = 5;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                {
                    dataValueToAdapterUi = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                {
                    dataValueToAdapterUi = 10;
                }
                else
                {
                    // Every MOTION_OUTPUT2 value not listed above, along with a BRAKE_OUTPUT other
                    // than 1 or 2, falls back to 3.
                    dataValueToAdapterUi = 3;
                }

                // The selection is unboxed a second time here. The driver-side value is its
                // underlying integer.
                var dataValueToDriver = (int)(OutputOption8X4Y_SSDC_2)(object)_ioSettings8X4Y1.OutputOption2;
                DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IOutputOption2BackColor, dataValueToDriver,
                    dataValueToAdapterUi, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);
            }
        }

        private void ioSettings8X4Y1_MotionOut2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ioSettings8X4Y1_DTC_Out2_ParameterChanged(object sender, EventArgs e)
        {
        }

        private void ioSettings8X4Y1_BrakeDelay2_OperationStatusChanged(object sender, EventArgs e)
        {
            // The control's BrakeDelay2 is paired with the axis BRAKE_DELAY. There is no null
            // check on BRAKE_DELAY, unlike the DYNAMIC_INPOSITION_COUNT guard in the motion-count
            // handler.
            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IBrakeDelay2BackColor, _ioSettings8X4Y1.BrakeDelay2,
                AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
        }

        private void ioSettings8X4Y1_BrakeEngage2_OperationStatusChanged(object sender, EventArgs e)
        {
            // The control's BrakeEngage2 is paired with the axis BRAKE_ENGAGE in the same way.
            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IBrakeEngage2BackColor, _ioSettings8X4Y1.BrakeEngage2,
                AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// The field is coloured only when input 5 has a selection. Both numbers are doubles here.
        /// </summary>
        private void ioSettings8X4Y1_ChangeSpeed5_OperationStatusChanged(object sender, EventArgs e)
        {
            if (_ioSettings8X4Y1.InputOption5 != null)
            {
                double dataToDriver = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
                double dataToAdapterUi = _ioSettings8X4Y1.ChangeSpeed5;
                // The control's ChangeSpeed5 goes in the first value position and
                // CHANGE_VM_VELOCITY in the second, the same order as the other calls.
                DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IChangeSpeed5BackColor, dataToAdapterUi,
                    dataToDriver, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Takes a count edited on one output and writes it into all four. Each is then coloured
        /// against the single axis value DYNAMIC_INPOSITION_COUNT.
        /// </summary>
        private void ioSettings8X4Y1_MotionCounts1_OperationStatusChanged(object sender, EventArgs e)
        {
            if (_isMotionCountSyn)
            {
                return;
            }

            // The colouring below reads DYNAMIC_INPOSITION_COUNT.Value, so a null entry ends the
            // handler early.
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
            {
                return;
            }

            // This is a direct cast: a sender of another type throws InvalidCastException. The
            // null check below only skips the copy for a null sender, and the colouring still
            // runs.
            OutputOptions outputOptions = (OutputOptions)sender;
            if (outputOptions != null)
            {
                int motionCounts = outputOptions.MotionCounts;

                // The flag is set around the four writes, so any of these handlers that runs
                // during them returns before recolouring. The earlier value is then restored
                // rather than cleared.
                var lastStatus = _isMotionCountSyn;
                _isMotionCountSyn = true;

                _ioSettings8X4Y1.MotionCounts1 = motionCounts;
                _ioSettings8X4Y1.MotionCounts2 = motionCounts;
                _ioSettings8X4Y1.MotionCounts3 = motionCounts;
                _ioSettings8X4Y1.MotionCounts4 = motionCounts;

                _isMotionCountSyn = lastStatus;
            }

            // All four backgrounds are compared with the same axis value. For example, typing 50
            // sets all four counts to 50, and each is paired with DYNAMIC_INPOSITION_COUNT.
            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IMotionCounts1BackColor,
                _ioSettings8X4Y1.MotionCounts1,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);

            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IMotionCounts2BackColor,
                _ioSettings8X4Y1.MotionCounts2,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IMotionCounts3BackColor,
                _ioSettings8X4Y1.MotionCounts3,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.IMotionCounts4BackColor,
                _ioSettings8X4Y1.MotionCounts4,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Takes the tach-out option chosen on one output, copies it into all four, and colours
        /// each one against its own MOTION_OUTPUTn. Unlike the motion-count handler, it sets no
        /// guard flag.
        /// </summary>
        private void ioSettings8X4Y1_MotionsOut1_TachOutOption_Changed(object sender, EventArgs e)
        {
            OutputOptions data = (OutputOptions)sender;
            // Returns before any axis data is read when no axes are loaded.
            if (AppSettings.AxisInfoList.Count == 0)
            {
                return;
            }

            if (data != null)
            {
                var tachOutOption1 = (TachOutOption)(object)data.TachOutOption;
                // The numeric value of the option is used for all four colour calls.
                var d = (int)tachOutOption1;
                _ioSettings8X4Y1.TachOutOption1 = tachOutOption1;
                _ioSettings8X4Y1.TachOutOption2 = tachOutOption1;
                _ioSettings8X4Y1.TachOutOption3 = tachOutOption1;
                _ioSettings8X4Y1.TachOutOption4 = tachOutOption1;
                // Each output is compared with its own register. For example, if MOTION_OUTPUT2
                // differs from the others, only output 2 gets a different pair.
                DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.ITachOut1BackColor, d,
                    AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.ITachOut2BackColor, d,
                    AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.ITachOut3BackColor, d,
                    AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(_ioSettings8X4Y1.ITachOut4BackColor, d,
                    AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, AppSettings.DataSyn, AppSettings.DataSynOK,
                    AppSettings.DataChanged, Color.White);
            }
        }
    }
}
