/*
 * Loads the drive options held in AppSettings into the dialog's controls, and on OK writes the
 * edited values back before setting DialogResult. Cancel only sets DialogResult. The constructor
 * fills the protocol checklist and the disconnection list from enum tables, and ticks protocol
 * items from the bit sum in mProtocol. OptionForm_Load must run before btnClose_Click, because
 * Load fills m_AlarmArray, which both m_PopulateUI and the OK handler read. Several handlers
 * compare the edited values with the selected axis's values in AppSettings.AxisInfoList and hand
 * both to DataSyncHelper to pick each control's color.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using System.Data;
using ELLATRO.Globalization;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class OptionForm : BaseForm
    {
        /// <summary>
        /// Holds checkbox1 to checkbox16 in order, so index i is the box labelled "Alarm bit i" and
        /// stands for bit i of AlarmMask. It stays empty until OptionForm_Load fills it.
        /// </summary>
        private List<CheckBox> m_AlarmArray;
        /// <summary>
        /// Holds one flag per protocol item. When an item's flag is false and mSupportAccordChanged
        /// is false, cmbProtocol_ItemCheck undoes the user's click on that item.
        /// </summary>
        private List<bool> mNonSupportedPro;
        /// <summary>
        /// Set to true while code ticks protocol items itself. This lets cmbProtocol_ItemCheck
        /// accept changes to locked items, and it makes readProtocolInfoFromAC return early.
        /// </summary>
        private bool mSupportAccordChanged;
        /// <summary>
        /// Holds the protocol bit sum. It starts at 5, which is 1 + 4, so items whose value is 1 or
        /// 4 start ticked and an item whose value is 2 does not.
        /// </summary>
        private int mProtocol;

        #region Start_Up

        public OptionForm()
        {
            // define the alarm array
            m_AlarmArray = new List<CheckBox>();
            mNonSupportedPro = new List<bool>();
            mSupportAccordChanged = false;
            mProtocol = 5;

            InitializeComponent();
            // This English 105A table is the default. The language branch below always replaces
            // it.
            DataTable dt105A = EnumDescription.Enum2Datatable(typeof(Common.AppEnum.CommunicationProtocolEn_105A));

            var dtDisConnOption = EnumDescription.Enum2Datatable(typeof(AppEnum.DisconnectionOption));
            // The list shows the enum's "Description" column and selects by its "Value" column, as
            // set in the designer. SelectedValue is therefore compared and parsed as a string
            // throughout the file.
            DisConnSegment.DataSource = dtDisConnOption;

            DisConnSegment.DataBind();

            // Fill the communciaiton protocol combobox
            if (AppSettings.CurrentLanguage == "zh-CN")
            {
                // Older protocol tables are used only when a drive is connected and its firmware
                // is not later than 105A. Otherwise the 105A table for the current language is
                // used.
                if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                    dt105A = EnumDescription.Enum2Datatable(typeof(Common.AppEnum.CommunicationProtocolCn));
                else
                    dt105A = EnumDescription.Enum2Datatable(typeof(Common.AppEnum.CommunicationProtocolCn_105A));
            }
            else
            {
                if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                    dt105A = EnumDescription.Enum2Datatable(typeof(Common.AppEnum.CommunicationProtocolEn));
                else
                    dt105A = EnumDescription.Enum2Datatable(typeof(Common.AppEnum.CommunicationProtocolEn_105A));
            }

            try
            {
                // ItemArray[1] in the loops below reads the second column of each bound row as the
                // item's numeric protocol value.
                cmbProtocol.DataSource = dt105A;
                cmbProtocol.DisplayMember = "Description";
                cmbProtocol.ValueMember = "Value";
                // Initialize the nonsupported protocol.
                for (int i = 0; i < cmbProtocol.Items.Count; i++)
                    mNonSupportedPro.Add(true);
                // Item 1 is locked for every drive model, so user clicks on it are undone. This
                // line needs at least two items in the table.
                mNonSupportedPro[1] = false;

                if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
                {
                }
                else
                {
                    // No drive is connected, or FW is newer than 105A
                    if (mNonSupportedPro.Count >= 4)
                    {
                        // Item 3 stays unlocked on R drives. On other drives it is locked, and the
                        // Ethernet and ST checks below may lock it again.
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
                        {
                            mNonSupportedPro[3] = true;
                        }
                        else
                            mNonSupportedPro[3] = false;
                    }
                }

                // On Ethernet drives, items 0 and 3 are both locked. The tick loop also forces
                // them unticked whenever SupportEthernet_YN is set.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN
                    && (mNonSupportedPro.Count >= 4))
                {
                    mNonSupportedPro[0] = false;
                    mNonSupportedPro[3] = false;
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("ST"))
                {
                    if (mNonSupportedPro.Count >= 4)
                        mNonSupportedPro[3] = false;
                }

                // With mProtocol at 5 this block always runs. The flag set just before the loop
                // keeps ItemCheck from undoing the ticks made here.
                if (mProtocol > 0)
                {
                    mSupportAccordChanged = true;
                    for (int i = 0; i < cmbProtocol.Items.Count; i++)
                    {
                        int ProtectVal = System.Convert.ToInt32(((DataRowView)cmbProtocol.Items[i]).Row.ItemArray[1]);
                        // An item is ticked when all of its value's bits are present in mProtocol.
                        // For example, 5 & 4 = 4 ticks it, and 5 & 2 = 0 leaves it clear. An item
                        // with value 0 always passes this test.
                        bool bFlag = (mProtocol & ProtectVal) == (ProtectVal);

                        // Items 0 and 3 are also cleared on Ethernet drives and whenever they are
                        // locked, whatever mProtocol holds.
                        if (i == 0 || i == 3)
                        {
                            bFlag = bFlag && !AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN;
                            if ((i < mNonSupportedPro.Count) && !mNonSupportedPro[i])
                            {
                                bFlag = false;
                            }
                        }

                        cmbProtocol.SetItemChecked(i, bFlag);
                    }
                    mSupportAccordChanged = false;
                }
            }
            catch (NullReferenceException nullException)
            {
                // Only a NullReferenceException is caught, for example when
                // CurrentSelectedDriveModelInfo is null. Any other exception leaves the
                // constructor.
                MessageBox.Show(nullException.Message);
            }

        }

        /// <summary>
        /// The getter returns the sum last built by the constructor, this setter, or
        /// readProtocolInfoFromAC. Calling readProtocolInfoFromAC again recomputes it from the
        /// ticked items.
        /// </summary>
        public int Protocol
        {
            get { return mProtocol; }
            // Re-ticks the checklist from the new sum with the same rules as the constructor.
            // Unlike the constructor, it does not check the lock list's length before reading
            // index 3.
            set
            {
                mProtocol = value;

                mSupportAccordChanged = true;
                for (int i = 0; i < cmbProtocol.Items.Count; i++)
                {
                    int ProtectVal = System.Convert.ToInt32(((DataRowView)cmbProtocol.Items[i]).Row.ItemArray[1]);
                    bool bFlag = (mProtocol & ProtectVal) == ProtectVal;
                    if (i == 0 || i == 3)
                    {
                        bFlag = bFlag && !AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN;
                        if ((i < mNonSupportedPro.Count) && !mNonSupportedPro[i])
                        {
                            bFlag = false;
                        }
                    }

                    cmbProtocol.SetItemChecked(i, bFlag);
                }
                mSupportAccordChanged = false;
            }
        }

        /// <summary>
        /// Rebuilds mProtocol from the ticked items and colors cmbProtocol against the axis's
        /// original PROTOCOL value. It returns at once while code is ticking items.
        /// </summary>
        private void readProtocolInfoFromAC()
        {
            if (mSupportAccordChanged)
            {
                return;
            }
            // CurrentSelectAxis counts from 1, so 1 is subtracted to index AxisInfoListOriginal.
            int originProtocol = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.PROTOCOL.Value;

            int currentProtocol = AppSettings.Protocol;

            // The sum always starts at 1 before any ticked values are added.
            mProtocol = 1;
            mSupportAccordChanged = true;
            for (int i = 0; i < cmbProtocol.Items.Count; i++)
            {

                if (cmbProtocol.GetItemChecked(i))
                {
                    int victory = System.Convert.ToInt32(((DataRowView)cmbProtocol.Items[i]).Row.ItemArray[1]);
                    mProtocol += victory;
                }
            }
            // Bit 128 is copied from AppSettings.Protocol and is not taken from the checklist. For
            // example, if items with values 2 and 4 are ticked and AppSettings.Protocol is 129,
            // the sum is 1 + 2 + 4 + 128 = 135.
            if ((currentProtocol & 128) == 128)
            {
                mProtocol += 128;
            }
            mSupportAccordChanged = false;
            DataSyncHelper.SetControlDataSyncColor(
             cmbProtocol,
             mProtocol,
             originProtocol,
             AppSettings.DataSyn,
             AppSettings.DataSynOK,
             AppSettings.DataChanged,
             Color.White);
        }

        private void OptionForm_Load(object sender, EventArgs e)
        {
            // create related
            for (int i = 1; i < 17; i++)
            {
                // The search also covers child controls, which matters because the boxes sit
                // inside group boxes on a tab page. Index i gets checkbox(i+1).
                Control[] foundControl = null;
                foundControl = Controls.Find(String.Format("checkbox{0}", i), true);
                m_AlarmArray.Add((CheckBox)foundControl[0]);
            }
            // This call must come after the loop above, because m_PopulateUI indexes m_AlarmArray.
            m_PopulateUI();
            // damping 
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                // Step drive
                if (TCTL.TabPages.Contains(tpgDamping))
                {
                    // Step drives get no Damping tab. For other drives it is put back at index 1
                    // if missing.
                    TCTL.TabPages.Remove(tpgDamping);
                }
            }
            else
            {
                if (!TCTL.TabPages.Contains(tpgDamping))
                {
                    TCTL.TabPages.Insert(1, tpgDamping);
                }

                // Damping is disabled and set to 0 for integrated drives, AC drives and the XE
                // series. Only drives that are neither integrated nor AC, and not XE, load
                // AppSettings.DampingPower.
                if (!(!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN
                    && !AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                    || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("XE"))
                {
                    gboDampingOption.Enabled = false;
                    trkDampingOption.Value = 0;
                }
                else
                {
                    // Clamps the stored power to the trackbar's range, which the designer sets to
                    // 0 through 5. For example, 7 becomes 5 and -2 becomes 0.
                    if (AppSettings.DampingPower >= trkDampingOption.Minimum && AppSettings.DampingPower <= trkDampingOption.Maximum)
                    {
                        trkDampingOption.Value = AppSettings.DampingPower;
                    }
                    else if (AppSettings.DampingPower < trkDampingOption.Minimum)
                    {
                        trkDampingOption.Value = trkDampingOption.Minimum;
                    }
                    else if (AppSettings.DampingPower > trkDampingOption.Maximum)
                    {
                        trkDampingOption.Value = trkDampingOption.Maximum;
                    }

                }
            }


            #region WatchDogSection
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportCommunicationWatchDog_YN)
                {
                    grbCommWatchDog.Visible = true;

                    // For the SS and SE series, the watchdog group is shown only when a drive is
                    // connected with firmware later than 107A. Other series that support the
                    // watchdog always show it.
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SS") || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SE"))
                    {
                        if (AppState.DriveIsConnected && AppSettings.IsLaterThan107A)
                        {
                            grbCommWatchDog.Visible = true;
                        }
                        else
                        {
                            grbCommWatchDog.Visible = false;
                        }
                    }

                }
                else
                {
                    //hide
                    grbCommWatchDog.Visible = false;
                }

                if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR > 0)
                    cbEnable_Output_Enb.Visible = true;
                else
                    cbEnable_Output_Enb.Visible = false;

                nud_DisConnTime.Value = AppSettings.DriveDisconnectionTime;

                // Bit 0x100 of DriveDisconnectionOption is the output flag. The bits below it
                // select the action.
                cbEnable_Output_Enb.Checked = (AppSettings.DriveDisconnectionOption & 0x100) == 0x100;

                int option = -1;
                // Only values strictly above 0x100 have the flag removed. A value of exactly 0x100
                // stays 256 and is selected below as list value "256". A value of 0x105 (261)
                // becomes option 5.
                if (AppSettings.DriveDisconnectionOption > 0x100)
                {
                    option = AppSettings.DriveDisconnectionOption - 0x100;

                }
                else
                {
                    option = AppSettings.DriveDisconnectionOption;
                }
                // An option of 12 or less is a Q segment number. It selects list value "1" and
                // puts the number into nud_QSegment. Larger options select the list entry with
                // that value.
                if (option <= 12)
                {
                    //value of QProgram segment
                    DisConnSegment.SelectedValue = 1.ToString();


                    nud_QSegment.Value = option;
                }
                else
                {
                    DisConnSegment.SelectedValue = option.ToString();
                }
            }
            else
            {
                //hide
                grbCommWatchDog.Visible = false;
            }

            #endregion


            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("MC"))
            {
                // Only the Name properties change here. These renames happen before
                // SetLanguage(this) runs at the end of Load.
                if (lblDamping.Name != "lblDampingPower")
                {
                    lblDamping.Name = "lblDampingPower";
                }
                if (lblDampingTip.Name != "lblDampingPowerTip")
                {
                    lblDampingTip.Name = "lblDampingPowerTip";
                }
                if (lblDampingExplain.Name != "lblDampingPowerExp")
                {
                    lblDampingExplain.Name = "lblDampingPowerExp";
                }
            }



            if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
            {
                bPowerResistor.Enabled = true;
                // The regeneration fields are loaded only for AC drives. Other drives keep the
                // designer defaults of 50 W, 40 Ohm and 0.3125 s, with the group disabled.
                nup_Regen_Wattage.Value = AppSettings.Regen_Wattage;
                nup_Regen_Resistor.Value = AppSettings.Regen_Resistor;
                mnudPeak.Value = AppSettings.Regen_PeakTime;
            }
            else
            {
                bPowerResistor.Enabled = false;
            }

            // if series is XE
            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("XE"))
            {
                // This test uses StartsWith and so also catches series names that only begin with
                // "XE". Drives that are neither integrated nor AC get damping enabled again here,
                // even if the block above disabled it.
                gboDampingOption.Enabled = false;
            }
            // if it is not an integrated drive
            else if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN
                && !AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
            {
                gboDampingOption.Enabled = true;
            }


            chkShowDialogWhenReconnect.Checked = AppSettings.ShowDialogWhenReconnect;
            chkUploadQProgramWhenReconnect.Checked = AppSettings.UploadQProgramWhenReconnect;
            chkAutomaticalUploadWhenReconnect.Checked = AppSettings.AutomaticalUploadWhenReconnect;
            // The handler is called directly because assigning Checked raises CheckedChanged only
            // when the value changes. The designer already ticks this box. When it is ticked, the
            // automatic-upload box is cleared, whatever was loaded into it.
            chkShowDialogWhenReconnect_CheckedChanged(null, null);

            // These calls run the handlers once with null arguments, so the controls get their
            // colors from the loaded values before the user edits anything.
            DisConnSegment_SelectedIndexChanged(null, null);
            nud_DisConnTime_ValueChanged(null, null);
            nud_QSegment_ValueChanged(null, null);

            if (AppSettings.RPSUnitMode)
            {
                rdoRPS.Checked = true;
            }
            else
            {
                rdoRPM.Checked = true;
            }
            chkEnable_Output_Enb_CheckedChanged(null, null);
            cmbProtocol_SelectedIndexChanged(null, null);
            // Both calls run after every control is filled.
            UnitHelper.SetVelocityAccelDecelUnitMode(this, AppSettings.RPSUnitMode);
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        #endregion Start_Up

        private void btnClose_Click(object sender, EventArgs e)
        {
            int iWhereIAm;
            string strBacdcolor = string.Empty;
            // Builds a binary string from bit 15 down to bit 0. The last box is read first, so it
            // becomes the leftmost digit.
            for (int i = 0; i < m_AlarmArray.Count; i++)
            {
                strBacdcolor += System.Convert.ToInt32(m_AlarmArray[m_AlarmArray.Count - 1 - i].Checked).ToString();
            }

            // For example, if only checkbox1 and checkbox3 are ticked, the string is
            // "0000000000000101", which gives 5. With the shown code, the disabled boxes for bits
            // 0, 3, 4, 5, 7, 8 and 9 stay ticked, so those bits are always set in the result.
            iWhereIAm = System.Convert.ToInt32(strBacdcolor, 2);

            // 32767 is 0x7FFF, so bit 15 is always cleared no matter what checkbox16 shows.
            iWhereIAm = iWhereIAm & 32767;
            AppSettings.AlarmMask = iWhereIAm;

            AppSettings.DampingPower = trkDampingOption.Value;
            // Convert.ToInt32 rounds to the nearest whole number, and halves go to the even
            // number. So 40.5 becomes 40 and 41.5 becomes 42. The peak time is stored without
            // rounding.
            AppSettings.Regen_Wattage = System.Convert.ToInt32(nup_Regen_Wattage.Value);
            AppSettings.Regen_Resistor = System.Convert.ToInt32(nup_Regen_Resistor.Value);
            AppSettings.Regen_PeakTime = mnudPeak.Value;
            AppSettings.RPSUnitMode = rdoRPS.Checked;

            AppSettings.ShowDialogWhenReconnect = chkShowDialogWhenReconnect.Checked;
            AppSettings.UploadQProgramWhenReconnect = chkUploadQProgramWhenReconnect.Checked;
            AppSettings.AutomaticalUploadWhenReconnect = chkAutomaticalUploadWhenReconnect.Checked;

            AppSettings.DriveDisconnectionTime = (int)nud_DisConnTime.Value;

            // List value "1" stores the Q segment number. Any other value is parsed as an enum
            // name or number and stored as the enum's integer. The output flag is then added, so
            // segment 5 with the flag ticked gives 261.
            if (DisConnSegment.SelectedValue == 1.ToString())
                AppSettings.DriveDisconnectionOption = (int)nud_QSegment.Value;
            else
            {
                AppEnum.DisconnectionOption dpo = (AppEnum.DisconnectionOption)(Enum.Parse(typeof(AppEnum.DisconnectionOption), DisConnSegment.SelectedValue));
                AppSettings.DriveDisconnectionOption = (int)dpo;
            }
            if (cbEnable_Output_Enb.Checked)
                AppSettings.DriveDisconnectionOption = AppSettings.DriveDisconnectionOption + 0x100;

            // Runs last so that AppSettings.Protocol and the protocol colors reflect the final
            // state of the checklist.
            readProtocolInfoFromAC();

            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Ticks each editable alarm box from its bit in AlarmMask. For example, a mask of 6 ticks
        /// bits 1 and 2 and clears the other editable boxes. Any exception is swallowed, and the
        /// boxes keep their designer state.
        /// </summary>
        private void m_PopulateUI()
        {
            try
            {
                int originalAlarmMask = AppSettings.AlarmMask;

                for (int i = 0; i < m_AlarmArray.Count; i++)
                {
                    // Indices 0, 3, 4, 5, 7, 8, 9 and 15 are the disabled boxes. They keep their
                    // designer state and are never read from the mask.
                    if (i != 0 && i != 3 && i != 4 && i != 5 && i != 7 && i != 8 && i != 9 && i != 15)
                    {
                        m_AlarmArray[i].Checked = (originalAlarmMask & (int)Math.Pow(2, i)) == (int)Math.Pow(2, i);
                    }
                }
            }
            catch
            {

            }
        }

        private void OptionForm_Activated(object sender, EventArgs e)
        {

        }

        private void trkDampingOption_Scroll(object sender, EventArgs e)
        {
            // Wired to ValueChanged, so the label also updates when code sets Value, as Load does.
            lblDampingValue.Text = trkDampingOption.Value.ToString();
        }

        private void cmbProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            readProtocolInfoFromAC();
        }

        private void cmbProtocol_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Undoes a click on a locked item by keeping its current state. Changes made by code
            // while mSupportAccordChanged is true pass through.
            if (!mNonSupportedPro[e.Index] && !mSupportAccordChanged)
            {
                e.NewValue = e.CurrentValue;
            }
        }

        private void cmbProtocol_DoubleClick(object sender, EventArgs e)
        {
            cmbProtocol_SelectedIndexChanged(null, null);
        }

        private void chkShowDialogWhenReconnect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowDialogWhenReconnect.Checked)
            {
                chkAutomaticalUploadWhenReconnect.Enabled = false;
                chkAutomaticalUploadWhenReconnect.Checked = false;
            }
            else
            {
                chkAutomaticalUploadWhenReconnect.Enabled = true;
            }
        }

        /// <summary>
        /// Takes the axis's stored disconnection action without the 0x100 flag, enables the segment
        /// box only for list value "1", and colors the list.
        /// </summary>
        private void DisConnSegment_SelectedIndexChanged(object sender, EventArgs e)
        {
            int value = -1;
            if (AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DRIVE_DISCONNECTION_ACTION.Value > 0x100)
            {
                value = AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DRIVE_DISCONNECTION_ACTION.Value - 0x100;

            }
            else
            {
                value = AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DRIVE_DISCONNECTION_ACTION.Value;
            }

            nud_QSegment.Enabled = (DisConnSegment.SelectedValue == 1.ToString());

            // When "1" is chosen and the stored action is a segment number (12 or less), the list
            // is compared as 1 against 1. The segment number itself is compared in
            // nud_QSegment_ValueChanged.
            if (DisConnSegment.SelectedValue == 1.ToString() && (value <= 12))
            {
                DataSyncHelper.SetControlDataSyncColor(
                    this.DisConnSegment,
                    1,
                    1,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White);
            }
            else
            {
                int aim = value;
                // The string value is converted to a number so it can be compared with the stored
                // action. For example, "20" is compared with 20.
                int current= System.Convert.ToInt32(DisConnSegment.SelectedValue);
                DataSyncHelper.SetControlDataSyncColor(
                    this.DisConnSegment,
                    current,
                    aim,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White);
            }

        }

        private void nud_DisConnTime_ValueChanged(object sender, EventArgs e)
        {
            // Compares the edited timeout with the selected axis's DRIVE_DISCONNECTION_TIME value.
            DataSyncHelper.SetControlDataSyncColor(
                          this.nud_DisConnTime,
                        (int)this.nud_DisConnTime.Value,
                        AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DRIVE_DISCONNECTION_TIME.Value,
                        AppSettings.DataSyn,
                        AppSettings.DataSynOK,
                        AppSettings.DataChanged,
                        Color.White);
        }

        private void nud_QSegment_ValueChanged(object sender, EventArgs e)
        {
            // The segment box is colored only while list value "1" is chosen. Otherwise its color
            // is left as it was.
            if (DisConnSegment.SelectedValue == 1.ToString())
            {
                int current = -1;
                if (AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DRIVE_DISCONNECTION_ACTION.Value > 0x100)
                {
                    current = AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DRIVE_DISCONNECTION_ACTION.Value - 0x100;

                }
                else
                {
                    current = AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DRIVE_DISCONNECTION_ACTION.Value;
                }

                int aim = current;
                // Compares the box's value with the stored action after the 0x100 flag is removed.
                // For example, a stored 0x103 gives 3.
                int original = System.Convert.ToInt32(this.nud_QSegment.Value);

                DataSyncHelper.SetControlDataSyncColor(
                    this.nud_QSegment,
                    original,
                    aim,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White);
            }


        }


        private void chkEnable_Output_Enb_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is compared with the 0x100 bit of the selected axis's stored action.
            // That bit is the same flag that btnClose_Click adds.
            bool enable100 = (AppSettings.AxisInfoList[ELLATRO.SSQuickTuner.BLL.AppSettings.CurrentSelectAxis - 1].OneAxisUIData.DRIVE_DISCONNECTION_ACTION.Value & 0x100) == 0x100;
            bool iWhereIAm = cbEnable_Output_Enb.Checked;
            DataSyncHelper.SetControlDataSyncColor(
                    this.cbEnable_Output_Enb,
                     iWhereIAm,
                    enable100,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White);
        }
    }

}
