/*
 * Reacts to selection changes in the input option combos for X3 to X8 and to edits of the fifth
 * change-speed box on the I/O settings panel. While the 8X4Y SS panel is visible, the X5 to X8
 * handlers relabel the matching row of uc_InputStatus. On EtherCAT drives the X3, X5 and X6
 * handlers call ShowDefaultText on the home-switch combo, depending on which home input is
 * selected there and which option is chosen. The X3 handler copies X4's code into X3 when the two
 * differ, holding isLinkWork true during that assignment. Every combo handler then returns while
 * isLinkWork is true. Otherwise it passes the selected code and a code derived from
 * AppSettings.CurrentAxisUIData to DataSyncHelper, which sets the control's background colour.
 */
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.WinControl;
using System;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class MainForm
    {
        /// <summary>
        /// Keeps X3 and X4 on the same code and refreshes the limit description. Three enum
        /// families are handled, picked by the runtime type of InputOption4. Each pair is compared
        /// and converted through its integer value, so a code in X4 maps to the X3 member with the
        /// same number. If EnumInputOption4 matches none of the three, nothing is linked and
        /// nothing is recoloured. Example: X4 holds code 2 and X3 code 0, so X3 is set to its
        /// member 2 and SetLimitDescription receives 2 with the input numbers 3 and 4.
        /// </summary>
        private void cmb_InputOption3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos must be filled, because every branch below casts both values.
            if (this.ioSettingsControl.InputOption3 == null || this.ioSettingsControl.InputOption4 == null)
                return;
            ///传入控件进行联动赋值。
            //做了个智能判断,根据2个 InputOption4的差异。进行X3与X4的联动赋值。

            if (inputOutputControlHelper.IOSettings8X4Y_SSVisible)
            {
                int inputOptionValue = 0;

                // EnumInputOption4 tells which enum family the X4 combo currently uses. Each
                // branch casts InputOption3 to the X3 enum of that same family.
                if (ioSettingsControl.EnumInputOption4 == typeof(InputOption8X4Y_SS_4))
                {
                    InputOption8X4Y_SS_3 option3co = (InputOption8X4Y_SS_3)ioSettingsControl.InputOption3;
                    InputOption8X4Y_SS_4 option4co = (InputOption8X4Y_SS_4)ioSettingsControl.InputOption4;
                    //如果X3当前选项和X4当前选项不一致，则需要进行联动，联动就设置X3，并获取X3设置值供后续使用。
                    if ((int)option3co != (int)option4co)
                    {
                        // The previous flag is saved and restored rather than reset to false, so a
                        // link already in progress further up the call stack stays marked after
                        // this one finishes. If assigning InputOption3 raises this handler again,
                        // that nested call sees the flag set and returns before recolouring.
                        bool oldWorkStatus = isLinkWork;
                        isLinkWork = true;
                        //进行联动
                        ioSettingsControl.InputOption3 = (Enum)(InputOption8X4Y_SS_3)option4co;
                        option3co = (InputOption8X4Y_SS_3)ioSettingsControl.InputOption3;/*联动后进行赋新值，防第二性的冲突值.准备相互对比*/
                        isLinkWork = oldWorkStatus;
                    }
                    inputOptionValue = (int)option3co;
                    // The value passed is X3's code as reread after any linking. The numbers 3 and
                    // 4 name the two inputs whose limit description is set.
                    LimitDescriptionHelper.SetLimitDescription(this, inputOptionValue, 3, 4);
                }
                else if (ioSettingsControl.EnumInputOption4 == typeof(InputOption8X4Y_SS_4_103AForSSMOr102XForSS))
                {
                    //合并的
                    InputOption8X4Y_SS_3_103AForSSMOr102XForSS option3co = (InputOption8X4Y_SS_3_103AForSSMOr102XForSS)ioSettingsControl.InputOption3;
                    InputOption8X4Y_SS_4_103AForSSMOr102XForSS option4co = (InputOption8X4Y_SS_4_103AForSSMOr102XForSS)ioSettingsControl.InputOption4;
                    //如果X3当前选项和X4当前选项不一致，则需要进行联动，联动就设置X3，并获取X3设置值供后续使用。
                    if ((int)option3co != (int)option4co)
                    {
                        bool oldWorkStatus = isLinkWork;
                        isLinkWork = true;
                        //进行联动
                        ioSettingsControl.InputOption3 = (Enum)(InputOption8X4Y_SS_3_103AForSSMOr102XForSS)option4co;
                        option3co = (InputOption8X4Y_SS_3_103AForSSMOr102XForSS)ioSettingsControl.InputOption3;/*联动后进行赋新值，防第二性的冲突值.准备相互对比*/
                        isLinkWork = oldWorkStatus;
                    }
                    inputOptionValue = (int)option3co;
                    LimitDescriptionHelper.SetLimitDescription(this, inputOptionValue, 3, 4);
                }
                else if (ioSettingsControl.EnumInputOption4 == typeof(InputOption8X4Y_SS_4_105A))
                {
                    InputOption8X4Y_SS_3_105A option3co = (InputOption8X4Y_SS_3_105A)ioSettingsControl.InputOption3;
                    InputOption8X4Y_SS_4_105A option4co = (InputOption8X4Y_SS_4_105A)ioSettingsControl.InputOption4;
                    //如果X3当前选项和X4当前选项不一致，则需要进行联动，联动就设置X3，并获取X3设置值供后续使用。
                    if ((int)option3co != (int)option4co)
                    {
                        bool oldWorkStatus = isLinkWork;
                        isLinkWork = true;
                        //进行联动
                        ioSettingsControl.InputOption3 = (Enum)(InputOption8X4Y_SS_3_105A)option4co;
                        option3co = (InputOption8X4Y_SS_3_105A)ioSettingsControl.InputOption3;/*联动后进行赋新值，防第二性的冲突值.准备相互对比*/
                        isLinkWork = oldWorkStatus;
                    }
                    inputOptionValue = (int)option3co;
                    LimitDescriptionHelper.SetLimitDescription(this, inputOptionValue, 3, 4);
                }
                // Only on EtherCAT drives. InputOption4 is read here as the 105A enum, whichever
                // family was matched above.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    InputOption8X4Y_SS_4_105A option4co = (InputOption8X4Y_SS_4_105A)ioSettingsControl.InputOption4;
                    ComboBoxItem comboBoxItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (comboBoxItem != null)
                    {
                        if (comboBoxItem.Text == LangResource.Instance.TXT_EtherCAT_HomeSwitch_X7)
                        {
                            // Each of the eight listed members names an X4 limit, covering CW and
                            // CCW and both closed and open. When one of them is chosen while the
                            // home-switch combo shows the X7 entry, ShowDefaultText is called with
                            // the X7 name.
                            if (option4co == InputOption8X4Y_SS_4_105A.X3CWX4CCWLimitWhenClosed ||
                                option4co == InputOption8X4Y_SS_4_105A.X3CWX4CCWLimitWhenOpen ||
                                option4co == InputOption8X4Y_SS_4_105A.X4CCWLimitWhenClosed ||
                                option4co == InputOption8X4Y_SS_4_105A.X4CCWLimitWhenOpen ||
                                option4co == InputOption8X4Y_SS_4_105A.X3CCWX4CWLimitWhenClosed ||
                                option4co == InputOption8X4Y_SS_4_105A.X3CCWX4CWLimitWhenOpen ||
                                option4co == InputOption8X4Y_SS_4_105A.X4CWLimitWhenClosed ||
                                option4co == InputOption8X4Y_SS_4_105A.X4CWLimitWhenOpen)
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors,
                                    HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                }
            }

            //---当前工作模式不一致联动
            if (isLinkWork == true)
                return;///不等于true,则继续向下执行UI更新
            // Colouring runs whether or not the 8X4Y SS panel is visible. It uses the same three
            // enum families as the linking section above.
            if (ioSettingsControl.EnumInputOption4 == typeof(InputOption8X4Y_SS_4))
            {
                InputOption8X4Y_SS_3 option3co = (InputOption8X4Y_SS_3)ioSettingsControl.InputOption3;
                InputOption8X4Y_SS_4 option4co = (InputOption8X4Y_SS_4)ioSettingsControl.InputOption4;
                // The X3 and X4 codes are both compared against the single stored DEFINE_LIMITS
                // value, since the linking above keeps them on one code.
                DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption3BackColor, (int)option3co, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption4BackColor, (int)option4co, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
            //合并的
            else if (ioSettingsControl.EnumInputOption4 == typeof(InputOption8X4Y_SS_4_103AForSSMOr102XForSS))
            {
                InputOption8X4Y_SS_3_103AForSSMOr102XForSS option3co = (InputOption8X4Y_SS_3_103AForSSMOr102XForSS)ioSettingsControl.InputOption3;
                InputOption8X4Y_SS_4_103AForSSMOr102XForSS option4co = (InputOption8X4Y_SS_4_103AForSSMOr102XForSS)ioSettingsControl.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption3BackColor, (int)option3co, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption4BackColor, (int)option4co, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
            else if (ioSettingsControl.EnumInputOption4 == typeof(InputOption8X4Y_SS_4_105A))
            {
                InputOption8X4Y_SS_3_105A option3co = (InputOption8X4Y_SS_3_105A)ioSettingsControl.InputOption3;
                InputOption8X4Y_SS_4_105A option4co = (InputOption8X4Y_SS_4_105A)ioSettingsControl.InputOption4;
                DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption3BackColor, (int)option3co, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption4BackColor, (int)option4co, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }

        }

        /// <summary>
        /// Relabels status row 4 and colours X5. The enum used to read InputOption5 depends on the
        /// current work mode rather than on any selected option, so the same integer means
        /// different things in different modes.
        /// </summary>
        private void cmb_InputOption5_SelectedIndexChanged(object sender, EventArgs e)
        {
            //---判断当前工作模式
            //这里采用当前工作模式进行渲染，而非工作模式选项进行渲染

            if (ioSettingsControl.InputOption5 == null)
                return;
            // Read once, so the label and colour sections below see the same mode.
            WorkModeForAll workMode = this.WorkMode;
            if (inputOutputControlHelper.IOSettings8X4Y_SSVisible)
            {
                // In Velocity mode, ChangeSpeedTo labels the row as change speed. Either ServoOn
                // member labels it as servo on, and any other member as general purpose.
                if (workMode == WorkModeForAll.Velocity)//速度模式
                {
                    InputOption8X4Y_SS_5ForVelocityMode option5co = (InputOption8X4Y_SS_5ForVelocityMode)ioSettingsControl.InputOption5;
                    if (option5co == InputOption8X4Y_SS_5ForVelocityMode.ChangeSpeedTo)
                    {
                        this.uc_InputStatus.SetItemText(4, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.ChangeSpeed));
                    }
                    //ServoOn
                    else if (option5co == InputOption8X4Y_SS_5ForVelocityMode.ServoOnWhenClosed || option5co == InputOption8X4Y_SS_5ForVelocityMode.ServoOnWhenOpen)
                    {
                        this.uc_InputStatus.SetItemText(4, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.ServoOn));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(4, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else if (workMode == WorkModeForAll.SCL && kbtn_WorkModeSSQ.Checked == false)//SCL
                {
                    // Only reached in SCL mode with kbtn_WorkModeSSQ unchecked. SCL with it
                    // checked falls through to the final branch and is read with the
                    // InputOption8X4Y_SS_5 enum.
                    InputOption8X4Y_SS_5ForSCLMode option5co = (InputOption8X4Y_SS_5ForSCLMode)ioSettingsControl.InputOption5;
                    if (option5co == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff
                        || option5co == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                    {
                        //我们隐藏了相关功能。为了界面上美观，我们就GP
                        this.uc_InputStatus.SetItemText(4, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(4, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.ServoOn));
                    }
                }
                ///要么是EtherCAT
                else if (workMode == WorkModeForAll.EtherCat)
                {
                    this.uc_InputStatus.SetItemText(4, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.GeneralPurpose));
                }
                ///要么是位置PVT模式
                else
                {
                    // Covers position and PVT modes, SCL with kbtn_WorkModeSSQ checked, and any
                    // mode not matched above. NotUsed shows general purpose and every other code
                    // shows servo on.
                    InputOption8X4Y_SS_5 option5co = (InputOption8X4Y_SS_5)ioSettingsControl.InputOption5;
                    if (option5co == InputOption8X4Y_SS_5.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(4, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(4, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.ServoOn));
                    }
                }
                // On EtherCAT drives, X5 is read as the EtherCAT enum regardless of work mode. Any
                // used X5 code combined with the X7 home-switch entry triggers ShowDefaultText
                // with the X7 name.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    InputOption8X4Y_SS_5_ForEtherCAT option = (InputOption8X4Y_SS_5_ForEtherCAT)ioSettingsControl.InputOption5;
                    ComboBoxItem comboBoxItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (comboBoxItem != null)
                    {
                        if (comboBoxItem.Text == LangResource.Instance.TXT_EtherCAT_HomeSwitch_X7)
                        {
                            if (option != InputOption8X4Y_SS_5_ForEtherCAT.NotUsed)
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X7.ToString());
                            }
                        }
                    }
                }

            }


            //---当前工作模式不一致联动
            if (isLinkWork == true)
                return;///不等于true,则继续向下执行UI更新

            //---
            int leftValue = 0; int option5value = 0;
            // leftValue below is the code expected for X5, derived from the stored axis data, and
            // option5value is the selected code. Both go to DataSyncHelper at the end of the
            // method.
            if (workMode == WorkModeForAll.Velocity)
            {
                InputOption8X4Y_SS_5ForVelocityMode option5co = (InputOption8X4Y_SS_5ForVelocityMode)ioSettingsControl.InputOption5;
                if (option5co == InputOption8X4Y_SS_5ForVelocityMode.ChangeSpeedTo)
                {
                    // The change-speed box is shown only for ChangeSpeedTo. Its colour is set
                    // separately by txt_ChangeSpeed5_TextChanged.
                    this.ioSettingsControl.ChangeSpeed5Visible = true;
                }
                else
                {
                    this.ioSettingsControl.ChangeSpeed5Visible = false;
                }
                // A set TwoSpeeds flag wins over SERVO_ENABLE and maps to code 6. Otherwise
                // SERVO_ENABLE 1 gives 1, any other value below 3 (0, 2 or negative) gives 2, and
                // 3 or more gives 3. Example: TwoSpeeds off and SERVO_ENABLE 4 give leftValue 3.
                if (AppSettings.CurrentAxisUIData.TwoSpeeds_YN)
                {
                    leftValue = 6;///TWO_SPEED Checked 
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)///Many way Servo On Checked
                        {
                            leftValue = 1; ////這個值爲了與 3個並行比較範圍,才設置此值。
                        }
                        else///SERVO_ENABLE Checked Value ==2; SERVO_ENABLE Unchecked 
                        {
                            leftValue = 2;
                        }
                    }
                    else///也許沒有直接選項，所以设置為最大客，讓程序自動截取。
                    {
                        leftValue = 3;
                    }
                }
                option5value = (int)option5co;
            }
            else if (workMode == WorkModeForAll.SCL && kbtn_WorkModeSSQ.Checked == false) // SCL Mode  
            {
                ///当前只可能是这一种
                InputOption8X4Y_SS_5ForSCLMode option5co = (InputOption8X4Y_SS_5ForSCLMode)ioSettingsControl.InputOption5;
                this.ioSettingsControl.ChangeSpeed5Visible = false;
                // OPERATION_MODE 5 or 10 maps to code 5, checked ahead of SERVO_ENABLE. Otherwise
                // the same SERVO_ENABLE mapping as in Velocity mode applies.
                if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)///PST & PVT
                {
                    leftValue = 5;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)///Many way Servo On Checked
                        {
                            leftValue = 1; ////這個值爲了與 3個並行比較範圍,才設置此值。
                        }
                        else///SERVO_ENABLE Checked Value ==2; SERVO_ENABLE Unchecked 
                        {
                            leftValue = 2;
                        }
                    }
                    else///也許沒有直接選項，所以设置為最大，讓程序自動截取。
                    {
                        leftValue = 3;
                    }
                }
                option5value = (int)(InputOption8X4Y_SS_5ForSCLMode)ioSettingsControl.InputOption5;
            }
            else if (workMode == WorkModeForAll.EtherCat)
            {
                // In EtherCAT mode the expected code is always 3, and ChangeSpeed5Visible is left
                // as it was.
                InputOption8X4Y_SS_5_ForEtherCAT option = (InputOption8X4Y_SS_5_ForEtherCAT)ioSettingsControl.InputOption5;
                leftValue = 3;
                option5value = (int)(InputOption8X4Y_SS_5_ForEtherCAT)ioSettingsControl.InputOption5;
            }
            else////简约伺服位置，PVT模式。
            {
                InputOption8X4Y_SS_5 option5co = (InputOption8X4Y_SS_5)ioSettingsControl.InputOption5;
                this.ioSettingsControl.ChangeSpeed5Visible = false;
                // This mapping differs from the Velocity and SCL one for values below 3. Here only
                // 2 gives 2, while 1, 0 or a negative value give 1. Example: SERVO_ENABLE 0 yields
                // 1 here but 2 in Velocity mode.
                if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)///THREE_WAY ServoOn Unchecked ，SERVO_ENABLE Unchecked 
                    {
                        leftValue = 2;
                    }
                    else
                    {
                        leftValue = 1;
                    }
                }
                else///也許沒有直接選項，所以设置為最大客，讓程序自動截取。
                {
                    leftValue = 3;
                }
                option5value = (int)(InputOption8X4Y_SS_5)ioSettingsControl.InputOption5;
            }

            // Example: Velocity mode, TwoSpeeds off, SERVO_ENABLE 1 and X5 on the member with
            // value 1 give the pair 1 and 1.
            DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption5BackColor, option5value, leftValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }

        /// <summary>
        /// Relabels status row 5 and colours X6 against ALARM_RESET. X6 is read with one enum in
        /// every work mode.
        /// </summary>
        private void cmb_InputOption6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ioSettingsControl.InputOption6 == null)
                return;
            // Cast before the visibility check, because both the label section and the colour
            // section use it.
            InputOption8X4Y_SS_6 option6co = (InputOption8X4Y_SS_6)ioSettingsControl.InputOption6;
            if (inputOutputControlHelper.IOSettings8X4Y_SSVisible)
            {
                // NotUsed shows general purpose, and any other code shows reset alarm.
                if (option6co == InputOption8X4Y_SS_6.NotUsed)
                {
                    this.uc_InputStatus.SetItemText(5, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    this.uc_InputStatus.SetItemText(5, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.ResetAlarm));
                }
                // On an EtherCAT drive with the X8 home-switch entry selected, any used X6 code
                // triggers ShowDefaultText with the X8 name.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    ComboBoxItem comboBoxItem = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (comboBoxItem != null)
                    {
                        if (comboBoxItem.Text == LangResource.Instance.TXT_EtherCAT_HomeSwitch_X8)
                        {
                            if (option6co != InputOption8X4Y_SS_6.NotUsed)
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForEtherCAT.X8.ToString());
                            }
                        }
                    }
                }
            }

            //---当前工作模式不一致联动
            if (isLinkWork == true)
                return;///不等于true,则继续向下执行UI更新
            ///左右两模值控件设置为数据同步色


            int leftValue = 0; int option6value = 0;

            // ALARM_RESET 1 gives 1, any other value below 3 gives 2, and 3 or more gives 3.
            // Example: ALARM_RESET 0 gives 2, so X6 is compared as code 2.
            if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value < 3)
            {
                if (AppSettings.CurrentAxisUIData.ALARM_RESET.Value == 1)///ALARM_RESET Checked
                {
                    leftValue = 1;
                }
                else///ALARM_RESET Unchecked
                {
                    leftValue = 2;
                }
            }
            else///也許沒有直接選項，所以设置為最大客，讓程序自動截取。
            {
                leftValue = 3;
            }
            // The integer code of the X6 selection, compared with the leftValue derived above.
            option6value = (int)(InputOption8X4Y_SS_6)ioSettingsControl.InputOption6;


            DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption6BackColor, option6value, leftValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }

        /// <summary>
        /// Relabels status row 6: touch probe on EtherCAT drives, general purpose otherwise. The
        /// colour call passes the constant 1 on both sides, so the selected X7 code never enters
        /// the comparison.
        /// </summary>
        private void cmb_InputOption7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ioSettingsControl.InputOption7 == null)
                return;
            if (inputOutputControlHelper.IOSettings8X4Y_SSVisible)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    this.uc_InputStatus.SetItemText(6, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.TouchProb));
                }
                else
                {
                    this.uc_InputStatus.SetItemText(6, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            //---当前工作模式不一致联动
            if (isLinkWork == true)
                return;///不等于true,则继续向下执行UI更新
            ///左右两模值控件设置为数据同步色

            DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption7BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }

        /// <summary>
        /// Works like the X7 handler, but for status row 7 and X8. The label depends on drive type,
        /// and the colour uses the constant pair 1 and 1.
        /// </summary>
        private void cmb_InputOption8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ioSettingsControl.InputOption8 == null)
                return;
            if (inputOutputControlHelper.IOSettings8X4Y_SSVisible)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    this.uc_InputStatus.SetItemText(7, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.TouchProb));
                }
                else
                {
                    this.uc_InputStatus.SetItemText(7, string.Format(LangResource.Instance.TXT_ResetAlarmANDChnageSpeedsANDB, AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            //---当前工作模式不一致联动
            if (isLinkWork == true)
                return;///不等于true,则继续向下执行UI更新
            ///左右两模值控件设置为数据同步色
            DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IInputOption8BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }

        /// <summary>
        /// 第五个速度值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_ChangeSpeed5_TextChanged(object sender, EventArgs e)
        {
            if (ioSettingsControl.InputOption3 == null)
                return;
            // Both values are doubles: the stored CHANGE_VM_VELOCITY on the left and the box's
            // current ChangeSpeed5 on the right. Unlike the combo handlers, this one does not
            // check isLinkWork.
            double leftValue = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
            double rightValue = ioSettingsControl.ChangeSpeed5;
            //左右两模值控件设置为数据同步色
            DataSyncHelper.SetControlDataSyncColor(this.ioSettingsControl.IChangeSpeed5BackColor, rightValue, leftValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }


        /// <summary>
        /// Set while one input is set to follow another, so the raised handler leaves the colours
        /// alone.
        /// </summary>
        private bool isLinkWork;
    }
}
