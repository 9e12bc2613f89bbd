/*
 * Event handlers on MainForm react to changes in the input-option selectors on bf1ho2bMgy and to
 * the torque/velocity limit, refreshing the input-status captions and the sync background colours.
 * Each InputOptionNChanged handler follows the same path. It returns if its option is null and
 * reads WorkMode. When ioLayoutHelper.IOSettings6X3YVisible is true it rewrites the uc_InputStatus
 * row for that input using a localized ReverseInputN format string. Unless fillingControlsFromCode
 * is set, it then passes DataSyncHelper.SetControlDataSyncColor a value taken from the selection
 * and a value taken from AppSettings.CurrentAxisUIData. Code that fills the selectors sets
 * fillingControlsFromCode to skip the colouring, and the option 7/8 handler sets it itself while
 * it copies option 7 into option 8.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using System.Drawing;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.Globalization;
using C1.Win.C1FlexGrid;
using ELLATRO.Utility;
using ELLATRO.WinControlForMServo;
using System.Data;
using System.Drawing.Imaging;
using ZedGraph;
using log4net;
using System.Xml.Serialization;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 显示寄存器说明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucText18_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on ucText18 only forwards to the program editor, which displays the
            // register usage itself.
            this.uc_QProgramEditor.ShowRegisterUsage();
        }

        void uc_ControlModeTorque_TorqueVelocityLimitChanged(object sender, EventArgs e)
        {
            // Returning here when the axis data has no STATIC_INPOSITION_COUNT keeps the .Value
            // reads below from running on a null entry.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
                return;
            // Whatever sender is, the same three in-position count controls are coloured, each
            // against the single STATIC_INPOSITION_COUNT value of the current axis.
            if (sender == null)
            {
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInPositionCounts1BackColor, this.bf1ho2bMgy.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInPositionCounts2BackColor, this.bf1ho2bMgy.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInPositionCounts3BackColor, this.bf1ho2bMgy.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInPositionCounts1BackColor, this.bf1ho2bMgy.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInPositionCounts2BackColor, this.bf1ho2bMgy.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInPositionCounts3BackColor, this.bf1ho2bMgy.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// 输入功能１切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PopvUC_IO_InputOption1Changed(object sender, EventArgs e)
        {
            // With no option 1 selected nothing is updated, so the enum casts below never receive
            // null.
            if (bf1ho2bMgy.InputOption1 == null)
            {
                return;
            }

            // WorkMode is read once and reused, so the caption and the colouring below are both
            // decided by the same mode.
            AppEnum.WorkModeForAll workmode = WorkMode;

            // Captions are rewritten only while the IOSettings6X3Y layout is visible, but the sync
            // colouring further down runs whether or not it is.
            if (this.ioLayoutHelper.IOSettings6X3YVisible)
            {
                if (workmode == AppEnum.WorkModeForAll.Velocity)
                {
                    // In velocity mode the caption for row 0 depends only on whether RunStop is
                    // selected; any other selection is shown as general purpose.
                    AppEnum.InputOption6X3Y_1ForVelocityMode item = (AppEnum.InputOption6X3Y_1ForVelocityMode)bf1ho2bMgy.InputOption1;
                    if (item == AppEnum.InputOption6X3Y_1ForVelocityMode.RunStop)
                    {
                        uc_InputStatus.SetItemText(0, string.Format(Localization.GetString("ReverseInput1", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.RunStop));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(0, string.Format(Localization.GetString("ReverseInput1", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else if (workmode == AppEnum.WorkModeForAll.Position)
                {
                    // In position mode the caption follows the DGKWE7ik8r settings instead of
                    // option 1. If the control type is neither Digital nor Analog, or the digital
                    // signal type matches none of the three branches, row 0 keeps whatever text it
                    // had.
                    if ((AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        if ((AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(Localization.GetString("ReverseInput1", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.Pulse));
                        }
                        else if ((AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(Localization.GetString("ReverseInput1", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.CWPulse));
                        }
                        else if ((AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType == AppEnum.DigitalSignalType.AorBQuadrature)
                        {
                            uc_InputStatus.SetItemText(0, string.Format(Localization.GetString("ReverseInput1", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.AQuad));
                        }
                    }
                    else if ((AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Analog)
                    {
                        uc_InputStatus.SetItemText(0, string.Format(Localization.GetString("ReverseInput1", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    uc_InputStatus.SetItemText(0, string.Format(Localization.GetString("ReverseInput1", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            // Descriptions above are refreshed even while fillingControlsFromCode is set. Only the sync
            // colouring is skipped.
            if (fillingControlsFromCode)
            {
                return;
            }

            if (workmode == AppEnum.WorkModeForAll.Velocity)
            {
                AppEnum.InputOption6X3Y_1ForVelocityMode item = (AppEnum.InputOption6X3Y_1ForVelocityMode)bf1ho2bMgy.InputOption1;
                // Here the first value is a bool telling whether RunStop is selected, and it is
                // compared against the axis flag RunStop_YN.
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInputOption1BackColor, item == AppEnum.InputOption6X3Y_1ForVelocityMode.RunStop, AppSettings.CurrentAxisUIData.RunStop_YN, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
            else
            {
                // Outside velocity mode both sides are passed as the literal 1, so the colour
                // never depends on option 1's selection.
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// 输入功能２切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PopvUC_IO_InputOption2Changed(object sender, EventArgs e)
        {
            if (bf1ho2bMgy.InputOption2 == null)
            {
                return;
            }
            AppEnum.WorkModeForAll workmode = WorkMode;
            // The torque control type is read from lrtWspfZAC up front because the caption and the
            // colouring both test it.
            AppEnum.TorqueControlType tct = (AppEnum.TorqueControlType)lrtWspfZAC.TorqueControlType;

            if (this.ioLayoutHelper.IOSettings6X3YVisible)
            {
                // This branch needs all three conditions: torque mode, a drive model reporting at
                // least one analog input, and analog torque control. Torque mode without them
                // falls through to the final general-purpose caption.
                if ((workmode == AppEnum.WorkModeForAll.Torque) && (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0) && (tct == AppEnum.TorqueControlType.Analog))
                {

                    AppEnum.InputOption6X3Y_2ForAnalogTorqueMode item = (AppEnum.InputOption6X3Y_2ForAnalogTorqueMode)bf1ho2bMgy.InputOption2;
                    // Either direction choice shows the Dir caption; any other option 2 selection
                    // in analog torque mode shows general purpose.
                    if (item == AppEnum.InputOption6X3Y_2ForAnalogTorqueMode.DirectionCWWhenClosed || item == AppEnum.InputOption6X3Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                    {
                        uc_InputStatus.SetItemText(1, string.Format(Localization.GetString("ReverseInput2", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.Dir));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(1, string.Format(Localization.GetString("ReverseInput2", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else if (workmode == AppEnum.WorkModeForAll.Velocity)
                {
                    // In velocity mode row 1 is always captioned Dir, regardless of which option 2
                    // value is selected.
                    uc_InputStatus.SetItemText(1, string.Format(Localization.GetString("ReverseInput2", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.Dir));
                }
                else if (workmode == AppEnum.WorkModeForAll.Position)
                {
                    // As with input 1, position mode takes the caption from the DGKWE7ik8r control
                    // and signal type: Dir, CCWPulse or BQuad for the three digital signal types,
                    // general purpose for analog. Any other combination leaves row 1 unchanged.
                    if ((AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Digital)
                    {
                        if ((AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                        {
                            uc_InputStatus.SetItemText(1, string.Format(Localization.GetString("ReverseInput2", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.Dir));
                        }
                        else if ((AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                        {
                            uc_InputStatus.SetItemText(1, string.Format(Localization.GetString("ReverseInput2", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.CCWPulse));
                        }
                        else if ((AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType == AppEnum.DigitalSignalType.AorBQuadrature)
                        {
                            uc_InputStatus.SetItemText(1, string.Format(Localization.GetString("ReverseInput2", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.BQuad));
                        }
                    }
                    else if ((AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Analog)
                    {
                        uc_InputStatus.SetItemText(1, string.Format(Localization.GetString("ReverseInput2", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    uc_InputStatus.SetItemText(1, string.Format(Localization.GetString("ReverseInput2", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            // Descriptions above are refreshed even while fillingControlsFromCode is set. Only the sync
            // colouring is skipped.
            if (fillingControlsFromCode)
            {
                return;
            }

            if ((workmode == AppEnum.WorkModeForAll.Torque) && (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0) && (tct == AppEnum.TorqueControlType.Analog))
            {
                // CONTROL_MODE of the current axis is the stored value the selection is compared
                // against.
                int regPolarity = AppSettings.CurrentAxisUIData.CONTROL_MODE.Value;
                AppEnum.InputOption6X3Y_2ForAnalogTorqueMode item = (AppEnum.InputOption6X3Y_2ForAnalogTorqueMode)bf1ho2bMgy.InputOption2;

                // The selection is mapped to a code before comparing. DirectionCWWhenClosed maps
                // to 0x03 and DirectionCWWhenOpen to 0x04, and anything else to 0x02. For example,
                // choosing DirectionCWWhenOpen while CONTROL_MODE holds 4 passes 4 and 4.
                int item_value = 0;
                if (item == AppEnum.InputOption6X3Y_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                {
                    item_value = 0x03;
                }
                else if (item == AppEnum.InputOption6X3Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                {
                    item_value = 0x04;
                }
                else
                {
                    item_value = 0x02;
                }
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInputOption2BackColor, item_value, regPolarity, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
            else
            {
                // Outside analog torque mode, option 2 is coloured with the literal 1 on both
                // sides.
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
        }

        /// <summary>
        /// 输入功能３切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PopvUC_IO_InputOption3Changed(object sender, EventArgs e)
        {
            if (bf1ho2bMgy.InputOption3 == null)
            {
                return;
            }
            AppEnum.WorkModeForAll workmode = WorkMode;

            if (this.ioLayoutHelper.IOSettings6X3YVisible)
            {
                // The SCL captions are used only when kyG9Ha2EnA is unchecked. When it is checked,
                // SCL mode takes the final else branch and the general InputOption6X3Y_3 enum.
                if (workmode == AppEnum.WorkModeForAll.SCL && !kyG9Ha2EnA.Checked)
                {
                    // Both NotUsed values, ServoOff and ServoOn, show the general-purpose caption;
                    // every other SCL selection shows ServoOn.
                    if ((AppEnum.InputOption6X3Y_3ForSCLMode)bf1ho2bMgy.InputOption3 == AppEnum.InputOption6X3Y_3ForSCLMode.NotUsedServoOff ||
                        (AppEnum.InputOption6X3Y_3ForSCLMode)bf1ho2bMgy.InputOption3 == AppEnum.InputOption6X3Y_3ForSCLMode.NotUsedServoOn)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Localization.GetString("ReverseInput3", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Localization.GetString("ReverseInput3", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.ServoOn));
                    }
                }
                else if (workmode == AppEnum.WorkModeForAll.Velocity)
                {
                    AppEnum.InputOption6X3Y_3ForVelocityMode item = (AppEnum.InputOption6X3Y_3ForVelocityMode)bf1ho2bMgy.InputOption3;
                    if (item == AppEnum.InputOption6X3Y_3ForVelocityMode.ChangeSpeedTo)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Localization.GetString("ReverseInput3", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.ChangeSpeed));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Localization.GetString("ReverseInput3", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {

                    // All remaining modes read option 3 through InputOption6X3Y_3: NotUsed shows
                    // general purpose, and anything else shows ServoOn.
                    if ((AppEnum.InputOption6X3Y_3)bf1ho2bMgy.InputOption3 == AppEnum.InputOption6X3Y_3.NotUsed)
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Localization.GetString("ReverseInput3", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        uc_InputStatus.SetItemText(2, string.Format(Localization.GetString("ReverseInput3", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.ServoOn));
                    }
                }
            }

            // Descriptions above are refreshed even while fillingControlsFromCode is set. Only the sync
            // colouring is skipped.
            if (fillingControlsFromCode)
            {
                return;
            }

            // Visibility is reset before the mode branches, so only the velocity branch can turn
            // it back on. When fillingControlsFromCode returns above, the visibility is left as it was.
            bf1ho2bMgy.ChangeSpeed3Visible = false;
            // item_color collects a code derived from the axis data, and item_data holds the
            // selected option as an int. These two are the pair handed to the sync colouring at
            // the end.
            int item_color = 0;
            int item_data = 0;

            if (workmode == AppEnum.WorkModeForAll.SCL && !kyG9Ha2EnA.Checked)
            {
                // In SCL mode, an OPERATION_MODE of 0x05 or 0x0A yields code 5 before SERVO_ENABLE
                // is looked at.
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 0x05 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 0x0A)
                {
                    item_color = 5;
                }
                else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 0x01)//Active Low
                    {
                        item_color = 1;
                    }
                    else
                    {
                        item_color = 2;
                    }
                }
                else
                {
                    item_color = 4;
                }
                item_data = (int)(AppEnum.InputOption6X3Y_3ForSCLMode)bf1ho2bMgy.InputOption3;
            }//end if (workmode == AppEnum.WorkModeForAll.SCL)
            else if (workmode == AppEnum.WorkModeForAll.Velocity)
            {
                AppEnum.InputOption6X3Y_3ForVelocityMode vitem = (AppEnum.InputOption6X3Y_3ForVelocityMode)bf1ho2bMgy.InputOption3;
                bf1ho2bMgy.ChangeSpeed3Visible = (vitem == AppEnum.InputOption6X3Y_3ForVelocityMode.ChangeSpeedTo);
                // When TwoSpeeds_YN is set it takes precedence and gives code 6, whatever
                // SERVO_ENABLE holds.
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                {
                    item_color = 6;
                }
                else if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    // Velocity mode uses the same test as SCL mode (1 gives 1, 0 or 2 give 2), but
                    // 3 or more gives code 3 instead of 4.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 0x01)//Active Low
                    {
                        item_color = 1;
                    }
                    else
                    {
                        item_color = 2;
                    }
                }
                else
                {
                    item_color = 3;
                }
                item_data = (int)vitem;
            }
            else
            {
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    // This branch tests for 2 rather than 1. SERVO_ENABLE 2 gives code 2, while
                    // both 0 and 1 give code 1, and 3 or more gives code 3.
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 0x02)//Active High
                    {
                        item_color = 2;
                    }
                    else
                    {
                        item_color = 1;
                    }
                }
                else
                {
                    item_color = 3;
                }
                item_data = (int)((AppEnum.InputOption6X3Y_3)bf1ho2bMgy.InputOption3);
            }
            DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInputOption3BackColor, item_data, item_color, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }

        /// <summary>
        /// 输入功能４切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PopvUC_IO_InputOption4Changed(object sender, EventArgs e)
        {
            if (bf1ho2bMgy.InputOption4 == null)
            {
                return;
            }
            AppEnum.WorkModeForAll workmode = WorkMode;
            if (this.ioLayoutHelper.IOSettings6X3YVisible)
            {
                // In every work mode, option 4's caption depends only on whether NotUsed is
                // selected; any other value shows ResetAlarm.
                AppEnum.InputOption6X3Y_4 item = (AppEnum.InputOption6X3Y_4)bf1ho2bMgy.InputOption4;
                if (item == AppEnum.InputOption6X3Y_4.NotUsed)
                {
                    uc_InputStatus.SetItemText(3, string.Format(Localization.GetString("ReverseInput4", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    uc_InputStatus.SetItemText(3, string.Format(Localization.GetString("ReverseInput4", AppSettings.CurrentLanguage), AppConst.InputOutputDescription.ResetAlarm));
                }
            }
            // Descriptions above are refreshed even while fillingControlsFromCode is set. Only the sync
            // colouring is skipped.
            if (fillingControlsFromCode)
            {
                return;
            }

            int item_color = 0;
            int item_data = 0;

            // ChangeSpeed4Visible is cleared on every colouring pass, and nothing in these
            // handlers sets it back to true.
            bf1ho2bMgy.ChangeSpeed4Visible = false;
            // The raw ALARM_RESET value is compared directly with option 4's selection as an int,
            // with no mapping step as in the other inputs.
            item_color = AppSettings.CurrentAxisUIData.ALARM_RESET.Value;
            item_data = (int)((AppEnum.InputOption6X3Y_4)bf1ho2bMgy.InputOption4);
            DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInputOption4BackColor, item_data, item_color, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }

        /// <summary>
        /// 输入功能７８切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PopvUC_IO_InputOption78Changed(object sender, EventArgs e)
        {

            // Inputs 7 and 8 are handled as a pair, so nothing happens until both options are
            // non-null.
            if (bf1ho2bMgy.InputOption7 == null || bf1ho2bMgy.InputOption8 == null)
            {
                return;
            }
            if (this.ioLayoutHelper.IOSettings6X3YVisible)
            {
                int isColor = 0;
                // The pairing logic runs only when option 7's selector is bound to the
                // InputOption6X3Y_7 enum type.
                if (bf1ho2bMgy.EnumInputOption7 == typeof(AppEnum.InputOption6X3Y_7))
                {
                    AppEnum.InputOption6X3Y_7 item7 = (AppEnum.InputOption6X3Y_7)bf1ho2bMgy.InputOption7;
                    AppEnum.InputOption6X3Y_8 item8 = (AppEnum.InputOption6X3Y_8)bf1ho2bMgy.InputOption8;
                    // Option 8 is cast to the option 7 enum so that their underlying values are
                    // compared. When they differ, option 8 is overwritten with option 7's value,
                    // keeping the pair in step.
                    if (item7 != (AppEnum.InputOption6X3Y_7)item8)
                    {
                        // The previous value is saved and restored rather than cleared, so that a
                        // suppression already in force from an outer caller stays in force after
                        // this block. If setting InputOption8 raises its change event and
                        // re-enters this handler, the fillingControlsFromCode check below returns early and
                        // skips the sync colouring for that nested call.
                        bool temp = fillingControlsFromCode;
                        fillingControlsFromCode = true;
                        bf1ho2bMgy.InputOption8 = item7;
                        item8 = (AppEnum.InputOption6X3Y_8)bf1ho2bMgy.InputOption8;
                        fillingControlsFromCode = temp;
                    }
                    // The numeric value of option 7 is passed to LimitDescriptionHelper together
                    // with the literals 7 and 8, and the description work is left to that helper.
                    isColor = (int)item7;

                    LimitDescriptionHelper.SetLimitDescription(this, isColor, 7, 8);

                }//end if (bf1ho2bMgy.EnumInputOption7 == typeof(AppEnum.InputOption6X3Y_7))

            }//end if (ioLayoutHelper.IOSettings6X3YVisible)


            // Descriptions above are refreshed even while fillingControlsFromCode is set. Only the sync
            // colouring is skipped.
            if (fillingControlsFromCode)
            {
                return;
            }
            // The enum-type check is repeated here because this part runs even when the layout
            // block above was skipped.
            if (bf1ho2bMgy.EnumInputOption7 == typeof(AppEnum.InputOption6X3Y_7))
            {
                AppEnum.InputOption6X3Y_7 item7 = (AppEnum.InputOption6X3Y_7)bf1ho2bMgy.InputOption7;
                AppEnum.InputOption6X3Y_8 item8 = (AppEnum.InputOption6X3Y_8)bf1ho2bMgy.InputOption8;

                // Both inputs are coloured against the same DEFINE_LIMITS value. After the copy
                // above, options 7 and 8 normally hold the same value, so they get matching
                // colours.
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInputOption7BackColor, (int)item7, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.bf1ho2bMgy.IInputOption8BackColor, (int)item8, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
        }
    }//end partial
}//end namespace
