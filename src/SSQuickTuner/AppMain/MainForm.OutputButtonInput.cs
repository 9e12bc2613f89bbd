/*
 * Handles several MainForm events: opening a help topic, recoloring three CANopen fields, and
 * editing output values through a number dialog. The CANopen handlers read the selected drive
 * model and the current axis UI data from AppSettings. They decode the stored counterpart of each
 * control value according to the drive series and pass both numbers to
 * DataSyncHelper.SetControlDataSyncColor along with the DataSyn, DataSynOK and DataChanged
 * settings. The output handler keeps its values in ioSettingsValueSTO. For button N it reads and
 * writes slot N-1, but only when the visible I/O layout reported by IoHelper covers that button,
 * so its read and write dispatch must stay identical.
 */
using System;
using System.Xml.XPath;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;

using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using ELLATRO.ControlHelper;

using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.BLL;

using ELLATRO.SSQuickTuner.AppMain.CommonUI;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Classic;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Diagnostics.Eventing.Reader;

namespace ELLATRO.SSQuickTuner.AppMain
{
    //主窗体
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Opens the compiled help file at a fixed topic, choosing the file and topic by company
        /// first and by UI language second.
        /// </summary>
        private void menuCommonHelp_Transaction_Click(object sender, EventArgs e)
        {
            // The path and topic stay empty only until one of the branches below assigns both of
            // them, and every branch does.
            string llpChmPath = string.Empty;
            string retValue = string.Empty;

            // The company check comes before the language switch, so for the AMP flag the English
            // AMP file is used whatever the current language is.
            if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
            {
                llpChmPath = Application.StartupPath + @"\CHM\AMP\AMP_ELLATRO_Servo_Tuner_EN.chm";
                retValue = "AMP_Thread-Setup-Software";
            }
            else
            {
                // The switch matches the exact string "en-US". Any other culture name, including
                // another English variant, falls to the default branch and gets the Chinese file
                // and topic.
                switch (AppSettings.CurrentLanguage)
                {
                    case ("en-US"):
                        {
                            llpChmPath = Application.StartupPath + @"\CHM\ELLATRO_Servo_Tuner_EN.chm";
                            retValue = "Threads_and_Setup_Software";
                            break;
                        }
                    default:
                        {
                            llpChmPath = Application.StartupPath + @"\CHM\ELLATRO_Servo_Tuner_CN.chm";
                            retValue = "机械安装";
                            break;
                        }
                }
            }

            // When the file is missing, the user gets an informational message in the current
            // language and no help window opens.
            if (!File.Exists(llpChmPath))
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.HelpFileNotExists.ToString()),
                    AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // HelpNavigator.Topic makes the help viewer open the file at the page named by
            // retValue instead of at its default page.
            Help.ShowHelp(this, llpChmPath, HelpNavigator.Topic, retValue);
        }

        /// <summary>
        /// Recolors the node ID range field by comparing the range selected in the CANopen control
        /// with the one derived from the axis's stored CANID.
        /// </summary>
        private void nodeIDNumerical_NodeIDRangeChanged(object sender, EventArgs e)
        {
            // With no axes loaded, there is no stored value to compare against, so the color is
            // left as it is.
            if (AppSettings.AxisInfoList.Count == 0)
            {
                return;
            }
            // The -1 is always overwritten by one of the two branches below.
            int iNodeID = -1;

            // For the TXM series, the range is the CANID divided by 16 with integer division. For
            // example, a CANID of 37 gives range 2 and 15 gives range 0. For other series, the
            // whole CANID is used unchanged.
            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TXM"))
            {
                //ForTXM use
                iNodeID = AppSettings.CurrentAxisUIData.CANID.Value / 16;
            }
            else
            {
                iNodeID = AppSettings.CurrentAxisUIData.CANID.Value;
            }

            // NodeIDRange is cast to int so it can be compared as a number with the value decoded
            // from the stored data.
            int iNodeIDDbGridValue = (int)this.ctrlModeCANopen.NodeIDRange;

            // The control's value goes first and the stored value second. DataSyncHelper picks the
            // background from these and the three sync settings, with Color.White as the last
            // argument. The other two handlers use the same argument order.
            DataSyncHelper.SetControlDataSyncColor(this.ctrlModeCANopen.IIDRangeBackColor,
                                                                    iNodeIDDbGridValue,
                                                                    iNodeID,
                                                                    AppSettings.DataSyn,
                                                                    AppSettings.DataSynOK,
                                                                    AppSettings.DataChanged,
                                                                    Color.White
                                                                   );
        }

        /// <summary>
        /// Recolors the node ID field by comparing the control's node ID with the one decoded from
        /// the axis's stored CANID. The decoding depends on whether the drive is a step drive and
        /// on its series.
        /// </summary>
        private void nodeIDNumerical_NodeIDChanged(object sender, EventArgs e)
        {
            // Without a selected drive model, the series and step-drive flag cannot be checked, so
            // nothing is recolored.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            // For step drives, the whole stored CANID is the node ID.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                int iNodeID_Uidata = AppSettings.CurrentAxisUIData.CANID.Value;
                int iNodeID = this.ctrlModeCANopen.NodeID;
                DataSyncHelper.SetControlDataSyncColor(this.ctrlModeCANopen.IIDBackColor,
                          iNodeID,
                          iNodeID_Uidata,
                          AppSettings.DataSyn,
                          AppSettings.DataSynOK,
                          AppSettings.DataChanged,
                          Color.White
                         );
            }
            else
            {
                // The initial 1 values are always replaced in both branches below.
                int iNodeID_Uidata = 1;
                int iNodeID = 1;
                // TXM drives also compare against the whole CANID, even though the range handler
                // divides the same value by 16 for this series.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TXM"))
                {
                    //ForTXM use
                    iNodeID_Uidata = AppSettings.CurrentAxisUIData.CANID.Value;
                    iNodeID = this.ctrlModeCANopen.NodeID; ;
                }
                else
                {
                    // For other series, only the low byte of CANID holds the node ID. For example,
                    // a stored 0x0305 gives node ID 5, and the upper bits are read as the bit rate
                    // by bitRate_NodeBitRateChanged.
                    iNodeID_Uidata = (AppSettings.CurrentAxisUIData.CANID.Value) & 0xFF;
                    iNodeID = this.ctrlModeCANopen.NodeID;
                }
                // Both values are plain ints here, so the node ID entered in the control is
                // compared directly with the decoded one.
                DataSyncHelper.SetControlDataSyncColor(this.ctrlModeCANopen.IIDBackColor,
                                                     iNodeID,
                                                     iNodeID_Uidata,
                                                     AppSettings.DataSyn,
                                                     AppSettings.DataSynOK,
                                                     AppSettings.DataChanged,
                                                     Color.White
                                                    );
            }
        }

        /// <summary>
        /// Recolors the bit rate field by comparing the control's bit rate with the stored one. The
        /// stored bit rate comes from a different UI data field depending on the drive type.
        /// </summary>
        private void bitRate_NodeBitRateChanged(object sender, EventArgs e)
        {
			// Returns early without a selected drive model, as the node ID handler does, because
			// the step-drive flag and series are needed below.
			if (AppSettings.CurrentSelectedDriveModelInfo == null)
            {
                return;
            }
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                // Although named like a node ID, this variable holds the stored bit rate. A
                // missing CAN_BAUDRATE is read as 0, so it is compared against the control value
                // as 0 instead of failing.
                int iNodeID_Uidata = AppSettings.CurrentAxisUIData.CAN_BAUDRATE==null? 0:AppSettings.CurrentAxisUIData.CAN_BAUDRATE.Value;
                int iBitRate = (int)this.ctrlModeCANopen.BitRate;
                DataSyncHelper.SetControlDataSyncColor(this.ctrlModeCANopen.IBitRateBackColor,
                                                       iBitRate,
                                                       iNodeID_Uidata,
                                                       AppSettings.DataSyn,
                                                       AppSettings.DataSynOK,
                                                       AppSettings.DataChanged,
                                                       Color.White);
            }
            else
            {
                // As in the node ID handler, these initial 1 values are always overwritten by one
                // of the three branches.
                int iNodeID_Uidata = 1;
                int iBitRate = 1;
                // TXM drives and the TSMX11 series checked through DriveModelHelper keep the bit
                // rate in ETHERCAT_NODEID_TYPE instead of in CANID. Both branches read that field
                // the same way.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TXM"))
                {
                    iNodeID_Uidata = AppSettings.CurrentAxisUIData.ETHERCAT_NODEID_TYPE.Value;
                    iBitRate = (int)this.ctrlModeCANopen.BitRate;
                }
                else if (DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                {
                    iNodeID_Uidata = AppSettings.CurrentAxisUIData.ETHERCAT_NODEID_TYPE.Value;
                    iBitRate = (int)this.ctrlModeCANopen.BitRate;
                }
                else
                {
                    // For other series, the bit rate is the part of CANID above the low byte.
                    // Integer division by 0x100 turns 0x0305 into 3, matching the low-byte node ID
                    // read in nodeIDNumerical_NodeIDChanged.
                    iNodeID_Uidata = (AppSettings.CurrentAxisUIData.CANID.Value) / 0x100;
                    iBitRate = (int)this.ctrlModeCANopen.BitRate;
                }

                // The BitRate enum value is compared numerically, so its underlying integers must
                // match the codes stored in the UI data.
                DataSyncHelper.SetControlDataSyncColor(this.ctrlModeCANopen.IBitRateBackColor,
                                      iBitRate,
                                      iNodeID_Uidata,
                                      AppSettings.DataSyn,
                                      AppSettings.DataSynOK,
                                      AppSettings.DataChanged,
                                      Color.White
                                     );
            }
        }

        /// <summary>
        /// Tells which I/O layout the selected drive uses.
        /// </summary>
        private InputOutputControlHelper IoHelper => ioLayoutHelper;

        /// <summary>
        /// The values edited through the output buttons of the I/O settings, output N at [N-1].
        /// </summary>
        private int[] ioSettingsValueSTO = new int[8];

        /// <summary>
        /// Lets the user edit one output value in a modal number dialog. Within this handler, the
        /// result is only stored in ioSettingsValueSTO. The first I/O layout flag that is true
        /// selects which button indices are handled.
        /// </summary>
        private void ioSettings_ButtonClick(object sender, IndexEventArgs e)
        {
            int _Value = 0;
            // The branches are tested in order and only the first visible layout is used. Within
            // it, button N always maps to slot N-1. A button the layout does not list leaves
            // _Value at 0.
            if (this.IoHelper.IOSettings2X1Y_STFVisible)
            {
                // In this layout only buttons 1 and 2 are handled, and they use slots 0 and 1.
                if (e.Index == 1)
                {
                    _Value = this.ioSettingsValueSTO[0];
                }
                else if (e.Index == 2)
                {
                    _Value = this.ioSettingsValueSTO[1];
                }
            }
            else if (this.IoHelper.IOSettings3X1YVisible
                    || this.IoHelper.IOSettings3X1Y_TSMX08_Visible
                    || this.IoHelper.IOSettings3X2Y_TSMX08_STD_Visible)
            {
                // These three layouts share buttons 1 to 3, which use slots 0 to 2.
                if (e.Index == 1)
                {
                    _Value = this.ioSettingsValueSTO[0];
                }
                else if (e.Index == 2)
                {
                    _Value = this.ioSettingsValueSTO[1];
                }
                else if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
            }
             else if (this.IoHelper.IOSettings4X2YVisible
                    || this.IoHelper.IOSettings4X2Y_CSM_Visible)
            {
                // Both 4X2Y variants handle buttons 1 to 4, which use slots 0 to 3.
                if (e.Index == 1)
                {
                    _Value = this.ioSettingsValueSTO[0];
                }
                else if (e.Index == 2)
                {
                    _Value = this.ioSettingsValueSTO[1];
                }
                else if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
                else if (e.Index == 4)
                {
                    _Value = this.ioSettingsValueSTO[3];
                }
            }
             else if (this.IoHelper.IOSettings4X3YVisible
                 || this.IoHelper.IOSettings4X3Y_SSDCVisible)
            {
                // In the 4X3Y layouts only buttons 3 and 4 are handled, so buttons 1 and 2 open
                // the dialog at 0.
                if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
                else if (e.Index == 4)
                {
                    _Value = this.ioSettingsValueSTO[3];
                }
            }
            else if (this.IoHelper.IOSettings5X3YVisible)
            {
                // The 5X3Y layout covers buttons 3 to 6. For example, button 5 reads slot 4.
                if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
                else if (e.Index == 4)
                {
                    _Value = this.ioSettingsValueSTO[3];
                }
                else if (e.Index == 5)
                {
                    _Value = this.ioSettingsValueSTO[4];
                }
                else if (e.Index == 6)
                {
                    _Value = this.ioSettingsValueSTO[5];
                }
            }
            else if (this.IoHelper.IOSettings6X3YVisible)
            {
                // Like the 4X3Y layouts, 6X3Y handles only buttons 3 and 4.
                if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
                else if (e.Index == 4)
                {
                    _Value = this.ioSettingsValueSTO[3];
                }
            }
            else if (this.IoHelper.IOSettings8X4YVisible)
            {
                // The plain 8X4Y layout handles buttons 3 to 6, which use slots 2 to 5. Buttons 7
                // and 8 are not read here.
                if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
                else if (e.Index == 4)
                {
                    _Value = this.ioSettingsValueSTO[3];
                }
                else if (e.Index == 5)
                {
                    _Value = this.ioSettingsValueSTO[4];
                }
                else if (e.Index == 6)
                {
                    _Value = this.ioSettingsValueSTO[5];
                }
            }
            else if (this.IoHelper.IOSettings6X2Y_SSVisible)
            {
                // In the 6X2Y_SS layout only buttons 5 and 6 are handled, which use slots 4 and 5.
                if (e.Index == 5)
                {
                    _Value = this.ioSettingsValueSTO[4];
                }
                else if (e.Index == 6)
                {
                    _Value = this.ioSettingsValueSTO[5];
                }
            }
            else if (this.IoHelper.IOSettings8X4Y_SSVisible)
            {
                // The 8X4Y_SS layout splits on the drive type, and the two halves use disjoint
                // slots.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                   
                    // For AC drives, buttons 1 to 4 use slots 0 to 3.
                    if (e.Index == 1)
                    {
                        _Value = this.ioSettingsValueSTO[0];
                    }
                    else if (e.Index == 2)
                    {
                        _Value = this.ioSettingsValueSTO[1];
                    }
                    else if (e.Index == 3)
                    {
                        _Value = this.ioSettingsValueSTO[2];
                    }
                    else if (e.Index == 4)
                    {
                        _Value = this.ioSettingsValueSTO[3];
                    }
                }
                else
                {
                    // For other drives, buttons 5 to 8 use slots 4 to 7.
                    if (e.Index == 5)
                    {
                        _Value = this.ioSettingsValueSTO[4];
                    }
                    else if (e.Index == 6)
                    {
                        _Value = this.ioSettingsValueSTO[5];
                    }
                    else if (e.Index == 7)
                    {
                        _Value = this.ioSettingsValueSTO[6];
                    }
                    else if (e.Index == 8)
                    {
                        _Value = this.ioSettingsValueSTO[7];
                    }
                }
            }
            else if (this.IoHelper.IOSettings8X4Y_SSDC_SimpleIOVisible || this.IoHelper.IOSettings8X4Y_SSDCNano_Visible)
            {
                // The SimpleIO and Nano SSDC layouts handle buttons 3 to 8, which use slots 2 to
                // 7.
                if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
                else if (e.Index == 4)
                {
                    _Value = this.ioSettingsValueSTO[3];
                }
                else if (e.Index == 5)
                {
                    _Value = this.ioSettingsValueSTO[4];
                }
                else if (e.Index == 6)
                {
                    _Value = this.ioSettingsValueSTO[5];
                }
                else if (e.Index == 7)
                {
                    _Value = this.ioSettingsValueSTO[6];
                }
                else if (e.Index == 8)
                {
                    _Value = this.ioSettingsValueSTO[7];
                }
            }
            else if (this.IoHelper.IOSettings8X4Y_TSMX_Visible)
            {
                // The TSMX 8X4Y layout handles buttons 3 to 6 only.
                if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
                else if (e.Index == 4)
                {
                    _Value = this.ioSettingsValueSTO[3];
                }
                else if (e.Index == 5)
                {
                    _Value = this.ioSettingsValueSTO[4];
                }
                else if (e.Index == 6)
                {
                    _Value = this.ioSettingsValueSTO[5];
                }
            }
            else if (this.IoHelper.IOSettings8X4Y_SSDCVisible && AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TXMTOI8"))
            {
                // This branch needs both the 8X4Y_SSDC layout and the exact series string
                // "TXMTOI8". If the layout is visible with another series, control falls through
                // to the later branches. Here buttons 5 to 8 use slots 4 to 7.
                if (e.Index == 5)
                {
                    _Value = this.ioSettingsValueSTO[4];
                }
                else if (e.Index == 6)
                {
                    _Value = this.ioSettingsValueSTO[5];
                }
                else if (e.Index == 7)
                {
                    _Value = this.ioSettingsValueSTO[6];
                }
                else if (e.Index == 8)
                {
                    _Value = this.ioSettingsValueSTO[7];
                }
            }
            else if (this.IoHelper.IOSettings8X4Y_ForNewTXM34_Visible)
            {
                // The NewTXM34 layout handles only buttons 3, 7 and 8. For example, button 7 reads
                // slot 6, and buttons 4 to 6 start at 0.
                if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
                else if (e.Index == 7)
                {
                    _Value = this.ioSettingsValueSTO[6];
                }
                else if (e.Index == 8)
                {
                    _Value = this.ioSettingsValueSTO[7];
                }
            }
            else //for TXMO8
            {
                // Every case not caught above lands here, and it handles buttons 3 to 8. So any
                // layout not listed, including an 8X4Y_SSDC layout with a series other than
                // "TXMTOI8", uses this mapping.
                if (e.Index == 3)
                {
                    _Value = this.ioSettingsValueSTO[2];
                }
                else if (e.Index == 4)
                {
                    _Value = this.ioSettingsValueSTO[3];
                }
                else if (e.Index == 5)
                {
                    _Value = this.ioSettingsValueSTO[4];
                }
                else if (e.Index == 6)
                {
                    _Value = this.ioSettingsValueSTO[5];
                }
                else if (e.Index == 7)
                {
                    _Value = this.ioSettingsValueSTO[6];
                }
                else if (e.Index == 8)
                {
                    _Value = this.ioSettingsValueSTO[7];
                }
            }
             

            // The dialog receives the button index and is titled with it, for example "Output[5]".
            // It is given bounds of 0 to 10000 and starts at the current stored value.
            NumberInputForm inputForm = new NumberInputForm(e.Index);
            inputForm.Text = string.Format("Output[{0}]", e.Index);
            inputForm.Maximum = 10000;
            inputForm.Minimum = 0;

            inputForm.Value = _Value;

            // Cancelling the dialog leaves every slot unchanged. Only an OK result writes back.
            if (inputForm.ShowDialog() == DialogResult.OK)
            {
                // The write-back below repeats the read dispatch branch for branch, so the slot
                // changed is the same slot that seeded the dialog. Any button the layout does not
                // list has its entered value discarded.
                _Value = inputForm.Value;
                // The layout flags are read again here. Each branch must list the same buttons as
                // its counterpart above, or a value could be written to a slot that was never
                // shown.
                if (this.IoHelper.IOSettings2X1Y_STFVisible)
                {
                    // This layout writes buttons 1 and 2 into slots 0 and 1.
                    if (e.Index == 1)
                    {
                        this.ioSettingsValueSTO[0] = _Value;
                    }
                    else if (e.Index == 2)
                    {
                        this.ioSettingsValueSTO[1] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings3X1YVisible
                || this.IoHelper.IOSettings3X1Y_TSMX08_Visible
                || this.IoHelper.IOSettings3X2Y_TSMX08_STD_Visible)
                {
                    // These layouts write buttons 1 to 3 into slots 0 to 2.
                    if (e.Index == 1)
                    {
                        this.ioSettingsValueSTO[0] = _Value;
                    }
                    else if (e.Index == 2)
                    {
                        this.ioSettingsValueSTO[1] = _Value;
                    }
                    else if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings4X2YVisible || this.IoHelper.IOSettings4X2Y_CSM_Visible)
                {
                    // Here the two if chains are separate, but the indices do not overlap, so at
                    // most one slot (0 to 3) is written, as in the read side.
                    if (e.Index == 1)
                    {
                        this.ioSettingsValueSTO[0] = _Value;
                    }
                    else if (e.Index == 2)
                    {
                        this.ioSettingsValueSTO[1] = _Value;
                    }

                    // This chain covers buttons 3 and 4 and runs independently of the chain above.
                    // Because the indices are distinct, it never writes a second slot.
                    if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                    else if (e.Index == 4)
                    {
                        this.ioSettingsValueSTO[3] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings4X3YVisible || this.IoHelper.IOSettings4X3Y_SSDCVisible)
                {

                    // Only buttons 3 and 4 write, into slots 2 and 3.
                    if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                    else if (e.Index == 4)
                    {
                        this.ioSettingsValueSTO[3] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings5X3YVisible)
                {
                    // The 5X3Y layout writes buttons 3 to 6 into slots 2 to 5.
                    if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                    else if (e.Index == 4)
                    {
                        this.ioSettingsValueSTO[3] = _Value;
                    }
                    else if (e.Index == 5)
                    {
                        this.ioSettingsValueSTO[4] = _Value;
                    }
                    else if (e.Index == 6)
                    {
                        this.ioSettingsValueSTO[5] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings6X3YVisible)
                {
                    // The 6X3Y layout writes only buttons 3 and 4.
                    if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                    else if (e.Index == 4)
                    {
                        this.ioSettingsValueSTO[3] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings8X4YVisible)
                {
                    // The plain 8X4Y layout writes buttons 3 to 6. Values entered for buttons 7
                    // and 8 are dropped.
                    if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                    else if (e.Index == 4)
                    {
                        this.ioSettingsValueSTO[3] = _Value;
                    }
                    else if (e.Index == 5)
                    {
                        this.ioSettingsValueSTO[4] = _Value;
                    }
                    else if (e.Index == 6)
                    {
                        this.ioSettingsValueSTO[5] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings6X2Y_SSVisible)
                {
                    // Only buttons 5 and 6 write, into slots 4 and 5.
                    if (e.Index == 5)
                    {
                        this.ioSettingsValueSTO[4] = _Value;
                    }
                    else if (e.Index == 6)
                    {
                        this.ioSettingsValueSTO[5] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings8X4Y_SSVisible)
                {
                    // The AC-drive split must match the read side, so AC drives write slots 0 to 3
                    // and other drives write slots 4 to 7.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                    {

                        // This chain writes buttons 1 and 2. The next chain writes buttons 3 and
                        // 4.
                        if (e.Index == 1)
                        {
                            this.ioSettingsValueSTO[0] = _Value;
                        }
                        else if (e.Index == 2)
                        {
                            this.ioSettingsValueSTO[1] = _Value;
                        }
                        // This chain is separate from the one above, but each index still writes
                        // at most one slot.
                        if (e.Index == 3)
                        {
                            this.ioSettingsValueSTO[2] = _Value;
                        }
                        else if (e.Index == 4)
                        {
                            this.ioSettingsValueSTO[3] = _Value;
                        }
                    }
                    else
                    {
                        // For drives other than AC drives, buttons 5 to 8 write slots 4 to 7.
                        if (e.Index == 5)
                        {
                            this.ioSettingsValueSTO[4] = _Value;
                        }
                        else if (e.Index == 6)
                        {
                            this.ioSettingsValueSTO[5] = _Value;
                        }
                        else if (e.Index == 7)
                        {
                            this.ioSettingsValueSTO[6] = _Value;
                        }
                        else if (e.Index == 8)
                        {
                            this.ioSettingsValueSTO[7] = _Value;
                        }
                    }
                }
                else if (this.IoHelper.IOSettings8X4Y_SSDC_SimpleIOVisible || this.IoHelper.IOSettings8X4Y_SSDCNano_Visible)
                {
                    // The SimpleIO and Nano SSDC layouts write buttons 3 to 8 into slots 2 to 7.
                    if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                    else if (e.Index == 4)
                    {
                        this.ioSettingsValueSTO[3] = _Value;
                    }
                    else if (e.Index == 5)
                    {
                        this.ioSettingsValueSTO[4] = _Value;
                    }
                    else if (e.Index == 6)
                    {
                        this.ioSettingsValueSTO[5] = _Value;
                    }
                    else if (e.Index == 7)
                    {
                        this.ioSettingsValueSTO[6] = _Value;
                    }
                    else if (e.Index == 8)
                    {
                        this.ioSettingsValueSTO[7] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings8X4Y_TSMX_Visible)
                {
                    // The TSMX layout writes buttons 3 to 6 into slots 2 to 5.
                    if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                    else if (e.Index == 4)
                    {
                        this.ioSettingsValueSTO[3] = _Value;
                    }
                    else if (e.Index == 5)
                    {
                        this.ioSettingsValueSTO[4] = _Value;
                    }
                    else if (e.Index == 6)
                    {
                        this.ioSettingsValueSTO[5] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings8X4Y_SSDCVisible && AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("TXMTOI8"))
                {
                    // This branch needs the same "TXMTOI8" series condition as on the read side,
                    // so the same cases fall through to the final branch.
                    if (e.Index == 5)
                    {
                        this.ioSettingsValueSTO[4] = _Value;
                    }
                    else if (e.Index == 6)
                    {
                        this.ioSettingsValueSTO[5] = _Value;
                    }
                    else if (e.Index == 7)
                    {
                        this.ioSettingsValueSTO[6] = _Value;
                    }
                    else if (e.Index == 8)
                    {
                        this.ioSettingsValueSTO[7] = _Value;
                    }
                }
                else if (this.IoHelper.IOSettings8X4Y_ForNewTXM34_Visible)
                {
                    // Only buttons 3, 7 and 8 write, into slots 2, 6 and 7.
                    if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                    else if (e.Index == 7)
                    {
                        this.ioSettingsValueSTO[6] = _Value;
                    }
                    else if (e.Index == 8)
                    {
                        this.ioSettingsValueSTO[7] = _Value;
                    }
                }
                else  //for TXMO8
                {
                    // The fallback writes buttons 3 to 8 into slots 2 to 7, matching the fallback
                    // used when reading.
                    if (e.Index == 3)
                    {
                        this.ioSettingsValueSTO[2] = _Value;
                    }
                    else if (e.Index == 4)
                    {
                        this.ioSettingsValueSTO[3] = _Value;
                    }
                    else if (e.Index == 5)
                    {
                        this.ioSettingsValueSTO[4] = _Value;
                    }
                    else if (e.Index == 6)
                    {
                        this.ioSettingsValueSTO[5] = _Value;
                    }
                    else if (e.Index == 7)
                    {
                        this.ioSettingsValueSTO[6] = _Value;
                    }
                    else if (e.Index == 8)
                    {
                        this.ioSettingsValueSTO[7] = _Value;
                    }
                }
            }
        }
    }
}
