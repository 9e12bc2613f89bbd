/*
 * Event handlers of MainForm that react when input option 3, the static and dynamic in-position
 * count selectors or the tach output selector change. Each handler reads the new choice, copies it
 * into the related fields of PuiplWf7qj or BvlPnLMNaF, and then passes each control's value and a
 * reference value from AppSettings to DataSyncHelper, which sets that control's back color. The
 * shared fillingControlsFromCode flag marks writes made by code. Handlers save the flag, set it
 * while they push values into controls, and then restore it; two of the handlers return early
 * while it is set. Reference values come from AppSettings.CurrentAxisUIData, or from the entry of
 * AxisInfoListOriginal or AxisInfoList at index CurrentSelectAxis - 1.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ELLATRO.WinControl;
using C1.Win.C1FlexGrid;
using ELLATRO.ControlHelper;
using ELLATRO.Comm;

using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;

using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Keeps input option 4 equal to input option 3 while
        /// ioLayoutHelper.IOSettings5X2Y_SSDCJ_Visible is true, and updates the limit labels and
        /// the EtherCAT home switch choice. Unless a code fill is running, it then recolors both
        /// option controls.
        /// </summary>
        private void cmb_InputOption3_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both values are cast to enum types below, so a null in either one ends the handler
            // before any cast is tried.
            if ((PuiplWf7qj.InputOption3 == null) || (PuiplWf7qj.InputOption4 == null))
            {
                return;
            }

            if (ioLayoutHelper.IOSettings5X2Y_SSDCJ_Visible)
            {
                int visibleIndex = 0;
                // The branch is chosen by the runtime enum type behind InputOption3. The WithDL40
                // and plain types go through the same steps, but their limit lists and their color
                // references differ.
                if( PuiplWf7qj.EnumInputOption3 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
                {
                    ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40 inputOption_3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40)PuiplWf7qj.InputOption3;
                    ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40 inputOption_4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)PuiplWf7qj.InputOption4;

                    // The two enums are different types, so they are compared by underlying
                    // integer. For example, option 3 at value 2 and option 4 at value 0 differ, so
                    // option 4 is set to value 2.
                    if ((int)inputOption_3 != (int)inputOption_4)
                    {
                        // The earlier flag is saved and set to true, so any handler raised by this
                        // write sees it as a code change. Restoring the saved value instead of
                        // false keeps an outer code fill marked.
                        bool flag = fillingControlsFromCode;
                        fillingControlsFromCode = true;

                        // The cast maps by integer value, not by name: value n of option 3 becomes
                        // value n of option 4.
                        PuiplWf7qj.InputOption4 = (Enum)(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)(inputOption_3);
                        // The local is read back from PuiplWf7qj, so it holds the value as the
                        // property stores it after the assignment.
                        inputOption_4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)(PuiplWf7qj.InputOption4);

                        fillingControlsFromCode = flag;
                    }

                    // visibleIndex is the plain integer of option 3, so the label choice follows
                    // that enum's numbering.
                    visibleIndex = (int)inputOption_3;
                    //  设置弹出框上的IN3, IN4两个标签
                    LimitDescriptionHelper.SetLimitDescription(this, visibleIndex, 3, 4);

                    // This check runs only for EtherCAT drives. If the home switch selector shows
                    // the localized AbortedWarning_3 text and option 3 is one of the limit values
                    // listed below, the selector is reset to X7.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        MyComboBox cmb_HomeSwitchSensors = this.cmb_HomeSwitchSensors;
                        ComboBoxItem comboItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;

                        // SelectedItem is null when nothing is selected, and this check avoids
                        // reading Text from it.
                        if (comboItem != null)
                        {
                            if (comboItem.Text == LocalDictionary.GetLocalDescription("AbortedWarning_3"))
                            {
                                if (inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosed ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpen ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosed ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpen ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosed ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpen ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosed ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpen ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosedNoAlarm ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpenNoAlarm ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosedNoAlarm ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpenNoAlarm
                                    )
                                {
                                    // The name string of HomeSwitchForEtherCAT.X7 is passed, not
                                    // its integer value.
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                                }
                            }
                        }
                    }
                }else if (PuiplWf7qj.EnumInputOption3 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3))
                {
                    ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3 inputOption_3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3)PuiplWf7qj.InputOption3;
                    ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4 inputOption_4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4)PuiplWf7qj.InputOption4;

                    if ((int)inputOption_3 != (int)inputOption_4)
                    {
                        bool flag = fillingControlsFromCode;
                        fillingControlsFromCode = true;

                        PuiplWf7qj.InputOption4 = (Enum)(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4)(inputOption_3);
                        inputOption_4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4)(PuiplWf7qj.InputOption4);

                        fillingControlsFromCode = flag;
                    }
                    visibleIndex = (int)inputOption_3;
                    //  设置弹出框上的IN3, IN4两个标签
                    LimitDescriptionHelper.SetLimitDescription(this, visibleIndex, 3, 4);

                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        // Here inputOption_3 is read again from PuiplWf7qj, while the WithDL40
                        // branch reuses its earlier local.
                        inputOption_3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3)PuiplWf7qj.InputOption3;

                        MyComboBox cmb_HomeSwitchSensors = this.cmb_HomeSwitchSensors;
                        ComboBoxItem comboItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;

                        if (comboItem != null)
                        {
                            if (comboItem.Text == LocalDictionary.GetLocalDescription("AbortedWarning_3"))
                            {
                                // Eight limit values are tested here, against sixteen in the
                                // WithDL40 branch, which adds the NoAlarm variants.
                                if (inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3.X3CWX4CCWLimitWhenClosed ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3.X3CWX4CCWLimitWhenOpen ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3.X3CWLimitWhenClosed ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3.X3CWLimitWhenOpen ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3.X3CCWX4CWLimitWhenClosed ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3.X3CCWX4CWLimitWhenOpen ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3.X3CCWLimitWhenClosed ||
                                    inputOption_3 == ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3.X3CCWLimitWhenOpen)
                                {
                                    ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, ELLATRO.SSQuickTuner.Common.AppEnum.HomeSwitchForEtherCAT.X7.ToString());
                                }
                            }
                        }
                    }
                }
            }

            // Everything above runs even during a code fill, so the two options stay mirrored.
            // Only the coloring and the model write below are skipped while
            // fillingControlsFromCode is true.
            if (fillingControlsFromCode)
            {
                return;
            }

            // 输入输出的元素显示颜色

            if (PuiplWf7qj.EnumInputOption3 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40))
            {
                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40 inputOption_3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3_WithDL40)PuiplWf7qj.InputOption3;
                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40 inputOption_4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4_WithDL40)PuiplWf7qj.InputOption4;
                // The reference is DEFINE_LIMITS from the original axis list. CurrentSelectAxis is
                // 1-based, so axis 1 reads index 0.
                int DEFAULTS = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value;
                // Option 4 mirrors option 3, so both controls are compared with the same
                // DEFINE_LIMITS reference.
                DataSyncHelper.SetControlDataSyncColor(PuiplWf7qj.IInputOption3BackColor, (int)inputOption_3, DEFAULTS, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(PuiplWf7qj.IInputOption4BackColor, (int)inputOption_4, DEFAULTS, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                // With a null sender only the colors are refreshed. A non-null sender also stores
                // option 3 into DEFINE_LIMITS of the editable AxisInfoList entry.
                if (sender != null)
                {
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DEFINE_LIMITS.Value = (int)inputOption_3;
                }
            }else if (PuiplWf7qj.EnumInputOption3 == typeof(ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3))
            {
                // Unlike the WithDL40 branch, this branch compares with
                // AppSettings.CurrentAxisUIData.DEFINE_LIMITS and stores nothing back.
                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3 inputOption_3 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_3)PuiplWf7qj.InputOption3;
                ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4 inputOption_4 = (ELLATRO.SSQuickTuner.Common.AppEnum.InputOption8X4Y_SSDC_4)PuiplWf7qj.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(PuiplWf7qj.IInputOption3BackColor, (int)inputOption_3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(PuiplWf7qj.IInputOption4BackColor, (int)inputOption_4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            
        }

        /// <summary>
        /// Copies the chosen static in-position count into all four InPositionCounts fields and
        /// colors each one against the current axis STATIC_INPOSITION_COUNT. Nothing is written to
        /// AppSettings, and fillingControlsFromCode is not checked.
        /// </summary>
        private void cbx_InPositionCounts_SelectOption_SelectedValueChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
            {
                return;
            }

            // This direct cast throws InvalidCastException for a sender that is not OutputOptions.
            // A null sender passes the cast and is stopped by the check below.
            OutputOptions options = (OutputOptions)sender;

            // With no axes loaded, the handler stops before touching any field.
            if (AppSettings.AxisInfoList.Count == 0)
            {
                return;
            }

            if (options != null)
            {
                int defaultValue = options.InPositionCounts;

                BvlPnLMNaF.InPositionCounts1 = defaultValue;
                BvlPnLMNaF.InPositionCounts2 = defaultValue;
                BvlPnLMNaF.InPositionCounts3 = defaultValue;
                BvlPnLMNaF.InPositionCounts4 = defaultValue;

                // All four fields hold the same value, so each one is compared with this single
                // reference.
                int DEFAULTS = AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value;

                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInPositionCounts1BackColor, BvlPnLMNaF.InPositionCounts1, DEFAULTS, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInPositionCounts2BackColor, BvlPnLMNaF.InPositionCounts2, DEFAULTS, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInPositionCounts3BackColor, BvlPnLMNaF.InPositionCounts3, DEFAULTS, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IInPositionCounts4BackColor, BvlPnLMNaF.InPositionCounts4, DEFAULTS, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Stores the chosen dynamic count in the current axis entry of AppSettings.AxisInfoList
        /// and mirrors it into MotionCounts1 and MotionCounts3. It then colors those two fields
        /// against the original axis list.
        /// </summary>
        private void cbx_InPositionCounts_To_SelectedValueChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
            {
                return;
            }

            // The empty-list check comes before the reads at index CurrentSelectAxis - 1, which
            // need an entry.
            if (AppSettings.AxisInfoList.Count == 0)
            {
                return;
            }

            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
            {
                return;
            }

            OutputOptions options = (OutputOptions)sender;

            if (options != null)
            {
                // The chained assignment writes the AxisInfoList entry and the local in one step.
                // For example, a MotionCounts of 20 sets DYNAMIC_INPOSITION_COUNT to 20, and 20 is
                // then pushed into MotionCounts1 and MotionCounts3.
                int MotionCounts = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DYNAMIC_INPOSITION_COUNT.Value = options.MotionCounts;

                // 改为只显示1和3.
                bool flag = fillingControlsFromCode;
                // While the flag is raised, any handler reacting to the MotionCounts writes sees a
                // code change; this handler returns early on that flag.
                fillingControlsFromCode = true;

                BvlPnLMNaF.MotionCounts1 = (MotionCounts);
                BvlPnLMNaF.MotionCounts3 = (MotionCounts);

                fillingControlsFromCode = flag;
            }

            // This part runs even when options is null. The two fields are then colored from
            // whatever they already hold, against the AxisInfoListOriginal reference.
            int DEFAULTS = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DYNAMIC_INPOSITION_COUNT.Value;

            DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IMotionCounts1BackColor, BvlPnLMNaF.MotionCounts1, DEFAULTS, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.IMotionCounts3BackColor, BvlPnLMNaF.MotionCounts3, DEFAULTS, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

        }

        /// <summary>
        /// Applies the chosen tach output option to all four TachOutOption fields and colors each
        /// one against the current axis MOTION_OUTPUT reference of the same number. No value is
        /// stored in AppSettings, and fillingControlsFromCode is not checked.
        /// </summary>
        private void cmb_TachOut_SelectedValueChanged(object sender, EventArgs e)
        {
            OutputOptions options = (OutputOptions)sender;

            if (AppSettings.AxisInfoList.Count == 0)
                return;

            //  选择的控制逻辑
            if (options != null)
            {
                // The option value is cast to TachOutOption. Its integer form is the value
                // compared in the coloring calls.
                ELLATRO.SSQuickTuner.Common.AppEnum.TachOutOption tachOut = (ELLATRO.SSQuickTuner.Common.AppEnum.TachOutOption)options.TachOutOption;

                int defaultValue = 0;

                defaultValue = (int)tachOut;

                // The same enum value is boxed as Enum for each of the four fields.
                BvlPnLMNaF.TachOutOption1 = (Enum)((Enum)tachOut);
                BvlPnLMNaF.TachOutOption2 = (Enum)((Enum)tachOut);
                BvlPnLMNaF.TachOutOption3 = (Enum)((Enum)tachOut);
                BvlPnLMNaF.TachOutOption4 = (Enum)((Enum)tachOut);

                // All four calls pass the same value, but each passes its own MOTION_OUTPUT
                // reference, so the four references can differ.
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.ITachOut1BackColor, defaultValue, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.ITachOut2BackColor, defaultValue, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.ITachOut3BackColor, defaultValue, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(BvlPnLMNaF.ITachOut4BackColor, defaultValue, AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

    }//Class_end
}//Namespace_end
