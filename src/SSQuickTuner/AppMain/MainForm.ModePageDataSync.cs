/*
 * Keeps the Position, Velocity and General mode pages in step with the selected drive's stored
 * settings, one change handler per control. Each handler reads the control's current value and a
 * stored value for the selected axis, and passes both, the three AppSettings sync settings and a
 * fallback colour to DataSyncHelper.SetControlDataSyncColor, which sets the control's background.
 * Position and Velocity handlers compare against AppSettings.CurrentAxisUIData and only colour the
 * control. The General-page communication handlers first write the new value into
 * AppSettings.AxisInfoList and then compare it with AxisInfoListOriginal. A few handlers also
 * switch unit labels, show or hide panels, or copy speed and acceleration into the jog sample
 * settings.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;
using C1.Win.C1FlexGrid;
using Microsoft.Win32;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.QProgramPlatform;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region 3.1刷新数据同步状态

        private void controlModePosition_AnalogSignalType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // With no axes loaded, CurrentAxisUIData has nothing to compare against, so the
            // handler stops before reading it.
            if (AppSettings.AxisInfoList.Count == 0) return;

            int thisControlData = 0;
            int thisOneAxisUIData = AppSettings.CurrentAxisUIData.AnalogSignalType; //该驱动器的数值用控件原始数据类型

            // The control can be bound to either of two signal-type enums, so its value is cast
            // through whichever enum type it currently uses before being compared as an int. If
            // neither type matches, 0 is compared.
            if (controlModePosition.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
            {
                thisControlData = (int)(AppEnum.AnalogSignalType)controlModePosition.AnalogSignalType;
            }
            else if (controlModePosition.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
            {
                thisControlData = (int)(AppEnum.AnalogSignalTypeForSS)controlModePosition.AnalogSignalType;
            }

            // Signal-type controls use Transparent as the fallback colour, while the numeric and
            // range controls use White.
            DataSyncHelper.SetControlDataSyncColor(controlModePosition.IAnalogSignalTypeBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);

        }

        private void controlModePosition_Range_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (controlModePosition.EnumRange == typeof(AppEnum.AnalogRange))
            {
                // For the plain AnalogRange enum, equal dummy values (1, 1) are passed, so the
                // range control always gets the same colour as a matching value.
                DataSyncHelper.SetControlDataSyncColor(controlModePosition.IRangeBackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                AppEnum.AnalogRangeForSS thisRange = (AppEnum.AnalogRangeForSS)controlModePosition.Range;
               
                // The unit label follows the selected range. Vol0To5 or Vol5 gives "0.01Rev/V",
                // and any other range gives "0.01Rev/10V". SetLanguage is called only when the
                // label actually changes, so repeated selections of the same kind of range don't
                // re-apply the language.
                if (thisRange == AppEnum.AnalogRangeForSS.Vol0To5 || thisRange == AppEnum.AnalogRangeForSS.Vol5)
                {
                    if (controlModePosition.CommandScaleUnitName!= "0.01Rev/V")
                    {
                        controlModePosition.CommandScaleUnitName = "0.01Rev/V";
                        AppSettings.GlobalLanguageHelper.SetLanguage(controlModePosition);
                    }
                }
                else
                {
                    if (controlModePosition.CommandScaleUnitName != "0.01Rev/10V")
                    {
                        controlModePosition.CommandScaleUnitName = "0.01Rev/10V";
                        AppSettings.GlobalLanguageHelper.SetLanguage(controlModePosition);
                    }
                }

                int thisControlData = 0;
                int thisOneAxisUIData = AppSettings.CurrentAxisUIData.AnalogSignalRange;  //该驱动器的数值用控件原始数据类型
                // The range is compared by its integer value in the AnalogRangeForSS enum against
                // the stored AnalogSignalRange.
                thisControlData = (int)(AppEnum.AnalogRangeForSS)controlModePosition.Range;

                DataSyncHelper.SetControlDataSyncColor(controlModePosition.IRangeBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        private void controlModePosition_CommandScale_ValueChanged(object sender, EventArgs e)
        {

            // If the drive has no stored position gain, the handler returns and the control keeps
            // its current colour.
            if (AppSettings.CurrentAxisUIData.ANALOG_POSITION_GAIN == null) return;
            double thisOneAxisUIData = AppSettings.CurrentAxisUIData.ANALOG_POSITION_GAIN.Value;

            double thisControlData = controlModePosition.CommandScale;

            DataSyncHelper.SetControlDataSyncColor(controlModePosition.ICommandScaleBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlModePosition_CommandOffset_ValueChanged(object sender, EventArgs e)
        {
            // ANALOG_OFFSET is the same stored value used by the velocity page's offset handler,
            // so both pages compare against one setting.
            if (AppSettings.CurrentAxisUIData.ANALOG_OFFSET == null) return;
            double thisOneAxisUIData = AppSettings.CurrentAxisUIData.ANALOG_OFFSET.Value;

            double thisControlData = controlModePosition.CommandOffset;

            DataSyncHelper.SetControlDataSyncColor(controlModePosition.ICommandOffsetBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlModePosition_Deadband_ValueChanged(object sender, EventArgs e)
        {
            // ANALOG_DEADBAND is likewise shared with the velocity page's deadband handler.
            if (AppSettings.CurrentAxisUIData.ANALOG_DEADBAND == null) return;
            double thisOneAxisUIData = AppSettings.CurrentAxisUIData.ANALOG_DEADBAND.Value;

            double thisControlData = controlModePosition.Deadband;

            DataSyncHelper.SetControlDataSyncColor(controlModePosition.IDeadBandColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Asks for confirmation, sends "Zafs" to the drive and then reads the offset back with
        /// "?XI". The value read is scaled by 1000 and written into the offset controls of the
        /// Torque, Velocity and Position pages and into myNumericUpDownAnalogOffsetComp.
        /// </summary>
        private void controlModePosition_CommandOffsetSet_Click(object sender, EventArgs e)
        {
            string str = String.Empty;

            
            str =  AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.MakeSureAnalogInputToPosition.ToString());
            

            if (MessageBox.Show(str, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Confirm.ToString()),
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Unread bytes are dropped first, so the later read returns only this exchange's
                // reply and not stale data.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand("Zafs", 50);
                // The 100 ms pause separates the command from the read-back query.
                Thread.Sleep(100);
                string strRead = CommunicationHelper.ExecuteSCLCommandWithData("?XI", "1002", 50);

                // An empty reply or text that doesn't parse as a number leaves all four controls
                // unchanged.
                if (strRead.Length > 0)
                {
                    double dRead = 0;
                    if (double.TryParse(strRead, out dRead))
                    {
                        // Reading "0.123", for example, gives 123. Convert.ToInt32 rounds to the
                        // nearest integer rather than truncating. Setting the controls raises
                        // their own ValueChanged handlers, which recolour them against
                        // ANALOG_OFFSET.
                        int intRead = Convert.ToInt32(dRead * 1000);
                        controlModeTorque.CommandOffset = intRead;
                        controlModeVelocity.CommandOffset = intRead;
                        controlModePosition.CommandOffset = intRead;
                        myNumericUpDownAnalogOffsetComp.Value = intRead;
                    }
                }

            }
            
        }
        #endregion

        #region 3.4组织有效工作模式选项卡对应内容
        private void SetWorkModeTabPages()
        {
        }
        #endregion

        #region 3.5 _Velocity界面 六个

        /// <summary>
        /// Set while a velocity handler copies its value to the sample settings, so the handlers
        /// do not run again on that change.
        /// </summary>
        private bool veloctyDataUndealWith;

        /// <summary>
        /// The work mode the velocity page is shown for.
        /// </summary>
        private AppEnum.WorkModeForAll initWorkMode => m_WorkMode;

        /// <summary>
        /// This handler reads the WorkMode property, while the SpeedProportional handler below uses
        /// initWorkMode.
        /// </summary>
        private void comboBoxVelocityControlType_SelectedIndexChanged(object sender, EventArgs e)
        {

            AppEnum.WorkModeForAll thisWorkMode = WorkMode;

            // The command panel is enabled only for PositionOverTime, and only when the page is in
            // Velocity mode. In other modes the panel is left as it is, but the sync colour is
            // still updated.
            if (thisWorkMode == AppEnum.WorkModeForAll.Velocity)
            {
                AppEnum.VelocityControlType thisType = (AppEnum.VelocityControlType)Convert.ToInt32(radioButtonList_VelocityControlType.SelectedValue);
                if (thisType == AppEnum.VelocityControlType.PositionOverTime)
                {

                    panelVelocityCommand.Enabled = true;
                }
                else
                {
                    panelVelocityCommand.Enabled = false;
                }

            }

            int thisOneAxisUIData = AppSettings.CurrentAxisUIData.VelocityControlType; //该驱动器的数值用控件原始数据类型
            // SelectedValue is converted with Convert.ToInt32 and compared with the stored
            // VelocityControlType as a plain int.
            int thisControlData = Convert.ToInt32(radioButtonList_VelocityControlType.SelectedValue);

            DataSyncHelper.SetControlDataSyncColor(radioButtonList_VelocityControlType, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
        }

        private void checkBoxUseAnalogToControlVelocity_CheckedChanged(object sender, EventArgs e)
        {
            // In Velocity mode the analog-scale group is hidden when SpeedProportional is checked
            // and shown otherwise. Other modes don't touch its visibility.
            if (this.initWorkMode == AppEnum.WorkModeForAll.Velocity)
            {
                if (controlModeVelocity.SpeedProportional)
                {
                    groupBoxAnalogScale.Visible = false;
                }
                else
                {
                    groupBoxAnalogScale.Visible = true;
                }
            }
            
            bool thisControlData = controlModeVelocity.SpeedProportional;
            // The checkbox state is compared as a bool with the stored UseAnalog_YN, and the
            // result colours the velocity-control-type area.
            bool thisOneAxisUIData = AppSettings.CurrentAxisUIData.UseAnalog_YN;
            DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.IVelocityControlTypeBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
        }

        private void controlModeVelocity_speed_ValueChanged(object sender, EventArgs e)
        {
            // A set flag means another velocity handler is copying values into
            // sampleSettingsMSeries, so this change is ignored to avoid a feedback loop.
            if (veloctyDataUndealWith) return;
            if (AppSettings.CurrentAxisUIData.VM_VELOCITY == null) return;
            double thisOneAxisUIData = AppSettings.CurrentAxisUIData.VM_VELOCITY.Value;
            double thisControlData = controlModeVelocity.Speed;

            // The flag is saved and restored rather than reset to false, so a call made inside
            // another guarded section doesn't clear that section's guard. Setting JogSpeed only
            // when it differs avoids raising a change when nothing changed.
            bool originalDataUndealWith = veloctyDataUndealWith;
            veloctyDataUndealWith = true;
            if (sampleSettingsMSeries.JogSpeed != controlModeVelocity.Speed)
            {
                sampleSettingsMSeries.JogSpeed = controlModeVelocity.Speed;
            }
            veloctyDataUndealWith = originalDataUndealWith;

            DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.ISpeedBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlModeVelocity_accel_ValueChanged(object sender, EventArgs e)
        {
            if (veloctyDataUndealWith) return;

            // AjustValue normalises the entered acceleration, and the result is written back to
            // the control before any comparison.
            controlModeVelocity.Accel = ELLATRO.SSQuickTuner.BLL.AccelerationEditorHelper.AjustValue(controlModeVelocity.Accel);
            // Both values are rounded to three decimals by formatting with "0.000" and parsing the
            // text back, so small float noise doesn't count as a change.
            double thisOneAxisUIData = Convert.ToDouble(AppSettings.CurrentAxisUIData.VM_ACCEL.Value.ToString("0.000"));
            double thisControlData = Convert.ToDouble(controlModeVelocity.Accel.ToString("0.000"));

            bool originalDataUndealWith = veloctyDataUndealWith;
            veloctyDataUndealWith = true;
            if (sampleSettingsMSeries.JogAccelDecel != controlModeVelocity.Accel)
            {
                sampleSettingsMSeries.JogAccelDecel = controlModeVelocity.Accel;
            }
            veloctyDataUndealWith = originalDataUndealWith;

            // After rounding, values within 0.0012 count as equal. For example, stored 100.000 and
            // control 100.001 differ by 0.001 and match, while 100.002 differs by 0.002 and is
            // shown as changed.
            bool XEqualityOfY = Math.Abs(thisOneAxisUIData - thisControlData) <= 0.0012;
            if (XEqualityOfY)
            {
                // The helper is passed fixed pairs, (1, 1) for a match and (0, 1) for a mismatch,
                // because the match is decided here with a tolerance instead of by comparing the
                // values themselves.
                DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.IAccelBackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.IAccelBackColor, 0, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }

            if (sampleSettingsMSeries.JogAccelDecel != controlModeVelocity.Accel)
            {
                sampleSettingsMSeries.JogAccelDecel = controlModeVelocity.Accel;
            }
            
        }

        private void controlModeVelocity_decel_ValueChanged(object sender, EventArgs e)
        {
            if (veloctyDataUndealWith) return;

            // Deceleration is adjusted and rounded like acceleration, but the rounded values are
            // compared exactly with no tolerance band. Unlike acceleration, it isn't copied into
            // the jog settings.
            controlModeVelocity.Decel = ELLATRO.SSQuickTuner.BLL.AccelerationEditorHelper.AjustValue(controlModeVelocity.Decel);
            double thisOneAxisUIData = Convert.ToDouble(AppSettings.CurrentAxisUIData.VM_DECEL.Value.ToString("0.000"));
            double thisControlData = Convert.ToDouble(controlModeVelocity.Decel.ToString("0.000"));

            DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.IDecelBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlModeVelocity_AnalogSignalType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // This mirrors the position page's signal-type handler but colours the velocity
            // control, and it compares with the same stored AnalogSignalType.
            if (AppSettings.AxisInfoList.Count == 0) return;

            int thisControlData = 0;
            int thisOneAxisUIData = AppSettings.CurrentAxisUIData.AnalogSignalType; //该驱动器的数值用控件原始数据类型

            if (controlModeVelocity.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalType))
            {
                thisControlData = (int)(AppEnum.AnalogSignalType)controlModeVelocity.AnalogSignalType;
            }
            else if (controlModeVelocity.EnumAnalogSignalType == typeof(AppEnum.AnalogSignalTypeForSS))
            {
                thisControlData = (int)(AppEnum.AnalogSignalTypeForSS)controlModeVelocity.AnalogSignalType;
            }

            DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.IAnalogSignalTypeBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);

        }

        private void controlModeVelocity_Range_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (controlModeVelocity.EnumRange == typeof(AppEnum.AnalogRange))
            {
                DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.IRangeBackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
            else
            {
                AppEnum.AnalogRangeForSS thisRange = (AppEnum.AnalogRangeForSS)controlModeVelocity.Range;
               
                // The velocity page uses speed units. Vol0To5 or Vol5 gives "Rev/Sec/V", and any
                // other range gives "Rev/Sec/10V". The language is re-applied only when the label
                // changes.
                if (thisRange == AppEnum.AnalogRangeForSS.Vol0To5 || thisRange == AppEnum.AnalogRangeForSS.Vol5)
                {
                    if (controlModeVelocity.CommandScaleUnitName != "Rev/Sec/V")
                    {
                        controlModeVelocity.CommandScaleUnitName = "Rev/Sec/V";
                        AppSettings.GlobalLanguageHelper.SetLanguage(controlModeVelocity);
                    }
                }
                else
                {
                    if (controlModeVelocity.CommandScaleUnitName != "Rev/Sec/10V")
                    {
                        controlModeVelocity.CommandScaleUnitName = "Rev/Sec/10V";
                        AppSettings.GlobalLanguageHelper.SetLanguage(controlModeVelocity);
                    }
                }
                
                int thisControlData = 0;
                // Both pages compare their range with the same stored AnalogSignalRange.
                int thisOneAxisUIData = AppSettings.CurrentAxisUIData.AnalogSignalRange;  //该驱动器的数值用控件原始数据类型
                thisControlData = (int)(AppEnum.AnalogRangeForSS)controlModeVelocity.Range;

                DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.IRangeBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        private void controlModeVelocity_CommandScale_ValueChanged(object sender, EventArgs e)
        {
            // Velocity gain has its own stored value, ANALOG_VELOCITY_GAIN, unlike the offset and
            // deadband, which both pages share.
            if (AppSettings.CurrentAxisUIData.ANALOG_VELOCITY_GAIN == null) return;
            double thisOneAxisUIData = AppSettings.CurrentAxisUIData.ANALOG_VELOCITY_GAIN.Value;
            double thisControlData = controlModeVelocity.CommandScale;

            DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.ICommandScaleBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlModeVelocity_CommandOffset_ValueChanged(object sender, EventArgs e)
        {
            // If no offset is stored, the handler returns without recolouring.
            if (AppSettings.CurrentAxisUIData.ANALOG_OFFSET == null) return;
            double thisOneAxisUIData = AppSettings.CurrentAxisUIData.ANALOG_OFFSET.Value;
            double thisControlData = controlModeVelocity.CommandOffset;

            DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.ICommandOffsetBackColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        private void controlModeVelocity_Deadband_ValueChanged(object sender, EventArgs e)
        {
            // If no deadband is stored, the handler returns without recolouring.
            if (AppSettings.CurrentAxisUIData.ANALOG_DEADBAND == null) return;
            double thisOneAxisUIData = AppSettings.CurrentAxisUIData.ANALOG_DEADBAND.Value;
            double thisControlData = controlModeVelocity.Deadband;

            DataSyncHelper.SetControlDataSyncColor(controlModeVelocity.IDeadBandColor, thisControlData, thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        #endregion

        #region 3.6 _General界面 两个
        /// <summary>
        /// Only runs when a drive model is selected.
        /// </summary>
        private void controlModeSCL_rs485Address_ValueChanged(object sender, EventArgs e)
        {
            //赋值

            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                // CurrentSelectAxis is 1-based, so axis 1 maps to index 0. The baseline is the
                // original snapshot in AxisInfoListOriginal, not the working list edited on the
                // next line. This way the colour shows whether the edit differs from what was
                // loaded.
                OtherConfigDataInfo thisInfoOPINT = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;

                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ADDRESS.Value = controlModeSCL.RS485Address;
                // The new address is also stored as the Modbus address in AppSettings.
                AppSettings.ModbusAddress = controlModeSCL.RS485Address;
                DataSyncHelper.SetControlDataSyncColor(controlModeSCL.IRS485AddressBackColor, controlModeSCL.RS485Address, thisInfoOPINT.ADDRESS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Handles the SCL page's transmit delay, following the same pattern as the RS485 address:
        /// the value is written to the selected axis's ACK_DELAY and compared with the original
        /// snapshot.
        /// </summary>
        private void numericUpDown13_ValueChanged(object sender, EventArgs e)
        {
            //赋值

            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                OtherConfigDataInfo thisInfoOPINT = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;

                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ACK_DELAY.Value = controlModeSCL.TransmitDelay;
                DataSyncHelper.SetControlDataSyncColor(controlModeSCL.ITransmitDelayBackColor, controlModeSCL.TransmitDelay, thisInfoOPINT.ACK_DELAY.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        private void comboBoxBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                OtherConfigDataInfo thisInfoOPINT = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;

                // The baud rate is written to every axis in AxisInfoList, not only the selected
                // one. The colour is still judged against the selected axis's original value.
                for (int i = 0; i < AppSettings.AxisInfoList.Count; i++)
                {
                    AppSettings.AxisInfoList[i].OneAxisUIData.BAUDRATE.Value = (int)(AppEnum.BaudRate)controlModeSCL.BaudRate;
                }

                int oneAxisUIDataValue = thisInfoOPINT.BAUDRATE.Value;
                // The BaudRate enum is compared by its integer value.
                int controlValue = (int)(AppEnum.BaudRate)controlModeSCL.BaudRate;

                DataSyncHelper.SetControlDataSyncColor(controlModeSCL.IBaudRateBackColor, controlValue, oneAxisUIDataValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            }
        }

        private void comboBoxAxisNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                // ModbusAxisHighLow is updated only for drive models that support Modbus. The
                // colour check below runs either way, as long as axes are loaded.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportModbus_YN)
                {
                    AppSettings.ModbusAxisHighLow = (int)(AppEnum.AxisHighLow)controlModeSCL.AxisHighLow;
                }
            }
            if (AppSettings.AxisInfoList.Count == 0) return;

            // Unlike the other General-page handlers, this one compares with CurrentAxisUIData,
            // not the original snapshot, and writes nothing back into AxisInfoList.
            int thisOneAxisUIData = AppSettings.CurrentAxisUIData.AXISHIGHLOW.Value; //该驱动器的数值用控件原始数据类型
            int thisControlData = (int)(AppEnum.AxisHighLow)controlModeSCL.AxisHighLow;
            DataSyncHelper.SetControlDataSyncColor(controlModeSCL.IAxisHighLowBackColor,thisControlData,  thisOneAxisUIData, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        #endregion
    }
}
