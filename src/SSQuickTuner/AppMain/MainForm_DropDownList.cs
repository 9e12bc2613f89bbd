/*
 * Keeps the input 3 and input 4 drop-downs of the 8X4Y I/O settings panel in step and refreshes
 * what depends on them. When either selection changes, its handler first checks that both values
 * are set. On the SSDC panel it then copies the changed value into the other input by underlying
 * integer, refreshes the limit description and, for EtherCAT drives (and CANopen drives with the
 * enums without DL40), may reset the home-switch drop-down to a fixed entry. In this file
 * isChanging is raised only around that programmatic copy, and each handler returns before
 * colouring while it is set. As a result, the two background colours are recomputed only by a call
 * made outside such a copy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    //MainForm_DropDownList
    public partial class MainForm : BaseForm
    {
        #region IOSettings4x4y
        /// <summary>
        /// Handles a change of input 3. The runtime enum type of input 3 picks which enum pair is
        /// in use, and input 4 is forced to the same value. The input 4 handler below mirrors this
        /// one step for step, so an edit here usually needs the same edit there.
        /// </summary>
        void inputOption3_SelectedIndexChanged(object sender, EventArgs e)
        {
            //30020【STF+配置工具】 IO限位传感器控制的类型与限位位置不匹配
            if (ioSettings8X4Y.InputOption3 == null || ioSettings8X4Y.InputOption4 == null)
            {
                // Returns before any cast, because the enum casts below would throw on a null
                // value.
                return;
            }
            // Syncing, the limit description and the home-switch reset run only when the SSDC
            // variant of the panel is visible. Otherwise control goes straight to the isChanging
            // check and the colouring.
            if (inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                // axis is read only after one of the branches below sets it from input 3, so this
                // 0 is never passed on.
                int axis = 0;
                // The WithDL40 pair is tested first. If input 3 holds neither enum type, nothing
                // is synced, described or coloured.
                if (ioSettings8X4Y.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                {
                    // Input 4 is cast to the WithDL40 enum as well, so both inputs are expected to
                    // use the same enum pair as input 3.
                    InputOption8X4Y_SSDC_3_WithDL40 InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)ioSettings8X4Y.InputOption3;
                    InputOption8X4Y_SSDC_4_WithDL40 InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)ioSettings8X4Y.InputOption4;
                    // The two enums are compared by underlying integer, so equal numbers count as
                    // the same setting. For example, input 3 at 5 and input 4 at 2 makes input 4
                    // become 5.
                    if ((int)InputOption3 != (int)InputOption4)
                    {
                        // The previous flag is saved and restored rather than cleared to false, so
                        // a handler running inside another programmatic change does not end that
                        // outer change's suppression early.
                        bool oldChanging = isChanging;
                        isChanging = true;
                        // Casting input 3's enum straight to input 4's enum relies on both enums
                        // using the same numbers for matching settings. If this write raises the
                        // input 4 handler, the raised isChanging makes it return before its
                        // colouring step.
                        ioSettings8X4Y.InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)InputOption3;
                        // Re-reads input 4 from the panel after the write, so the local matches
                        // what the control now holds.
                        InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)ioSettings8X4Y.InputOption4;
                        isChanging = oldChanging;
                    }
                    // After the sync both inputs hold one value, so input 3's value serves as the
                    // axis for the limit description.
                    axis = (int)InputOption3;
                    // Runs whether or not a copy was needed, so the description follows every
                    // change of input 3 on the SSDC panel.
                    LimitDescriptionHelper.SetLimitDescription(this, axis, 3, 4);
                    //EtherCAT产品的驱动器，更新限位传感器下拉框的描述
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        // SelectedItem is cast to ComboBoxItem, and an empty selection gives null,
                        // which the next check skips.
                        ComboBoxItem selectedHomeSwitchSensorsItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (selectedHomeSwitchSensorsItem != null)
                        {
                            // The home-switch choice is replaced only while it shows the localized
                            // HomeSwitchSensor text. Any other choice is left as the user set it.
                            if (selectedHomeSwitchSensorsItem.Text == I18N.Instance.HomeSwitchSensor)
                            {
                                // The input 3 values listed below make the home-switch drop-down
                                // show the default text of the X8 entry. Any other value falls
                                // through the switch with no change.
                                switch (InputOption3)
                                {
                                    //kAssemblyX_3
                                    //当INPUT3端子为:X3CW和X4CCW限位-不通电关断或X3CW与X4CCW限位-通电关断或X3CW限位-不通电关断或X3CW限位-通电关断或X3CCW和X4CW限位-不通电关断或X3CCW和X4CW限位-不通电关断或X3CCW限位-不通电关断或X3CCW限位-通电关断或X3CW和X4CCW限位-不通电关断或X3CW和X4CCW限位-通电关断或X3CW限制-不通电关断或X3CW限位-通电关断或X3CCW和X4CW限位-不通电关断或X3CCW和X4CW限位-不通电关断或X3CCW限位-不通电关断或X3CCW限位-通电关断
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosedNoAlarm:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpenNoAlarm:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosedNoAlarm:
                                    case InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpenNoAlarm:
                                        //EtherCAT产品的驱动器： 把Home Switch Sensors的下拉框设置为 仅原点传感器；
                                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X8.ToString());
                                        break;
                                }
                            }
                        }
                    }
                }
                else if (ioSettings8X4Y.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3))
                {
                    // Same steps for the enum pair without DL40. Unlike the WithDL40 branch,
                    // CANopen drives are also handled, and the reset uses the X7 entry instead of
                    // X8.
                    InputOption8X4Y_SSDC_3 InputOption3 = (InputOption8X4Y_SSDC_3)ioSettings8X4Y.InputOption3;
                    InputOption8X4Y_SSDC_4 InputOption4 = (InputOption8X4Y_SSDC_4)ioSettings8X4Y.InputOption4;
                    if ((int)InputOption3 != (int)InputOption4)
                    {
                        bool oldChanging = isChanging;
                        isChanging = true;
                        // The same integer cast as in the WithDL40 branch, for example input 3 at
                        // 1 and input 4 at 6 makes input 4 become 1.
                        ioSettings8X4Y.InputOption4 = (InputOption8X4Y_SSDC_4)InputOption3;
                        InputOption4 = (InputOption8X4Y_SSDC_4)ioSettings8X4Y.InputOption4;
                        isChanging = oldChanging;
                    }
                    axis = (int)InputOption3;
                    LimitDescriptionHelper.SetLimitDescription(this, axis, 3, 4);
                    //EtherCAT、CANopen产品的驱动器，更新限位传感器下拉框的描述
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN || AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                    {
                        // Input 3 is re-read from the panel; after the sync it holds the same
                        // value as before.
                        InputOption3 = (InputOption8X4Y_SSDC_3)ioSettings8X4Y.InputOption3;
                        ComboBoxItem selectedHomeSwitchSensorsItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (selectedHomeSwitchSensorsItem != null)
                        {
                            if (selectedHomeSwitchSensorsItem.Text == I18N.Instance.HomeSwitchSensor)
                            {
                                // The eight listed values select the X7 entry. Other values leave
                                // the home-switch choice untouched.
                                switch (InputOption3)
                                {
                                    //kAssemblyX_3_Without40
                                    //X3CWX4CCWLimitWhenClosed、X3CWX4CCWLimitWhenOpen、X3CWLimitWhenClosed、X3CWLimitWhenOpen、X3CCWX4CWLimitWhenClosed、X3CCWX4CWLimitWhenOpen、X3CCWLimitWhenClosed、X3CCWLimitWhenOpen
                                    case InputOption8X4Y_SSDC_3.X3CWX4CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3.X3CWX4CCWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_3.X3CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3.X3CWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_3.X3CCWX4CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3.X3CCWX4CWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_3.X3CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_3.X3CCWLimitWhenOpen:
                                        //EtherCAT产品的驱动器： 把Home Switch Sensors的下拉框设置为 仅原点传感器；
                                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // A call raised during a programmatic copy stops here. The outer call colours both
            // inputs once it has restored the flag, and by then both inputs hold their final
            // values.
            if (isChanging)
            {
                return;
            }
            // Unlike the sync above, this colouring does not depend on the SSDC panel being
            // visible. It runs for whichever enum pair input 3 holds.
            if (ioSettings8X4Y.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
            {
                InputOption8X4Y_SSDC_3_WithDL40 InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)ioSettings8X4Y.InputOption3;
                InputOption8X4Y_SSDC_4_WithDL40 InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)ioSettings8X4Y.InputOption4;
                // Both inputs are coloured against the same DEFINE_LIMITS value of the current
                // axis UI data. The three AppSettings colours and Color.White are the choices
                // handed to the helper.
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption3BackColor, (int)InputOption3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption4BackColor, (int)InputOption4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (ioSettings8X4Y.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3))
            {
                InputOption8X4Y_SSDC_3 InputOption3 = (InputOption8X4Y_SSDC_3)ioSettings8X4Y.InputOption3;
                InputOption8X4Y_SSDC_4 InputOption4 = (InputOption8X4Y_SSDC_4)ioSettings8X4Y.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption3BackColor, (int)InputOption3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption4BackColor, (int)InputOption4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Handles a change of input 4 the same way the input 3 handler does. The difference is
        /// that it picks the enum pair from input 4's enum type and copies input 4 into input 3.
        /// </summary>
        void inputOption4_SelectedIndexChanged(object sender, EventArgs e)
        {
            //30020【STF+配置工具】 IO限位传感器控制的类型与限位位置不匹配
            if (ioSettings8X4Y.InputOption3 == null || ioSettings8X4Y.InputOption4 == null)
            {
                // Guards the casts below against null, as in the input 3 handler.
                return;
            }
            if (inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
            {
                // Set from input 3 after the sync, so the 0 is never passed on.
                int axis = 0;
                if (ioSettings8X4Y.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4_WithDL40))
                {
                    // Input 3 is cast to the WithDL40 enum too, so both inputs are expected to
                    // share input 4's enum pair.
                    InputOption8X4Y_SSDC_3_WithDL40 InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)ioSettings8X4Y.InputOption3;
                    InputOption8X4Y_SSDC_4_WithDL40 InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)ioSettings8X4Y.InputOption4;
                    if ((int)InputOption3 != (int)InputOption4)
                    {
                        bool oldChanging = isChanging;
                        isChanging = true;
                        // Input 4's value is written into input 3 by underlying integer, for
                        // example input 4 at 7 and input 3 at 3 makes input 3 become 7. isChanging
                        // keeps a raised input 3 handler from recolouring.
                        ioSettings8X4Y.InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)InputOption4;
                        InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)ioSettings8X4Y.InputOption3;
                        isChanging = oldChanging;
                    }
                    // After the copy input 3 equals input 4, so reading input 3 here gives the
                    // same axis the input 3 handler would use.
                    axis = (int)InputOption3;
                    LimitDescriptionHelper.SetLimitDescription(this, axis, 3, 4);
                    //EtherCAT产品的驱动器，更新限位传感器下拉框的描述
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem selectedHomeSwitchSensorsItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (selectedHomeSwitchSensorsItem != null)
                        {
                            if (selectedHomeSwitchSensorsItem.Text == I18N.Instance.HomeSwitchSensor)
                            {
                                // The switch is on input 4. The listed values set the X8 default,
                                // and any other value leaves the home-switch choice alone.
                                switch (InputOption4)
                                {
                                    //kAssemblyX_4
                                    //当INPUT4端子为:X3CW和X4CCW限位-不通电关断或X3CW与X4CCW限位-通电关断或X4CCW限位-不通电关断或X4CCW限位-通电关断或X3CCW和X4CW限位-不通电关断或X3CCW和X4CW限位-不通电关断或X4CW限位-不通电关断或X4CW限位-通电关断或X3CW和X4CCW限位-不通电关断或X3CW和X4CCW限位-通电关断或X4CCW限制-不通电关断或X4CCW限位-通电关断或X3CCW和X4CW限位-不通电关断或X3CCW和X4CW限位-不通电关断或X4CW限位-不通电关断或X4CW限位-通电关断
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosedNoAlarm:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpenNoAlarm:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosedNoAlarm:
                                    case InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpenNoAlarm:
                                        //EtherCAT产品的驱动器： 把Home Switch Sensors的下拉框设置为 仅原点传感器；
                                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X8.ToString());
                                        break;
                                }
                            }
                        }
                    }
                }
                else if (ioSettings8X4Y.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4))
                {
                    // Enum pair without DL40. As in the input 3 handler, CANopen drives are
                    // included here and the reset uses the X7 entry.
                    InputOption8X4Y_SSDC_3 InputOption3 = (InputOption8X4Y_SSDC_3)ioSettings8X4Y.InputOption3;
                    InputOption8X4Y_SSDC_4 InputOption4 = (InputOption8X4Y_SSDC_4)ioSettings8X4Y.InputOption4;
                    if ((int)InputOption3 != (int)InputOption4)
                    {
                        bool oldChanging = isChanging;
                        isChanging = true;
                        // Same integer copy, from input 4 into input 3, with the flag saved and
                        // restored around it.
                        ioSettings8X4Y.InputOption3 = (InputOption8X4Y_SSDC_3)InputOption4;
                        InputOption3 = (InputOption8X4Y_SSDC_3)ioSettings8X4Y.InputOption3;
                        isChanging = oldChanging;
                    }
                    axis = (int)InputOption3;
                    LimitDescriptionHelper.SetLimitDescription(this, axis, 3, 4);
                    // EtherCAT or CANopen, matching the condition in the input 3 handler's branch
                    // without DL40.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN || AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN)
                    {
                        InputOption4 = (InputOption8X4Y_SSDC_4)ioSettings8X4Y.InputOption4;
                        ComboBoxItem selectedHomeSwitchSensorsItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (selectedHomeSwitchSensorsItem != null)
                        {
                            if (selectedHomeSwitchSensorsItem.Text == I18N.Instance.HomeSwitchSensor)
                            {
                                // The eight listed input 4 values select the X7 entry. Other
                                // values leave the choice as it is.
                                switch (InputOption4)
                                {
                                    //kAssemblyX_4_Without40
                                    //X3CWX4CCWLimitWhenClosed、X3CWX4CCWLimitWhenOpen、X4CCWLimitWhenClosed、X4CCWLimitWhenOpen、X3CCWX4CWLimitWhenClosed、X3CCWX4CWLimitWhenOpen、X4CWLimitWhenClosed、X4CWLimitWhenOpen
                                    case InputOption8X4Y_SSDC_4.X3CWX4CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4.X3CWX4CCWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_4.X4CCWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4.X4CCWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_4.X3CCWX4CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4.X3CCWX4CWLimitWhenOpen:
                                    case InputOption8X4Y_SSDC_4.X4CWLimitWhenClosed:
                                    case InputOption8X4Y_SSDC_4.X4CWLimitWhenOpen:
                                        //EtherCAT产品的驱动器： 把Home Switch Sensors的下拉框设置为 仅原点传感器；
                                        ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // Same rule as in the input 3 handler: a call raised during the copy stops here and
            // leaves colouring to the outer call.
            if (isChanging)
            {
                return;
            }
            // Colouring here is done for both the WithDL40 and the plain SSDC_4 enum types. Each input is compared
            // with the one stored DEFINE_LIMITS value.
            if (ioSettings8X4Y.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4_WithDL40))
            {
                InputOption8X4Y_SSDC_3_WithDL40 InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)ioSettings8X4Y.InputOption3;
                InputOption8X4Y_SSDC_4_WithDL40 InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)ioSettings8X4Y.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption3BackColor, (int)InputOption3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption4BackColor, (int)InputOption4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else if (ioSettings8X4Y.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4))
            {
                // Input 3 is cast to the enum without DL40 to match input 4's type before both are
                // coloured.
                InputOption8X4Y_SSDC_3 InputOption3 = (InputOption8X4Y_SSDC_3)ioSettings8X4Y.InputOption3;
                InputOption8X4Y_SSDC_4 InputOption4 = (InputOption8X4Y_SSDC_4)ioSettings8X4Y.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption3BackColor, (int)InputOption3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(ioSettings8X4Y.IInputOption4BackColor, (int)InputOption4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        #endregion

        /// <summary>
        /// Set while one input is set to follow another, so the raised handler leaves the colours
        /// alone.
        /// </summary>
        private bool isChanging;
    }
}
