/*
 * Handlers that react when the 8X4Y SSDC I/O settings control changes input options 5 to 8, the
 * change-speed value or output option 1. Most handlers first relabel the matching row of
 * uc_InputStatus or uc_OutputStatus while that settings panel is visible. Inputs 5 and 6 may also
 * move cmb_HomeSwitchSensors to X7 on EtherCAT or CANopen models. The handlers then stop if the
 * form is being filled from code, so a code fill still updates labels but leaves sync colours
 * alone. Otherwise each handler turns current axis UI data into a value in the option's number
 * space and passes it with the selected value to DataSyncHelper.SetControlDataSyncColor, which
 * sets the control's background.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ZedGraph;
using MathNet.Numerics;
using ELLATRO.WinControl;
using C1.Win.C1FlexGrid;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using System.Drawing;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Globalization;
using log4net;
using ELLATRO.QProgramPlatform;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using System.Net.Sockets;
using ELLATRO.ControlHelper;
using System.Drawing.Drawing2D;
using System.Security;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// True while the form is filled by code (the fillingControlsFromCode flag).
        /// </summary>
        private bool isChangingIODisplay => fillingControlsFromCode;

        /// <summary>
        /// Runs when input option 5 changes and relabels status row 4, the fifth input. The raw
        /// option value is cast to a different enum for Velocity, SCL, EtherCat and all other
        /// modes, so the same integer can mean a different choice in each mode.
        /// </summary>
        private void InputOption5ValueChanged(object sender, EventArgs e)
        {
            // A null option means nothing is selected yet, so there is nothing to label or compare
            // and the handler exits before any cast.
            if (uc_IOSettings8X4Y_SSDC.InputOption5 == null)
            {
                return;
            }

            #region 23-04-23
            // The mode is read once and used by both the labeling block and the sync block below,
            // so the two blocks agree even if WorkMode changes during the handler.
            AppEnum.WorkModeForAll curWorkMode = this.WorkMode;
            if (inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                // In Velocity mode, ChangeSpeedTo labels the input as change speed, either ServoOn
                // option labels it as servo on, and anything else labels it as general purpose.
                if (curWorkMode == AppEnum.WorkModeForAll.Velocity)
                {
                    AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode curInputOption8X4Y_SSDC_5 = (AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode)uc_IOSettings8X4Y_SSDC.InputOption5;
                    if (curInputOption8X4Y_SSDC_5 == AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode.ChangeSpeedTo)
                    {
                        uc_InputStatus.SetItemText(4, string.Format("In {0}:", AppConst.InputOutputDescription.ChangeSpeed));
                    }
                    else if (curInputOption8X4Y_SSDC_5 == AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenClosed
                        || curInputOption8X4Y_SSDC_5 == AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode.ServoOnWhenOpen)
                    {
                        uc_InputStatus.SetItemText(4, string.Format("In {0}:", AppConst.InputOutputDescription.ServoOn));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4, string.Format("In {0}:", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else if (curWorkMode == AppEnum.WorkModeForAll.SCL && !chk_GeneratInterrupt.Checked)
                {
                    AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode curInputOption8X4Y_SSDC_5 = (AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode)uc_IOSettings8X4Y_SSDC.InputOption5;
                    // Both NotUsed variants leave the input general purpose; any other SCL option
                    // means the input enables the servo.
                    if (curInputOption8X4Y_SSDC_5 == AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOff || curInputOption8X4Y_SSDC_5 == AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode.NotUsedServoOn)
                    {
                        uc_InputStatus.SetItemText(4, string.Format("In {0}:", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4, string.Format("In {0}:", AppConst.InputOutputDescription.ServoOn));
                    }
                }
                else if (curWorkMode == AppEnum.WorkModeForAll.EtherCat)
                {
                    // The EtherCAT-typed value is read but not tested here, so in EtherCat mode
                    // row 4 is labelled general purpose whatever option is chosen.
                    AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT curInputOption8X4Y_SSDC_5_ForEtherCAT = (AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT)uc_IOSettings8X4Y_SSDC.InputOption5;
                    uc_InputStatus.SetItemText(4, string.Format("In {0}:", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    AppEnum.InputOption8X4Y_SSDC_5 curInputOption8X4Y_SSDC_5 = (AppEnum.InputOption8X4Y_SSDC_5)uc_IOSettings8X4Y_SSDC.InputOption5;
                    // For the remaining modes, NotUsed gives a general-purpose label and any other
                    // value gives a servo-on label.
                    if (curInputOption8X4Y_SSDC_5 == AppEnum.InputOption8X4Y_SSDC_5.NotUsed)
                    {
                        uc_InputStatus.SetItemText(4, string.Format("In {0}:", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(4, string.Format("In {0}:", AppConst.InputOutputDescription.ServoOn));
                    }
                }

                // This branch depends on the drive model flags, not on the work mode. If the home
                // switch combo shows "Not Used" while input 5 is in use, the combo is set to show
                // X7. EtherCAT models test the EtherCAT enum; CANopen models test the plain enum.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT curInputOption8X4Y_SSDC_5 = (AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT)uc_IOSettings8X4Y_SSDC.InputOption5;
                    var curSelectedHomeSwitchForEtherCAT = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    // A missing combo selection skips the home switch adjustment without error.
                    if (curSelectedHomeSwitchForEtherCAT != null)
                    {
                        if (curSelectedHomeSwitchForEtherCAT.Text == "Not Used" && curInputOption8X4Y_SSDC_5 != AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                        }
                    }
                }
                else if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                {
                    AppEnum.InputOption8X4Y_SSDC_5 curInputOption8X4Y_SSDC_5 = (AppEnum.InputOption8X4Y_SSDC_5)uc_IOSettings8X4Y_SSDC.InputOption5;
                    var curSelectedHomeSwitchForEtherCAT = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (curSelectedHomeSwitchForEtherCAT != null)
                    {
                        if (curSelectedHomeSwitchForEtherCAT.Text == "Not Used" && curInputOption8X4Y_SSDC_5 != AppEnum.InputOption8X4Y_SSDC_5.NotUsed)
                        {
                            ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                        }
                    }
                }
            }
            #endregion

            // Everything above runs even during code fills. Everything below only computes the
            // sync colour, which is skipped while fillingControlsFromCode is set.
            if (this.isChangingIODisplay)
            {
                return;
            }

            // Both values start at 0, and every branch below overwrites both before the colour
            // call.
            int curAxisUIDataValue = 0;
            int curIOSettings8X4Y_SSDC_inputOption5 = 0;


            if (curWorkMode == AppEnum.WorkModeForAll.Velocity)
            {
                AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode curInputOption8X4Y_SSDC_5 = (AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode)uc_IOSettings8X4Y_SSDC.InputOption5;
                // The change-speed box is shown only for ChangeSpeedTo in Velocity mode; the other
                // branches hide it, except EtherCat, which leaves it unchanged.
                this.uc_IOSettings8X4Y_SSDC.ChangeSpeed5Visible = (curInputOption8X4Y_SSDC_5 == AppEnum.InputOption8X4Y_SSDC_5_ForVelocityMode.ChangeSpeedTo);
                #region 23-04-21
                // Velocity mapping: TwoSpeeds_YN wins and gives 6. Otherwise SERVO_ENABLE 1 gives
                // 1, any other value below 3 (such as 0 or 2) gives 2, and 3 or more gives 3. For
                // example, SERVO_ENABLE 4 with TwoSpeeds_YN false gives 3.
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                {
                    curAxisUIDataValue = 6;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            curAxisUIDataValue = 1;
                        }
                        else
                        {
                            curAxisUIDataValue = 2;
                        }
                    }
                    else
                    {
                        curAxisUIDataValue = 3;
                    }
                }
                #endregion
                // The selected option is compared as its integer value, so the mapping above must
                // produce numbers in the same space as InputOption8X4Y_SSDC_5_ForVelocityMode.
                curIOSettings8X4Y_SSDC_inputOption5 = (int)curInputOption8X4Y_SSDC_5;
            }
            else if (curWorkMode == AppEnum.WorkModeForAll.SCL && !chk_GeneratInterrupt.Checked)
            {
                AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode curInputOption8X4Y_SSDC_5 = (AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode)uc_IOSettings8X4Y_SSDC.InputOption5;
                this.uc_IOSettings8X4Y_SSDC.ChangeSpeed5Visible = false;
                #region 23-04-21
                // SCL mapping: OPERATION_MODE 5 or 10 gives 5 before SERVO_ENABLE is looked at.
                // Otherwise it uses the same SERVO_ENABLE rule as Velocity: 1 gives 1, other
                // values below 3 give 2, and 3 or more gives 3.
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
                {
                    curAxisUIDataValue = 5;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
                        {
                            curAxisUIDataValue = 1;
                        }
                        else
                        {
                            curAxisUIDataValue = 2;
                        }
                    }
                    else
                    {
                        curAxisUIDataValue = 3;
                    }
                }
                #endregion
                curIOSettings8X4Y_SSDC_inputOption5 = (int)(AppEnum.InputOption8X4Y_SSDC_5_ForSCLMode)this.uc_IOSettings8X4Y_SSDC.InputOption5;
            }
            else if (curWorkMode == AppEnum.WorkModeForAll.EtherCat)
            {
                AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT curInputOption8X4Y_SSDC_5 = (AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT)uc_IOSettings8X4Y_SSDC.InputOption5;
                #region 23-04-21
                // In EtherCat mode the expected value is always 3, regardless of axis data.
                curAxisUIDataValue = 3;
                #endregion
                curIOSettings8X4Y_SSDC_inputOption5 = (int)(AppEnum.InputOption8X4Y_SSDC_5_ForEtherCAT)this.uc_IOSettings8X4Y_SSDC.InputOption5;
            }
            else
            {
                AppEnum.InputOption8X4Y_SSDC_5 curInputOption8X4Y_SSDC_5 = (AppEnum.InputOption8X4Y_SSDC_5)uc_IOSettings8X4Y_SSDC.InputOption5;
                this.uc_IOSettings8X4Y_SSDC.ChangeSpeed5Visible = false;
                #region 23-04-21
                // The rule is reversed from Velocity and SCL here: 2 gives 2, and any other value
                // below 3 gives 1. For example, SERVO_ENABLE 0 maps to 1 in this branch but to 2
                // in Velocity mode.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
                    {
                        curAxisUIDataValue = 2;
                    }
                    else
                    {
                        curAxisUIDataValue = 1;
                    }
                }
                else
                {
                    curAxisUIDataValue = 3;
                }
                #endregion
                curIOSettings8X4Y_SSDC_inputOption5 = (int)(AppEnum.InputOption8X4Y_SSDC_5)this.uc_IOSettings8X4Y_SSDC.InputOption5;
            }

            // The selected integer and the value derived from axis data are handed to the helper
            // together with the DataSyn, DataSynOK and DataChanged colours and white, and the
            // helper sets input 5's background.
            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings8X4Y_SSDC.IInputOption5BackColor, curIOSettings8X4Y_SSDC_inputOption5, curAxisUIDataValue
                 , AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Runs when input option 6 changes. Row 5 of the input status list shows reset alarm
        /// unless the option is NotUsed. Only one enum is used here, whatever the work mode.
        /// </summary>
        private void InputOption6ValueChanged(object sender, EventArgs e)
        {
            if (uc_IOSettings8X4Y_SSDC.InputOption6 == null)
            {
                return;
            }

            // The cast happens before the visibility check because the home switch block below
            // also needs the value.
            AppEnum.InputOption8X4Y_SSDC_6 curInputOption8X4Y_SSDC_6 = (AppEnum.InputOption8X4Y_SSDC_6)uc_IOSettings8X4Y_SSDC.InputOption6;

            #region 23-04-23
            if (inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                if (curInputOption8X4Y_SSDC_6 == AppEnum.InputOption8X4Y_SSDC_6.NotUsed)
                {
                    uc_InputStatus.SetItemText(5, string.Format("In {0}:", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_InputStatus.SetItemText(5, string.Format("In {0}:", AppConst.InputOutputDescription.ResetAlarm));
                }
            }

            // Unlike input 5, this check is not nested inside the panel-visibility test, and
            // EtherCAT and CANopen models share one test. A combo showing "Backup Not Used" while
            // input 6 is in use is switched to X7.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN 
                || AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
            {
                var curSelectedHomeSwitchForEtherCAT = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                if (curSelectedHomeSwitchForEtherCAT != null)
                {
                    if (curSelectedHomeSwitchForEtherCAT.Text == "Backup Not Used" && curInputOption8X4Y_SSDC_6 != AppEnum.InputOption8X4Y_SSDC_6.NotUsed)
                    {
                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                    }
                }
            }
            #endregion

            // Code fills stop here, after labels and the home switch combo are updated but before
            // any colouring.
            if (this.isChangingIODisplay)
            {
                return;
            }

            int curAxisUIDataValue = 0;

            #region 23-04-21
            // ALARM_RESET mapping: 1 gives 1, other values below 3 give 2, and 3 or more gives 3.
            // For example, ALARM_RESET 0 maps to 2.
            if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
            {
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)
                {
                    curAxisUIDataValue = 1;
                }
                else
                {
                    curAxisUIDataValue = 2;
                }
            }
            else
            {
                curAxisUIDataValue = 3;
            }
            #endregion

            // The selected option is compared by integer value with the mapped ALARM_RESET value.
            int curIOSettings8X4Y_SSDC_inputOption6 = (int)(AppEnum.InputOption8X4Y_SSDC_6)this.uc_IOSettings8X4Y_SSDC.InputOption6;
            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings8X4Y_SSDC.IInputOption6BackColor, curIOSettings8X4Y_SSDC_inputOption6, curAxisUIDataValue
                 , AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Runs when input option 7 changes. Row 6 is labelled as touch probe on EtherCAT drive
        /// models and as general purpose on all others; the selected option itself is not read.
        /// </summary>
        private void InputOption7ValueChanged(object sender, EventArgs e)
        {
            if (uc_IOSettings8X4Y_SSDC.InputOption7 == null)
            {
                return;
            }

            #region 23-04-23
            if (inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    uc_InputStatus.SetItemText(6, string.Format("In {0}:", AppConst.InputOutputDescription.TouchProb));
                }
                else
                {
                    uc_InputStatus.SetItemText(6, string.Format("In {0}:", AppConst.InputOutputDescription.GeneralPurpose));
                }
            }
            #endregion

            if (this.isChangingIODisplay)
            {
                return;
            }
            // The same constant is passed on both sides, so the colour set here does not depend on
            // which option is selected.
            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings8X4Y_SSDC.IInputOption7BackColor, 1, 1
                 , AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Works like input 7 but for row 7, the eighth input: touch probe on EtherCAT models,
        /// general purpose otherwise.
        /// </summary>
        private void InputOption8ValueChanged(object sender, EventArgs e)
        {
            if (uc_IOSettings8X4Y_SSDC.InputOption8 == null)
            {
                return;
            }

            #region 23-04-23
            if (inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    uc_InputStatus.SetItemText(7, string.Format("In {0}:", AppConst.InputOutputDescription.TouchProb));
                }
                else
                {
                    uc_InputStatus.SetItemText(7, string.Format("In {0}:", AppConst.InputOutputDescription.GeneralPurpose));
                }
            }
            #endregion

            if (this.isChangingIODisplay)
            {
                return;
            }

            // Again both sides are the constant 1, so the selection does not affect the colour.
            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings8X4Y_SSDC.IInputOption8BackColor, 1, 1
                 , AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Runs when the change-speed value for input 5 changes. The guard checks InputOption5, not
        /// the speed value itself. There is no code-fill check, so colouring happens even while the
        /// form is filled from code.
        /// </summary>
        private void ChangeSpeed5ValueChanged(object sender, EventArgs e)
        {
            if (uc_IOSettings8X4Y_SSDC.InputOption5 == null)
            {
                return;
            }

            // CHANGE_VM_VELOCITY from axis data and the value typed into the control are compared
            // as doubles, so the helper receives floating-point values here, not enum integers.
            double curAxisUIDataValue = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
            double curIOSettings8X4Y_SSDC_ChangeSpeed5 = this.uc_IOSettings8X4Y_SSDC.ChangeSpeed5;

            DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings8X4Y_SSDC.IChangeSpeed5BackColor, curIOSettings8X4Y_SSDC_ChangeSpeed5, curAxisUIDataValue
                 , AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }


        /// <summary>
        /// Runs when output option 1 changes. All four output options must be non-null because the
        /// grp_SSDC visibility below looks at outputs 1 through 4 together.
        /// </summary>
        private void OutputOption1ValueChanged(object sender, EventArgs e)
        {
            if (uc_IOSettings8X4Y_SSDC.OutputOption1 == null
                || uc_IOSettings8X4Y_SSDC.OutputOption2 == null
                 || uc_IOSettings8X4Y_SSDC.OutputOption3 == null
                  || uc_IOSettings8X4Y_SSDC.OutputOption4 == null)
            {
                return;
            }

            #region 23-04-23
            if (inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                // Labeling and colouring are done only when output 1 uses the
                // OutputOption8X4Y_SSDC_1 enum; other enum types on the control skip both blocks.
                if (uc_IOSettings8X4Y_SSDC.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_SSDC_1))
                {
                    AppEnum.OutputOption8X4Y_SSDC_1 curOutputOption8X4Y_SSDC_1 = (AppEnum.OutputOption8X4Y_SSDC_1)uc_IOSettings8X4Y_SSDC.OutputOption1;
                    AppEnum.OutputOption8X4Y_SSDC_2 curOutputOption8X4Y_SSDC_2 = (AppEnum.OutputOption8X4Y_SSDC_2)uc_IOSettings8X4Y_SSDC.OutputOption2;
                    AppEnum.OutputOption8X4Y_SSDC_3 curOutputOption8X4Y_SSDC_3 = (AppEnum.OutputOption8X4Y_SSDC_3)uc_IOSettings8X4Y_SSDC.OutputOption3;
                    AppEnum.OutputOption8X4Y_SSDC_4 curOutputOption8X4Y_SSDC_4 = (AppEnum.OutputOption8X4Y_SSDC_4)uc_IOSettings8X4Y_SSDC.OutputOption4;
                    // The tach output field for output 1 is always hidden in this branch.
                    this.uc_IOSettings8X4Y_SSDC.TachOut1Visible = false;
                    #region 23-04-23
                    if (inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
                    {
                        // The grp_SSDC group is shown if any of the four outputs is set to open or
                        // close on static position error, so changing output 1 can hide it only
                        // when none of the other three uses that option.
                        this.grp_SSDC.Visible = (curOutputOption8X4Y_SSDC_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError
                        || curOutputOption8X4Y_SSDC_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError
                        || curOutputOption8X4Y_SSDC_2 == AppEnum.OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError
                        || curOutputOption8X4Y_SSDC_2 == AppEnum.OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError
                        || curOutputOption8X4Y_SSDC_3 == AppEnum.OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError
                        || curOutputOption8X4Y_SSDC_3 == AppEnum.OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError
                        || curOutputOption8X4Y_SSDC_4 == AppEnum.OutputOption8X4Y_SSDC_4.ClosedWhenInStaticPositionError
                        || curOutputOption8X4Y_SSDC_4 == AppEnum.OutputOption8X4Y_SSDC_4.OpenWhenInStaticPositionError);
                    }
                    #endregion
                    // The motion field for output 1 appears only for the two dynamic position
                    // error options.
                    this.uc_IOSettings8X4Y_SSDC.MotionOut1Visible = (curOutputOption8X4Y_SSDC_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError
                        || curOutputOption8X4Y_SSDC_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError);
                    // Label mapping for row 0: NotUsed gives general purpose, the fault options
                    // give fault, the dynamic position error options give DynPE, and every other
                    // option, including the static position error ones, is labelled in position.
                    if (curOutputOption8X4Y_SSDC_1 == AppEnum.OutputOption8X4Y_SSDC_1.NotUsed)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format("Out {0}:", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (curOutputOption8X4Y_SSDC_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedOnFault || curOutputOption8X4Y_SSDC_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenOnFault)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format("Out {0}:", AppConst.InputOutputDescription.Fault));
                    }
                    else if (curOutputOption8X4Y_SSDC_1 == AppEnum.OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError || curOutputOption8X4Y_SSDC_1 == AppEnum.OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format("Out {0}:", AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(0, string.Format("Out {0}:", AppConst.InputOutputDescription.InPos));
                    }
                }
            }
            #endregion


            // Code fills stop before the colouring, after the labels and panel visibility are
            // already updated.
            if (isChangingIODisplay)
            {
                return;
            }


            #region 23-04-19
            if (uc_IOSettings8X4Y_SSDC.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_SSDC_1))
            {
                AppEnum.OutputOption8X4Y_SSDC_1 curOutputOption8X4Y_SSDC_1 = (AppEnum.OutputOption8X4Y_SSDC_1)uc_IOSettings8X4Y_SSDC.OutputOption1;
                int curAxisUIDataValue = 0;
                // ALARM_OUTPUT of 2 or less is used directly as the expected option. Above 2,
                // MOTION_OUTPUT1 decides: 2 gives 4, 1 gives 5, 9 and 10 stay as they are, and
                // anything else gives 3. For example, ALARM_OUTPUT 3 with MOTION_OUTPUT1 1 expects
                // option value 5.
                if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value <= 2)
                {
                    curAxisUIDataValue = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                    {
                        curAxisUIDataValue = 4;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1)
                    {
                        curAxisUIDataValue = 5;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                    {
                        curAxisUIDataValue = 9;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                    {
                        curAxisUIDataValue = 10;
                    }
                    else
                    {
                        curAxisUIDataValue = 3;
                    }
                }

                // The selected output option is compared as an integer with the value derived from
                // ALARM_OUTPUT and MOTION_OUTPUT1, and output 1's background is set from the
                // result.
                int curIOSettings8X4Y_SSDC_outputOption1 = (int)(AppEnum.OutputOption8X4Y_SSDC_1)uc_IOSettings8X4Y_SSDC.OutputOption1;
                DataSyncHelper.SetControlDataSyncColor(this.uc_IOSettings8X4Y_SSDC.IOutputOption1BackColor, curIOSettings8X4Y_SSDC_outputOption1, curAxisUIDataValue
                     , AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            #endregion



        }
    }
}
