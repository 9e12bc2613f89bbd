/*
 * Event handlers for the main form's step-servo control-loop fields, the EtherCAT node-ID type
 * selector and the 4X2Y CSM I/O settings table, each reacting after one control's value changes.
 * Most handlers first return if their value or stored data is null. They then refresh related
 * status texts or panel visibility, and finally pass the control's value and a stored per-axis
 * value to DataSyncHelper.SetControlDataSyncColor with the DataSyn, DataSynOK and DataChanged
 * colors. Stored values come from AppSettings for the axis picked by the 1-based
 * CurrentSelectAxis, with AxisInfoListOriginal as the comparison baseline for node-ID settings.
 * Several handlers stop before the sync step while the form is filling controls from code.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ELLATRO.Globalization4;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.WinControlForMServo;
using ELLATRO.SSQuickTuner.Common;
using ZedGraph;
using ELLATRO.Comm;
using ELLATRO.WinControl;
using System.Configuration;
using C1.Win.C1FlexGrid;
using System.Diagnostics.Eventing.Reader;
using System.Security.Policy;
using ELLATRO.Utility;
using System.Runtime;
using static ELLATRO.SSQuickTuner.BLL.Tuning;
using ELLATRO.QProgramPlatform;
using static ELLATRO.SSQuickTuner.Common.AppConst;
using ELLATRO.ControlHelper;
using static ELLATRO.WinControl.IOSettings;
namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Short alias for the form's I/O layout helper; the handlers below read
        /// IOSettings4X2Y_CSM_Visible from it to decide whether status texts should change.
        /// </summary>
        private InputOutputControlHelper inputOutput => this.ioLayoutHelper;
        /// <summary>
        /// True while fillingControlsFromCode is set; handlers that check it return before
        /// comparing values or writing axis data.
        /// </summary>
        private bool setUIData_Off => this.fillingControlsFromCode;

        #region events

        // 控制Loop(步进)
        private void uc_ControlLoopStepServo_FC_VelocityIntegGainChanged(object sender, EventArgs e)
        {
            // CurrentSelectAxis is 1-based, so axis 1 reads AxisInfoList[0]; the null check guards
            // the .Value read passed to the helper below.
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_VELOCITY_INTEG_GAIN == null)
            { return; }
            // Hands the integral-gain field's current value and the axis's stored
            // FC_VELOCITY_INTEG_GAIN to the helper, with the three sync colors and White, to set
            // that field's background.
            DataSyncHelper.SetControlDataSyncColor
                                                        (
                                                            uc_ControlLoopStepServo.IFC_VelocityIntegGainBackColor,
                                                            uc_ControlLoopStepServo.FC_VelocityIntegGain,
                                                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_VELOCITY_INTEG_GAIN.Value,
                                                            AppSettings.DataSyn,
                                                            AppSettings.DataSynOK,
                                                            AppSettings.DataChanged,
                                                            Color.White
                                                        );
        }

        /// <summary>
        /// Same pattern as the integral-gain handler, but for the PID output filter field against
        /// the stored FC_PID_FILTER_GAIN.
        /// </summary>
        private void uc_ControlLoopStepServo_FC_PIDOutputFilterChanged(object sender, EventArgs e)
        {
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_PID_FILTER_GAIN == null)
            {
                return;
            }
            DataSyncHelper.SetControlDataSyncColor
                    (
                        uc_ControlLoopStepServo.IFC_VelocityPIDOutputFilterBackColor,
                        uc_ControlLoopStepServo.FC_VelocityPIDOutputFilter,
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData.FC_PID_FILTER_GAIN.Value,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged,
                        Color.White
                    );
        }
        /// <summary>
        /// Normalizes the acceleration/deceleration entry rather than tracking sync state.
        /// </summary>
        private void uc_ControlLoopStepServo_AccelDecelChanged(object sender, EventArgs e)
        {
            // The adjusted value is written back into the same control, so the field shows what
            // AjustValue returns rather than the raw entry.
            uc_ControlLoopStepServo.AccelDecel = AccelerationEditorHelper.AjustValue(uc_ControlLoopStepServo.AccelDecel);
        }

        // Communications/Ethercat - Servo/Step

        private void uc_ControlModeEherCAT_NodeIDTypeValueChanged(object sender, EventArgs e)
        {
            #region NodeIDType

            // While controls are filled from code, this handler neither changes the node-ID limits
            // nor writes axis data.
            if (setUIData_Off)
            { return; }

            // Assigned-by-master mode pins the node ID to 0 and disables editing. Minimum is
            // lowered to 0 before NodeID is set to 0, so the 0 does not fall below the minimum of
            // 1 that Fixed mode uses.
            if (this.uc_ControlModeEherCAT.NodeIDType == ControlModeEtherCAT.EnumNodeIDType.AssignedbyMaster)
            {
                this.uc_ControlModeEherCAT.NodeIDMinimum = 0;
                this.uc_ControlModeEherCAT.NodeID = 0;
                this.uc_ControlModeEherCAT.NodeIDEnable = false;
            }
            else
            {
                // Fixed mode requires a node ID of at least 1 and re-enables editing; the current
                // NodeID is left as it is.
                this.uc_ControlModeEherCAT.NodeIDMinimum = 1;
                this.uc_ControlModeEherCAT.NodeIDEnable = true;
            }


            // Non-step drives keep the node-ID type in ETHERCAT_NODEID_TYPE. Step drives,
            // including a null StepDrive_YN that fails the != true test the other way, take the
            // else branch, which keeps the same 0/1 type in CAN_BAUDRATE.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN != true)
            {
                // The baseline comes from AxisInfoListOriginal for the current axis, not from the
                // editable AxisInfoList, so sync colors compare against the original values.
                int oldEnterEthercattNodeIDType = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ETHERCAT_NODEID_TYPE.Value;
                int newEnterEthercattNodeIDType = 0;
                // Fixed maps to type 0 and AssignedbyMaster to type 1 in the stored data.
                if (this.uc_ControlModeEherCAT.NodeIDType == ControlModeEtherCAT.EnumNodeIDType.Fixed)
                {
                    newEnterEthercattNodeIDType = 0;
                    int oldCanID = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.CANID.Value;
                    int newCanID = this.uc_ControlModeEherCAT.NodeID;
                    // The node-ID field counts as in sync only when both the type and the ID match
                    // the original. For example, original type 0 with ID 3 and a new entry of
                    // Fixed with ID 3 passes true; ID 4 passes false.
                    DataSyncHelper.SetControlDataSyncColor(uc_ControlModeEherCAT.INodeIDBackColor, (newEnterEthercattNodeIDType == oldEnterEthercattNodeIDType) && (oldCanID == newCanID), true, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    // In Fixed mode the assigned-by-master indicator is given equal values and
                    // transparent colors.
                    DataSyncHelper.SetControlDataSyncColor(this.uc_ControlModeEherCAT.INodeIDTypeAssignedByMaster, true, true, AppSettings.DataSyn, Color.Transparent, Color.Transparent, Color.Transparent);

                    //All axes are set to the same state
                    if (e != null)
                    {
                        // Propagation runs only when e is not null, so calls made with a null
                        // EventArgs update colors without touching axis data. Every axis up to
                        // AxisNumber_NR receives the same type and node ID; on a two-axis drive
                        // with ID 5, AxisInfoList[0] and [1] both get type 0 and CANID 5.
                        for (int _axis = 0; _axis < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; _axis++)
                        {
                            AppSettings.AxisInfoList[_axis].OneAxisUIData.ETHERCAT_NODEID_TYPE.Value = 0;
                            AppSettings.AxisInfoList[_axis].OneAxisUIData.CANID.Value = newCanID;
                        }
                    }
                }
                else
                {
                    // In assigned-by-master mode the node-ID field is passed equal values with
                    // White/Transparent/White, and only the indicator is compared, using type 1
                    // against the original type.
                    newEnterEthercattNodeIDType = 1;
                    DataSyncHelper.SetControlDataSyncColor(uc_ControlModeEherCAT.INodeIDBackColor, true, true, AppSettings.DataSyn, Color.White, Color.Transparent, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.uc_ControlModeEherCAT.INodeIDTypeAssignedByMaster, newEnterEthercattNodeIDType, oldEnterEthercattNodeIDType, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);

                    //All axes are set to the same state
                    if (e != null)
                    {
                        // Only the type is copied to all axes; CANID keeps whatever each axis
                        // already holds.
                        for (int _axis = 0; _axis < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; _axis++)
                        {
                            AppSettings.AxisInfoList[_axis].OneAxisUIData.ETHERCAT_NODEID_TYPE.Value = 1;
                        }
                    }
                }
            }
            else
            {
                // Step-drive path: same logic as above, with CAN_BAUDRATE holding the 0/1 node-ID
                // type.
                int oldSpeedBaudRateType = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.CAN_BAUDRATE.Value;
                int newSpeedBaudRateType = 0;
                if (this.uc_ControlModeEherCAT.NodeIDType == ControlModeEtherCAT.EnumNodeIDType.Fixed)
                {
                    newSpeedBaudRateType = 0;
                    // Unlike the non-step path, a null original CANID is treated as 0 here instead
                    // of being dereferenced.
                    int oldCanID = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.CANID == null ? 0 : AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.CANID.Value;
                    int newCanID = this.uc_ControlModeEherCAT.NodeID;
                    DataSyncHelper.SetControlDataSyncColor(uc_ControlModeEherCAT.INodeIDBackColor, (newSpeedBaudRateType == oldSpeedBaudRateType) && (oldCanID == newCanID), true, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.uc_ControlModeEherCAT.INodeIDTypeAssignedByMaster, true, true, AppSettings.DataSyn, Color.Transparent, Color.Transparent, Color.Transparent);

                    //All axes are set to the same state
                    if (e != null)
                    {
                        for (int _axis = 0; _axis < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; _axis++)
                        {
                            // Writes type 0 and the entered node ID into every axis of the working
                            // list, as in the non-step Fixed branch.
                            AppSettings.AxisInfoList[_axis].OneAxisUIData.CAN_BAUDRATE.Value = 0;
                            AppSettings.AxisInfoList[_axis].OneAxisUIData.CANID.Value = newCanID;
                        }
                    }
                }
                else
                {
                    newSpeedBaudRateType = 1;
                    DataSyncHelper.SetControlDataSyncColor(uc_ControlModeEherCAT.INodeIDBackColor, true, true, AppSettings.DataSyn, Color.White, Color.Transparent, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.uc_ControlModeEherCAT.INodeIDTypeAssignedByMaster, newSpeedBaudRateType, oldSpeedBaudRateType, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);

                    //All axes are set to the same state
                    if (e != null)
                    {
                        for (int _axis = 0; _axis < AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR; _axis++)
                        {
                            // Only the type field is set to 1 for each axis; node IDs are left
                            // unchanged.
                            AppSettings.AxisInfoList[_axis].OneAxisUIData.CAN_BAUDRATE.Value = 1;
                        }
                    }
                }
            }
            #endregion
        }

        #region IO Setting 4X2Y - CSM Table
        // IO Settings - 4X2Y - CSM Table
        private void uc_IOSettings_4X2Y_CSM_InputOption1_ValueChanged(object sender, EventArgs e)
        {
            // Nothing happens until both paired input options have values and the 4X2Y CSM panel
            // is shown.
            if (uc_IOSettings_4X2Y_CSM.InputOption1 == null || uc_IOSettings_4X2Y_CSM.InputOption2 == null || this.inputOutput.IOSettings4X2Y_CSM_Visible == false)
            {
                return;
            }
            // Only SCL and Velocity work modes are handled; in any other mode this handler changes
            // nothing.
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // In SCL mode, inputs 0 and 1 are both labelled general purpose whatever option is
                // chosen.
                uc_InputStatus.SetItemText(0, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                uc_InputStatus.SetItemText(1, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // The raw option values are cast to the velocity-mode enums for inputs 1 and 2.
                AppEnum.InputOption4X2Y_CSM_1_ForVelocityMode inputOption1 = (AppEnum.InputOption4X2Y_CSM_1_ForVelocityMode)uc_IOSettings_4X2Y_CSM.InputOption1;
                AppEnum.InputOption4X2Y_CSM_2_ForVelocityMode inputOption2 = (AppEnum.InputOption4X2Y_CSM_2_ForVelocityMode)uc_IOSettings_4X2Y_CSM.InputOption2;
                // Turning off option 1 labels input 0 general purpose and resets option 2 to
                // NotUsed. The option-2 handler does the reverse, so a NotUsed choice on either
                // side is copied to the other.
                if (inputOption1 == AppEnum.InputOption4X2Y_CSM_1_ForVelocityMode.NotUsed)
                {
                    uc_InputStatus.SetItemText(0, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));

                    if (inputOption2 != AppEnum.InputOption4X2Y_CSM_2_ForVelocityMode.NotUsed)
                    {
                        uc_IOSettings_4X2Y_CSM.InputOption2 = AppEnum.InputOption4X2Y_CSM_2_ForVelocityMode.NotUsed;
                    }
                }
                // Both option fields are passed the constant pair 1 and 1, so the value pair
                // handed to the helper is equal whatever options are selected.
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
        }
        private void uc_IOSettings_4X2Y_CSM_InputOption2_ValueChanged(object sender, EventArgs e)
        {
            // Same guard as the option-1 handler, so the pair is only processed when both values
            // exist and the panel is visible.
            if (uc_IOSettings_4X2Y_CSM.InputOption1 == null || uc_IOSettings_4X2Y_CSM.InputOption2 == null || this.inputOutput.IOSettings4X2Y_CSM_Visible == false)
            {
                return;
            }
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                uc_InputStatus.SetItemText(0, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                uc_InputStatus.SetItemText(1, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                AppEnum.InputOption4X2Y_CSM_2_ForVelocityMode inputOption2 = (AppEnum.InputOption4X2Y_CSM_2_ForVelocityMode)uc_IOSettings_4X2Y_CSM.InputOption2;
                AppEnum.InputOption4X2Y_CSM_1_ForVelocityMode inputOption1 = (AppEnum.InputOption4X2Y_CSM_1_ForVelocityMode)uc_IOSettings_4X2Y_CSM.InputOption1;

                // When option 2 becomes NotUsed, option 1 is forced to NotUsed, and inputs 0 and 1
                // are labelled general purpose. This mirrors the option-1 handler.
                if (inputOption2 == AppEnum.InputOption4X2Y_CSM_2_ForVelocityMode.NotUsed)
                {
                    if (inputOption1 != AppEnum.InputOption4X2Y_CSM_1_ForVelocityMode.NotUsed)
                    {
                        uc_IOSettings_4X2Y_CSM.InputOption1 = AppEnum.InputOption4X2Y_CSM_1_ForVelocityMode.NotUsed;
                    }
                    uc_InputStatus.SetItemText(0, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    uc_InputStatus.SetItemText(1, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
                // As in the option-1 handler, both fields receive the fixed 1/1 pair.
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        private void uc_IOSettings_4X2Y_CSM_InputOption3_ValueChanged(object sender, EventArgs e)
        {
            // This handler has no visibility guard up front; only the status text below depends on
            // the panel being visible.
            if (uc_IOSettings_4X2Y_CSM.InputOption3 == null)
            {
                return;
            }
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            int dataSyncOldValue, dataSyncNowValue;
            if (inputOutput.IOSettings4X2Y_CSM_Visible)
            {
                // Input 2's status reads general purpose for NotUsed and servo-on for any other
                // choice.
                AppEnum.InputOption4X2Y_CSM_3 servoOnType = (AppEnum.InputOption4X2Y_CSM_3)uc_IOSettings_4X2Y_CSM.InputOption3;
                if (servoOnType == AppEnum.InputOption4X2Y_CSM_3.NotUsed)
                {
                    uc_InputStatus.SetItemText(2, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_InputStatus.SetItemText(2, String.Format("{0}", AppConst.InputOutputDescription.ServoOn));
                }
            }

            // The label is refreshed even while controls are filled from code, but the sync
            // comparison is skipped.
            if (setUIData_Off)
            {
                return;
            }

            dataSyncOldValue = 0;
            dataSyncNowValue = 0;

            // Maps the stored SERVO_ENABLE to the option numbering before comparing. 1 becomes 2;
            // any other value below 3 (for example 0) becomes 1; 3 or above becomes 3.
            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
            {
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                {
                    dataSyncOldValue = 2;
                }
                else
                {
                    dataSyncOldValue = 1;
                }

            }
            else
            {
                dataSyncOldValue = 3;
            }

            // The control value is cast through the option enum to its integer, so it can be
            // compared with the mapped SERVO_ENABLE value.
            dataSyncNowValue = (int)(AppEnum.InputOption4X2Y_CSM_3)uc_IOSettings_4X2Y_CSM.InputOption3;

            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption3BackColor, dataSyncNowValue, dataSyncOldValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void uc_IOSettings_4X2Y_CSM_InputOption4_ValueChanged(object sender, EventArgs e)
        {
            // Input 4 needs a selected option; this handler does not check panel visibility or the
            // code-fill flag.
            if (uc_IOSettings_4X2Y_CSM.InputOption4 == null)
            {
                return;
            }
            AppEnum.WorkModeForAll workMode = this.WorkMode;
            if (workMode == AppEnum.WorkModeForAll.SCL)
            {
                // In SCL mode input 3 is labelled general purpose.
                uc_InputStatus.SetItemText(3, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
            }
            else if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                // In Velocity mode the change-speed entry is shown only for the ChangeSpeedTo
                // option. Input 3 is labelled change-speed whichever option is chosen.
                uc_IOSettings_4X2Y_CSM.ChangeSpeed4Visible = (AppEnum.InputOption4X2Y_CSM_4_ForVelocityMode)uc_IOSettings_4X2Y_CSM.InputOption4 == AppEnum.InputOption4X2Y_CSM_4_ForVelocityMode.ChangeSpeedTo;
                uc_InputStatus.SetItemText(3, String.Format("{0}", AppConst.InputOutputDescription.ChangeSpeed));
            }
            // The fixed 1/1 pair is passed here in every work mode, including modes other than SCL
            // and Velocity.
            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInputOption4BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void uc_IOSettings_4X2Y_CSM_OutputOption1_ValueChanged(object sender, EventArgs e)
        {
            if (uc_IOSettings_4X2Y_CSM.OutputOption1 == null)
            {
                return;
            }
            if (inputOutput.IOSettings4X2Y_CSM_Visible)
            {
                // Output 0 reads general purpose for NotUsed and fault for any other choice.
                if ((AppEnum.OutputOption4X2Y_CSM_1)uc_IOSettings_4X2Y_CSM.OutputOption1 == AppEnum.OutputOption4X2Y_CSM_1.NotUsed)
                {
                    uc_OutputStatus.SetItemText(0, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_OutputStatus.SetItemText(0, String.Format("{0}", AppConst.InputOutputDescription.Fault));
                }
            }

            // The motion and tach entries for output 1 are hidden on every call, whatever option
            // is chosen.
            uc_IOSettings_4X2Y_CSM.MotionOut1Visible = false;
            uc_IOSettings_4X2Y_CSM.TachOut1Visible = false;

            if (setUIData_Off)
            {
                return;
            }

            // ALARM_OUTPUT is compared directly with the option's integer value, with no
            // remapping, unlike input 3 and output 2.
            int dataSyncOldValue = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
            int dataSyncNowValue = (int)(AppEnum.OutputOption4X2Y_CSM_1)uc_IOSettings_4X2Y_CSM.OutputOption1;

            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IOutputOption1BackColor, dataSyncNowValue, dataSyncOldValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void uc_IOSettings_4X2Y_CSM_OutputOption2_ValueChanged(object sender, EventArgs e)
        {
            if (uc_IOSettings_4X2Y_CSM.OutputOption2 == null)
            {
                return;
            }

            if (inputOutput.IOSettings4X2Y_CSM_Visible)
            {
                // The option control can carry a different enum type; only when it is
                // OutputOption4X2Y_CSM_2 are visibility, labels and sync color updated. Otherwise
                // the handler does nothing further.
                if (uc_IOSettings_4X2Y_CSM.EnumOutputOption2 == typeof(AppEnum.OutputOption4X2Y_CSM_2))
                {
                    AppEnum.OutputOption4X2Y_CSM_2 option = (AppEnum.OutputOption4X2Y_CSM_2)uc_IOSettings_4X2Y_CSM.OutputOption2;


                    // The tach entry and the command-source-mode panel are always hidden for this
                    // enum.
                    uc_IOSettings_4X2Y_CSM.TachOut2Visible = false;
                    pnl_IOSettings_CommandSourceModeVisible.Visible = false;


                    // groupBox19 shows only for the two static-position-error options, and the
                    // motion-count entry only for the two dynamic ones. Every other option hides
                    // both.
                    groupBox19.Visible = (option == AppEnum.OutputOption4X2Y_CSM_2.ClosedWhenInStaticPositionError) || (option == AppEnum.OutputOption4X2Y_CSM_2.OpenWhenInStaticPositionError);
                    uc_IOSettings_4X2Y_CSM.MotionOut2Visible = (option == AppEnum.OutputOption4X2Y_CSM_2.ClosedWhenInDynamicPositionError) || (option == AppEnum.OutputOption4X2Y_CSM_2.OpenWhenInDynamicPositionError);


                    // Output 1 is labelled general purpose for NotUsed, DynPE for the
                    // dynamic-error options, and InPos for any remaining option.
                    if (option == AppEnum.OutputOption4X2Y_CSM_2.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(1, String.Format("{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (option == AppEnum.OutputOption4X2Y_CSM_2.ClosedWhenInDynamicPositionError
                        || option == AppEnum.OutputOption4X2Y_CSM_2.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(1, String.Format("{0}", AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(1, String.Format("{0}", AppConst.InputOutputDescription.InPos));
                    }
                }
            }

            if (setUIData_Off)
            {
                return;
            }

            int rValue;

            if (uc_IOSettings_4X2Y_CSM.EnumOutputOption2 == typeof(AppEnum.OutputOption4X2Y_CSM_2))
            {
                AppEnum.OutputOption4X2Y_CSM_2 motionType = (AppEnum.OutputOption4X2Y_CSM_2)uc_IOSettings_4X2Y_CSM.OutputOption2;

                // Translates the stored MOTION_OUTPUT2 into the option numbering: 2→6, 1→7, 9 and
                // 10 stay the same, anything else →3. For example, a stored 1 is compared against
                // option value 7.
                rValue = 0;
                if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2)
                {
                    rValue = 6;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1)
                {
                    rValue = 7;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9)
                {
                    rValue = 9;
                }
                else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 10)
                {
                    rValue = 10;
                }
                else
                {
                    rValue = 3;
                }

                // The current option's integer is compared against the translated stored value.
                int dataSyncNowValue = (int)(AppEnum.OutputOption4X2Y_CSM_2)uc_IOSettings_4X2Y_CSM.OutputOption2;

                DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IOutputOption2BackColor, dataSyncNowValue, rValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }


        private void uc_IOSettings_4X2Y_CSM_InPositionCounts2_ValueChanged(object sender, EventArgs e)
        {
            // Colors the static in-position count against the axis's STATIC_INPOSITION_COUNT,
            // skipping when that stored value is absent.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
            {
                return;
            }

            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IInPositionCounts2BackColor, uc_IOSettings_4X2Y_CSM.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void uc_IOSettings_4X2Y_CSM_MotionCounts2_ValueChanged(object sender, EventArgs e)
        {
            // Same as the static count, but compares the motion count entry with
            // DYNAMIC_INPOSITION_COUNT.
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
            {
                return;
            }

            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IMotionCounts2BackColor, uc_IOSettings_4X2Y_CSM.MotionCounts2, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void uc_IOSettings_4X2Y_CSM_ChangeSpeed4_ValueChanged(object sender, EventArgs e)
        {
            // The guard checks the input-4 option, not CHANGE_VM_VELOCITY, before that stored
            // value is read.
            if (uc_IOSettings_4X2Y_CSM.InputOption4 == null)
            {
                return;

            }
            // Compared as doubles, so the speed entry is checked against the stored
            // CHANGE_VM_VELOCITY without integer truncation.
            double dataSyncOldValue = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
            double dataSyncNowValue = uc_IOSettings_4X2Y_CSM.ChangeSpeed4;

            DataSyncHelper.SetControlDataSyncColor(uc_IOSettings_4X2Y_CSM.IChangeSpeed4BackColor, dataSyncNowValue, dataSyncOldValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        #endregion
        #endregion


    }
}
