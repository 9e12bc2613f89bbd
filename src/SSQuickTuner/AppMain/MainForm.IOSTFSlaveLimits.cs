/*
 * Handles changes to the InputOption3 selector on two IO slave settings panels, OsAp5NK76l and
 * jwEpV6jmu5, and keeps that selector's integer value equal to InputOption4's while the panel's
 * layout flag is set. The right pair of enum types is picked from InputOption4's enum type. After
 * syncing, each handler refreshes the limit description through LimitDescriptionHelper. For
 * EtherCAT drives it may also call ComboBoxHelper.ShowDefaultText on the home switch combo. The
 * form-wide fillingControlsFromCode flag then decides whether both selectors are coloured against
 * the stored DEFINE_LIMITS value. The second handler also writes InputOption4's value into the
 * selected axis's data when sender is not null.
 */
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.ControlHelper;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using ZedGraph;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region   IO从站设置STF

        /// <summary>
        /// IO从站设置控件STF的子项 输入主 InputOption3 选择项改变
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void GlobalIO_3AxisBrushless_IntfSettingSTF22K8x4y_InputOption3_SelectedIndexChanged(object sender,
                                                                                                     EventArgs e)
        {
            // Both selectors must hold a value before the casts below turn them into enum values;
            // with either one null, nothing is synced, described or coloured.
            if (OsAp5NK76l.InputOption3 == null ||
              OsAp5NK76l.InputOption4 == null)
            {
                return;
            }
            

            // Syncing, the limit description and the home-switch check run only while the 5X2Y STF
            // layout flag is set; the colouring after the second guard runs either way.
            if (ioLayoutHelper.IOSettings5X2Y_STFVisible)
            {
                // INP1 receives InputOption3's integer value after syncing and is the number
                // handed to SetLimitDescription.
                int INP1 = 0;
                // InputOption4 uses either the WithDL40 enum or the plain STF_4 enum, and
                // InputOption3 is cast to the matching STF_3 type; if InputOption4 uses some other
                // type, this block does nothing.
                if (OsAp5NK76l.EnumInputOption4 == typeof(InputOption8X4Y_STF_4_WithDL40))
                {
                    InputOption8X4Y_STF_3_WithDL40 option3Val = (InputOption8X4Y_STF_3_WithDL40)OsAp5NK76l.InputOption3;
                    InputOption8X4Y_STF_4_WithDL40 option4Val = (InputOption8X4Y_STF_4_WithDL40)OsAp5NK76l.InputOption4;

                    // The two selectors use different enum types, so they are compared by integer
                    // value. Example: InputOption4 holding the member numbered 5 and InputOption3
                    // holding 2 makes InputOption3 become the STF_3 member numbered 5.
                    if ((int)option3Val != (int)option4Val)
                    {
                        // fillingControlsFromCode is the suppression flag for these change events. It is set
                        // while InputOption3 is written here, so the change event that this write
                        // raises returns at the guard near the end without recolouring. The
                        // previous value is put back rather than false, so an outer caller that
                        // was already suppressing keeps its suppression.
                        bool wasIgnoring2 = fillingControlsFromCode;
                        fillingControlsFromCode = true;

                        // A cast between enum types keeps the number, so InputOption3 is matched
                        // to InputOption4 by value, not by member name.
                        OsAp5NK76l.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)option4Val;
                        // The value is read back from the control, so option3Val and INP1 reflect
                        // what the selector holds after the write rather than the value that was
                        // cast.
                        option3Val = (InputOption8X4Y_STF_3_WithDL40)OsAp5NK76l.InputOption3;

                        fillingControlsFromCode = wasIgnoring2;
                    }

                    // In the earlier example this is 5, whether the selectors already matched or
                    // InputOption3 was just overwritten.
                    INP1 = (int)option3Val;

                    // The synced value goes with the numbers 3 and 4, the same pair passed by
                    // every SetLimitDescription call in this file.
                    LimitDescriptionHelper.SetLimitDescription(this, INP1, 3, 4);

                    // The home-switch check runs only when the selected drive model is flagged as
                    // EtherCAT.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        // When no item is selected this is null, and the check below is skipped.
                        ComboBoxItem selectItem =
                            (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;

                        if (selectItem != null)
                        {
                            // The comparison is with the localized X7 label, so it follows the
                            // current UI language. The list holds the sixteen WithDL40 members
                            // whose names put a limit on X4, plain and NoAlarm forms. Any other
                            // InputOption4 value leaves the combo as it is.
                            if (selectItem.Text == Locale.GetString("GeneralConfiguration3.HomeSwitchForEtherCAT.X7")
                                && (option4Val == InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenClosedNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenOpenNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenClosedNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenOpenNoAlarm))
                            {
                                // The X7 enum member name is passed here, not the localized label
                                // the comparison above used.
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                               HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                }

                else if (OsAp5NK76l.EnumInputOption4 == typeof(InputOption8X4Y_STF_4))
                {
                    // The plain STF enums follow the same steps as the WithDL40 branch, with a
                    // shorter home-switch list.
                    InputOption8X4Y_STF_3 option3Val = (InputOption8X4Y_STF_3)OsAp5NK76l.InputOption3;
                    InputOption8X4Y_STF_4 option4Val = (InputOption8X4Y_STF_4)OsAp5NK76l.InputOption4;

                    // The integer comparison and the save-and-restore of fillingControlsFromCode
                    // work as in the WithDL40 branch.
                    if ((int)option3Val != (int)option4Val)
                    {
                        bool wasIgnoring2 = fillingControlsFromCode;
                        fillingControlsFromCode = true;

                        OsAp5NK76l.InputOption3 = (InputOption8X4Y_STF_3)option4Val;
                        option3Val = (InputOption8X4Y_STF_3)OsAp5NK76l.InputOption3;

                        fillingControlsFromCode = wasIgnoring2;
                    }

                    // Like the WithDL40 branch, this is InputOption3's value as read back after
                    // any sync.
                    INP1 = (int)option3Val;

                    LimitDescriptionHelper.SetLimitDescription(this, INP1, 3, 4);

                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem selectItem =
                            (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;

                        if (selectItem != null)
                        {
                            // Only the eight plain members that name an X4 limit are checked here;
                            // no NoAlarm names appear in this list.
                            if (selectItem.Text == Locale.GetString("GeneralConfiguration3.HomeSwitchForEtherCAT.X7")
                                && (option4Val == InputOption8X4Y_STF_4.X3CWX4CCWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4.X3CWX4CCWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4.X4CCWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4.X4CCWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4.X3CCWX4CWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4.X3CCWX4CWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4.X4CWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4.X4CWLimitWhenOpen))
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                               HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                }
            }

            // The InputOption3 write above raises this event again with the flag set. That nested
            // call, like any fill from code, still syncs and describes, since nothing differs, but
            // returns here. Colouring happens only while the flag is clear.
            if (fillingControlsFromCode)
            {
                return;
            }

            //Track Edits
            if (OsAp5NK76l.EnumInputOption4 == typeof(InputOption8X4Y_STF_4_WithDL40))
            {

                // The values are read again because the earlier locals belong to the layout block,
                // which may not have run. Without it, the two selectors can differ here.
                InputOption8X4Y_STF_3_WithDL40 option3Val =
                         (InputOption8X4Y_STF_3_WithDL40)OsAp5NK76l.InputOption3;
                InputOption8X4Y_STF_4_WithDL40 option4Val =
                   (InputOption8X4Y_STF_4_WithDL40)OsAp5NK76l.InputOption4;

                // DataSyncHelper gets the selector's back-colour accessor, its integer value, the
                // current axis's DEFINE_LIMITS value as the reference, the three AppSettings
                // colours and white. This handler takes the reference from CurrentAxisUIData.
                DataSyncHelper.SetControlDataSyncColor(OsAp5NK76l.IInputOption3BackColor,
                                                    (int)option3Val,
                                                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                    AppSettings.DataSyn,
                                                    AppSettings.DataSynOK,
                                                    AppSettings.DataChanged,
                                                    Color.White);

                // InputOption4 is coloured against the same reference value, so when both
                // selectors hold the same number they get identical inputs.
                DataSyncHelper.SetControlDataSyncColor(OsAp5NK76l.IInputOption4BackColor,
                                                    (int)option4Val,
                                                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                    AppSettings.DataSyn,
                                                    AppSettings.DataSynOK,
                                                    AppSettings.DataChanged,
                                                    Color.White);
            }
            else if (OsAp5NK76l.EnumInputOption4 == typeof(InputOption8X4Y_STF_4))
            {
                // This branch colours the plain STF selectors in the same way. Unlike the 4A
                // handler, it writes nothing back to axis data.
                InputOption8X4Y_STF_3 option3Val =
                         (InputOption8X4Y_STF_3)OsAp5NK76l.InputOption3;
                InputOption8X4Y_STF_4 option4Val =
                   (InputOption8X4Y_STF_4)OsAp5NK76l.InputOption4;

                // Same reference and colours as the WithDL40 branch, applied to InputOption3.
                DataSyncHelper.SetControlDataSyncColor(OsAp5NK76l.IInputOption3BackColor,
                                                    (int)option3Val,
                                                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                    AppSettings.DataSyn,
                                                    AppSettings.DataSynOK,
                                                    AppSettings.DataChanged,
                                                    Color.White);

                // InputOption4 is coloured with the same inputs, so matching numbers give matching
                // colours.
                DataSyncHelper.SetControlDataSyncColor(OsAp5NK76l.IInputOption4BackColor,
                                                    (int)option4Val,
                                                    AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value,
                                                    AppSettings.DataSyn,
                                                    AppSettings.DataSynOK,
                                                    AppSettings.DataChanged,
                                                    Color.White);
            }
        }

        #endregion

        #region   IO从站设置 4A

        /// <summary>
        /// IO从站设置4A的GeneralConfiguration3.xaml子项 输入主 InputOption3 选择项改变
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void GlobalIO_IntfSetting8X4Y_InputOption3_4AG1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the same guard for the 4A panel; either selector being null skips
            // everything.
            if (jwEpV6jmu5.InputOption3 == null || jwEpV6jmu5.InputOption4 == null)
            {
                return;
            }

            // For this panel the steps are gated by the 5X3Y STF 4-axis layout flag instead of the
            // 5X2Y one.
            if (ioLayoutHelper.IOSettings5X3Y_STF4AxisVisible)
            {
                int INP1 = 0;

                // The enum types are chosen from InputOption4 as in the first handler; an unknown
                // type skips syncing here.
                if (jwEpV6jmu5.EnumInputOption4 == typeof(InputOption8X4Y_STF_4_WithDL40))
                {

                    InputOption8X4Y_STF_3_WithDL40 option3Val = (InputOption8X4Y_STF_3_WithDL40)jwEpV6jmu5.InputOption3;
                    InputOption8X4Y_STF_4_WithDL40 option4Val = (InputOption8X4Y_STF_4_WithDL40)jwEpV6jmu5.InputOption4;

                    // When the numbers differ, InputOption3 is set to InputOption4's value under
                    // the saved-and-restored suppression flag, so its own change event stops at
                    // the guard further down.
                    if ((int)option3Val != (int)option4Val)
                    {
                        bool wasIgnoring2 = fillingControlsFromCode;
                        fillingControlsFromCode = true;

                        jwEpV6jmu5.InputOption3 = (InputOption8X4Y_STF_3_WithDL40)option4Val;
                        // This is a read-back from the control, as in the first handler, so INP1
                        // matches what the selector shows.
                        option3Val = (InputOption8X4Y_STF_3_WithDL40)jwEpV6jmu5.InputOption3;

                        fillingControlsFromCode = wasIgnoring2;
                    }

                    INP1 = (int)option3Val;

                    // The fixed 3 and 4 are used here too, so both panels describe limits through
                    // the same call.
                    LimitDescriptionHelper.SetLimitDescription(this, INP1, 3, 4);

                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem selectItem =
                            (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;

                        if (selectItem != null)
                        {
                            // The home-switch check uses the same sixteen WithDL40 members and X7
                            // label as the first handler.
                            if (selectItem.Text == Locale.GetString("GeneralConfiguration3.HomeSwitchForEtherCAT.X7")
                                && (option4Val == InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenClosedNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CCWLimitWhenOpenNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenClosedNoAlarm
                                   || option4Val == InputOption8X4Y_STF_4_WithDL40.X4CWLimitWhenOpenNoAlarm))
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                               HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                }

                else if (jwEpV6jmu5.EnumInputOption4 == typeof(InputOption8X4Y_STF_4))
                {
                    // The plain STF branch for the 4A panel mirrors the first handler's plain
                    // branch.
                    InputOption8X4Y_STF_3 option3Val = (InputOption8X4Y_STF_3)jwEpV6jmu5.InputOption3;
                    InputOption8X4Y_STF_4 option4Val = (InputOption8X4Y_STF_4)jwEpV6jmu5.InputOption4;

                    // The integer comparison and the suppressed write match the WithDL40 branch
                    // above.
                    if ((int)option3Val != (int)option4Val)
                    {
                        bool wasIgnoring2 = fillingControlsFromCode;
                        fillingControlsFromCode = true;

                        jwEpV6jmu5.InputOption3 = (InputOption8X4Y_STF_3)option4Val;
                        option3Val = (InputOption8X4Y_STF_3)jwEpV6jmu5.InputOption3;

                        fillingControlsFromCode = wasIgnoring2;
                    }

                    INP1 = (int)option3Val;

                    LimitDescriptionHelper.SetLimitDescription(this, INP1, 3, 4);

                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem selectItem =
                            (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;

                        if (selectItem != null)
                        {
                            // The same eight plain members as the first handler's plain branch are
                            // checked here.
                            if (selectItem.Text == Locale.GetString("GeneralConfiguration3.HomeSwitchForEtherCAT.X7")
                                && (option4Val == InputOption8X4Y_STF_4.X3CWX4CCWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4.X3CWX4CCWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4.X4CCWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4.X4CCWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4.X3CCWX4CWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4.X3CCWX4CWLimitWhenOpen
                                   || option4Val == InputOption8X4Y_STF_4.X4CWLimitWhenClosed
                                   || option4Val == InputOption8X4Y_STF_4.X4CWLimitWhenOpen))
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                                               HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                }
            }

            // Nested calls from the write above, and fills from code, stop here, so neither
            // colouring nor the axis-data write happens for them.
            if (fillingControlsFromCode)
            {
                return;
            }

            //Track Edits
            if (jwEpV6jmu5.EnumInputOption4 == typeof(InputOption8X4Y_STF_4_WithDL40))
            {
                // The values are read again because the layout block may have been skipped, in
                // which case the selectors can still differ.
                InputOption8X4Y_STF_3_WithDL40 option3Val =
                         (InputOption8X4Y_STF_3_WithDL40)jwEpV6jmu5.InputOption3;
                InputOption8X4Y_STF_4_WithDL40 option4Val =
                   (InputOption8X4Y_STF_4_WithDL40)jwEpV6jmu5.InputOption4;

                // The reference is the AxisInfoListOriginal entry of the selected axis.
                // CurrentSelectAxis counts from 1, so axis 1 reads index 0.
                DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.IInputOption3BackColor,
                                                   (int)option3Val,
                                                   AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value,
                                                   AppSettings.DataSyn,
                                                   AppSettings.DataSynOK,
                                                   AppSettings.DataChanged,
                                                   Color.White);

                // InputOption4 is compared with the same original DEFINE_LIMITS value.
                DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.IInputOption4BackColor,
                                                    (int)option4Val,
                                                    AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value,
                                                    AppSettings.DataSyn,
                                                    AppSettings.DataSynOK,
                                                    AppSettings.DataChanged,
                                                    Color.White);

                // With a null sender, such as a direct call, the colours still update but the axis
                // data is left unchanged.
                if (sender != null) //Only action here on Undo-able value changecs
                {
                    // InputOption4's value goes into AxisInfoList at the same index, while
                    // colouring reads AxisInfoListOriginal. It is the value that InputOption3 was
                    // synced to, when the layout flag was set.
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)option4Val;
                }
            }
            else if (jwEpV6jmu5.EnumInputOption4 == typeof(InputOption8X4Y_STF_4))
            {
                // The plain STF branch repeats the colouring and write-back with the plain enum
                // casts.
                InputOption8X4Y_STF_3 option3Val =
                         (InputOption8X4Y_STF_3)jwEpV6jmu5.InputOption3;
                InputOption8X4Y_STF_4 option4Val =
                   (InputOption8X4Y_STF_4)jwEpV6jmu5.InputOption4;
                    
                // The reference is the same original DEFINE_LIMITS entry of the selected axis.
                DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.IInputOption3BackColor,
                                                    (int) option3Val,
                                                    AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value,
                                                    AppSettings.DataSyn,
                                                    AppSettings.DataSynOK,
                                                    AppSettings.DataChanged,
                                                    Color.White);

                // Both selectors share that reference, as in the WithDL40 branch.
                DataSyncHelper.SetControlDataSyncColor(jwEpV6jmu5.IInputOption4BackColor,
                                                    (int)option4Val,
                                                    AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value, 
                                                    AppSettings.DataSyn,
                                                    AppSettings.DataSynOK,
                                                    AppSettings.DataChanged,
                                                    Color.White);

                // A null sender again skips the write, so only colours change.
                if (sender != null) //Only action here on Undo-able value changecs
                {
                    // InputOption4's integer value is stored, the same number the WithDL40 branch
                    // would store for an equal selection.
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)option4Val;
                }
            }
        }

        #endregion
    }
}
