/*
 * Turns the tuner window's current settings into two outputs: a TunerDataInfo whose fields are
 * updated and flagged for download, and an XML configuration document that covers every axis.
 * BuildTunerDataInfo copies gain, motion, sampling, capture-delay and notch values from the page
 * controls and sample settings. Most fields are marked changed only when their value differs, but
 * the jog values, the point-to-point velocity and the notch values are flagged on every call.
 * BuildConfigurationDocument loads a skeleton document from a language resource and adds firmware
 * and communication details. It then serializes each axis's tuner data, other settings, the
 * position table and, optionally, Q program segments by reflecting over model properties. The
 * selected axis is read live from the UI, through BuildTunerDataInfo, while the other axes come
 * from data stored in AppSettings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

using LanguageResource = ELLATRO.SSQuickTuner.Common.LanguageResource;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// The Main Window of this Program.
    /// </summary>
    public partial class MainForm : BaseForm
    {

        /// <summary>
        /// 把当前页面中的参数写入TunerDataInfo中.
        /// </summary>
        /// <param name="tunerDataInfo"></param>
        /// <param name="firsttuning"></param>
        public void BuildTunerDataInfo(ref TunerDataInfo tunerDataInfo, bool firsttuning)
        {
            //Notch filter values
            ushort B1 = 0;
            // These five locals start at zero because they are passed by ref to
            // NotchFilterHelper.Parse further down, and C# requires ref arguments to be definitely
            // assigned.
            ushort A1 = 0;
            ushort B2 = 0;
            ushort A2 = 0;
            ushort A3 = 0;

            // Only one gain set is touched per call. In full closed loop the FC_ fields are
            // written and the plain fields keep their old values; otherwise the reverse holds.
            if (AppSettings.InFullClosedLoopMode)
            {
                // Each block follows the same pattern: the field is written and IsChanged is set
                // only when the control value differs. IsChanged is never cleared here, so a flag
                // set by an earlier call stays set.
                if (tunerDataInfo.FC_DAMPING_GAIN.Value != control.FC_PositionDerivativeGain)
                {
                    tunerDataInfo.FC_DAMPING_GAIN.Value = control.FC_PositionDerivativeGain;
                    tunerDataInfo.FC_DAMPING_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.FC_POSITION_GAIN.Value != control.FC_PositionProportionalGain)
                {
                    tunerDataInfo.FC_POSITION_GAIN.Value = control.FC_PositionProportionalGain;
                    tunerDataInfo.FC_POSITION_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.FC_VELOCITY_GAIN.Value != control.FC_VelocityGain)
                {
                    tunerDataInfo.FC_VELOCITY_GAIN.Value = control.FC_VelocityGain;
                    tunerDataInfo.FC_VELOCITY_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.FC_VELOCITY_INTEG_GAIN.Value != control.FC_VelocityIntegGain)
                {
                    tunerDataInfo.FC_VELOCITY_INTEG_GAIN.Value = control.FC_VelocityIntegGain;
                    tunerDataInfo.FC_VELOCITY_INTEG_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.FC_INERTIA_FF_GAIN.Value != control.FC_VelocityInertiaFFGain)
                {
                    tunerDataInfo.FC_INERTIA_FF_GAIN.Value = control.FC_VelocityInertiaFFGain;
                    tunerDataInfo.FC_INERTIA_FF_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.FC_PID_FILTER_GAIN.Value != control.FC_VelocityPIDOutputFilter)
                {
                    tunerDataInfo.FC_PID_FILTER_GAIN.Value = control.FC_VelocityPIDOutputFilter;
                    tunerDataInfo.FC_PID_FILTER_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.FC_DAMPING_FILTER_GAIN.Value != control.FC_PositionDerivativeFilter)
                {
                    tunerDataInfo.FC_DAMPING_FILTER_GAIN.Value = control.FC_PositionDerivativeFilter;
                    tunerDataInfo.FC_DAMPING_FILTER_GAIN.IsChanged = true;
                }
            }
            else
            {
                // Same compare-then-flag pattern as the full closed loop branch, but it reads the
                // non-FC control properties.
                if (tunerDataInfo.DAMPING_GAIN.Value != control.PositionDerivativeGain)
                {
                    tunerDataInfo.DAMPING_GAIN.Value = control.PositionDerivativeGain;
                    tunerDataInfo.DAMPING_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.POSITION_GAIN.Value != control.PositionProportionalGain)
                {
                    tunerDataInfo.POSITION_GAIN.Value = control.PositionProportionalGain;
                    tunerDataInfo.POSITION_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.VELOCITY_GAIN.Value != control.VelocityGain)
                {
                    tunerDataInfo.VELOCITY_GAIN.Value = control.VelocityGain;
                    tunerDataInfo.VELOCITY_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.VELOCITY_INTEG_GAIN.Value != control.VelocityIntegGain)
                {
                    tunerDataInfo.VELOCITY_INTEG_GAIN.Value = control.VelocityIntegGain;
                    tunerDataInfo.VELOCITY_INTEG_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.INERTIA_FF_GAIN.Value != control.VelocityInertiaFFGain)
                {
                    tunerDataInfo.INERTIA_FF_GAIN.Value = control.VelocityInertiaFFGain;
                    tunerDataInfo.INERTIA_FF_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.PID_FILTER_GAIN.Value != control.VelocityPIDOutputFilter)
                {
                    tunerDataInfo.PID_FILTER_GAIN.Value = control.VelocityPIDOutputFilter;
                    tunerDataInfo.PID_FILTER_GAIN.IsChanged = true;
                }

                if (tunerDataInfo.DAMPING_FILTER_GAIN.Value != control.PositionDerivativeFilter)
                {
                    tunerDataInfo.DAMPING_FILTER_GAIN.Value = control.PositionDerivativeFilter;
                    tunerDataInfo.DAMPING_FILTER_GAIN.IsChanged = true;
                }
            }

            // The jog speed, jog acceleration and point-to-point velocity are written and flagged
            // on every call, whether or not they changed.
            tunerDataInfo.VM_VELOCITY.Value = samplesetting.JogSpeed;
            tunerDataInfo.VM_VELOCITY.IsChanged = true;

            tunerDataInfo.VM_ACCEL.Value = samplesetting.JogAccelDecel;
            tunerDataInfo.VM_ACCEL.IsChanged = true;

            tunerDataInfo.P_TO_P_VELOCITY.Value = samplesetting.MaxSpeed;
            tunerDataInfo.P_TO_P_VELOCITY.IsChanged = true;

            // The distance in sample settings is scaled by nudStep.Value and converted with
            // Convert.ToInt32. The same expression is evaluated again in the assignment, so the
            // compared value and the stored value match.
            if (tunerDataInfo.P_TO_P_REL_DISTANCE.Value != Convert.ToInt32(samplesetting.Distance * nudStep.Value))
            {
                tunerDataInfo.P_TO_P_REL_DISTANCE.Value = Convert.ToInt32(samplesetting.Distance * nudStep.Value);
                tunerDataInfo.P_TO_P_REL_DISTANCE.IsChanged = true;
            }

            // Acceleration and deceleration both take MoveAccelDecel, so P_TO_P_ACCEL and
            // P_TO_P_DECEL always end up holding the same value.
            if (tunerDataInfo.P_TO_P_ACCEL.Value != samplesetting.MoveAccelDecel)
            {
                tunerDataInfo.P_TO_P_ACCEL.Value = samplesetting.MoveAccelDecel;
                tunerDataInfo.P_TO_P_ACCEL.IsChanged = true;
            }

            if (tunerDataInfo.P_TO_P_DECEL.Value != samplesetting.MoveAccelDecel)
            {
                tunerDataInfo.P_TO_P_DECEL.Value = samplesetting.MoveAccelDecel;
                tunerDataInfo.P_TO_P_DECEL.IsChanged = true;
            }


            // GetSamplingMode wraps GetSampleParameters, which returns the combined sampling
            // parameter value compared against SAMP_TYPE.
            int samplingMode = GetSamplingMode();
            if (tunerDataInfo.SAMP_TYPE.Value != samplingMode)
            {
                tunerDataInfo.SAMP_TYPE.Value = samplingMode;
                tunerDataInfo.SAMP_TYPE.IsChanged = true;
            }



            // The new sample byte is derived from the field's own current value. GetSampByte casts
            // it to byte, which keeps only the low 8 bits (0x1FF becomes 0xFF), and passes it
            // through ConvertAutoTuningMotionCode.
            byte sampByte = GetSampByte(tunerDataInfo.SAMP_BYTE.Value);
            if (tunerDataInfo.SAMP_BYTE.Value != sampByte)
            {
                tunerDataInfo.SAMP_BYTE.Value = sampByte;
                tunerDataInfo.SAMP_BYTE.IsChanged = true;
            }


            //estimate samp_period and convert to coefficient directly

            int sampPeriod = EstimateSamplePeriod(firsttuning, sampByte) - 1;

            // The stored period is one less than the estimate, so an estimate of 100 gives 99.
            // Because sampPeriod is already an int, adding 0.5 and casting back returns the same
            // value for non-negative periods: 99.5 casts to 99.
            int sampPeriodInBytes = (int)(sampPeriod + 0.5); //rounding

            if (tunerDataInfo.SAMP_PERIOD.Value != sampPeriodInBytes)
            {
                tunerDataInfo.SAMP_PERIOD.Value = sampPeriodInBytes;
                tunerDataInfo.SAMP_PERIOD.IsChanged = true;
            }


            //step 1. extract the lowbyte of uppper array to  low byte
            double captureDelayLow = tunerDataInfo.CAPTURE_DELAY.Value & 0xff;

            //presample with low value. uppper value remains untouch.
            if (captureDelayLow != samplesetting.CaptureDelay)
            {
                //force low value to zero
                tunerDataInfo.CAPTURE_DELAY.Value = tunerDataInfo.CAPTURE_DELAY.Value & 0xff00;

                //sum with low value, and we get the current value
                tunerDataInfo.CAPTURE_DELAY.Value += samplesetting.CaptureDelay;
                // CAPTURE_DELAY packs two values: the low byte holds CaptureDelay and the bits
                // above it hold the sample edge code. Clearing with 0xff00 and adding keeps the
                // high byte. For example, 0x0305 with CaptureDelay 10 gives 0x0300 + 10 = 0x030A
                // (778). The mask also drops any bits above bit 15.
                tunerDataInfo.CAPTURE_DELAY.IsChanged = true;

            }


            //step 2. convert the value of the uppper array according to enum and
            //overriddent and treat as significant byte
            int captureDelayAdjuster = tunerDataInfo.CAPTURE_DELAY.Value / 256;

            // Integer division by 256 yields everything above the low byte. For example, 778 / 256
            // = 3, which is compared with the edge code taken from the settings.
            int newCaptureDelayAdjuster = 0;
            //presample with low value
            if (samplesetting.EnumSampleEdge == typeof(SamplingEdgeO))
            {
                // The settings record which enum type SampleEdge belongs to, and the value is cast
                // through that enum before being converted to its integer code.
                newCaptureDelayAdjuster = (int)(SamplingEdgeO)samplesetting.SampleEdge;
            }
            else
            {
                // Any EnumSampleEdge other than SamplingEdgeO is treated as SamplingEdge.
                newCaptureDelayAdjuster = (int)(SamplingEdge)samplesetting.SampleEdge;
            }


            //only takes value when changes is found.
            if (captureDelayAdjuster != newCaptureDelayAdjuster)
            {
                //force upper value to zero
                tunerDataInfo.CAPTURE_DELAY.Value = tunerDataInfo.CAPTURE_DELAY.Value & 0x00ff;

                //sum with upper value, and we get the current value
                tunerDataInfo.CAPTURE_DELAY.Value += 256 * newCaptureDelayAdjuster;
                // Clearing with 0x00ff keeps the low byte written in step 1. Continuing the
                // example, 778 & 0x00ff = 10, and adding 256 * 1 gives 266 (0x010A). Each step
                // masks away only its own part, so the two parts never overwrite each other.
                tunerDataInfo.CAPTURE_DELAY.IsChanged = true;

            }

            
            //capture_threshold
            double captureThreshold = captureThresholdEstimate();
            // The estimate is a double and is compared with the stored value before rounding.
            if (tunerDataInfo.CAPTURE_THRESHOLD.Value != captureThreshold)
            {
                // Convert.ToInt32 on a double rounds to the nearest integer, with ties going to
                // the even number: 12.5 becomes 12 and 13.5 becomes 14.
                tunerDataInfo.CAPTURE_THRESHOLD.Value = Convert.ToInt32(captureThreshold);
                tunerDataInfo.CAPTURE_THRESHOLD.IsChanged = true;
            }


            //Notch filter flags
            NotchFilterHelper.Parse((int)control.NotchFilterFrequency, control.NotchFilterBandWidth, control.NotchFilterType, ref B1, ref A1, ref B2, ref A2, ref A3);
            // Parse received the frequency cast to int and filled the five ref locals. They are
            // stored in output order, so A1 lands in NOTCH_Filter_B2 and B2 lands in
            // NOTCH_Filter_B3. Every notch field is flagged changed on every call.
            tunerDataInfo.NOTCH_Filter_B1.Value = B1;
            tunerDataInfo.NOTCH_Filter_B1.IsChanged = true;

            tunerDataInfo.NOTCH_Filter_B2.Value = A1;
            tunerDataInfo.NOTCH_Filter_B2.IsChanged = true;

            tunerDataInfo.NOTCH_Filter_B3.Value = B2;
            tunerDataInfo.NOTCH_Filter_B3.IsChanged = true;

            tunerDataInfo.NOTCH_Filter_A2.Value = A2;
            tunerDataInfo.NOTCH_Filter_A2.IsChanged = true;

            tunerDataInfo.NOTCH_Filter_A3.Value = A3;
            tunerDataInfo.NOTCH_Filter_A3.IsChanged = true;

            // NOTCH_FREQ stores the frequency without the int cast that was applied for Parse
            // above.
            tunerDataInfo.NOTCH_FREQ.Value = control.NotchFilterFrequency;
            tunerDataInfo.NOTCH_FREQ.IsChanged = true;

            tunerDataInfo.NOTCH_BANDWIDTH.Value = control.NotchFilterBandWidth;
            tunerDataInfo.NOTCH_BANDWIDTH.IsChanged = true;

            tunerDataInfo.NOTCH_TYPE.Value = control.NotchFilterType;
            tunerDataInfo.NOTCH_TYPE.IsChanged = true;
        }

        /// <summary>
        /// Gets the sample byte (continuous, CCW and alternating bits) from the sample settings.
        /// </summary>
        private byte GetSampByte(int sampByte) => ConvertAutoTuningMotionCode((byte)sampByte);

        /// <summary>
        /// Estimates the number of samples the capture needs.
        /// </summary>
        private int EstimateSamplePeriod(bool firstTuning, byte sampByte) => CalcSampleTime(firstTuning, sampByte);

        /// <summary>
        /// Gets the sampling mode: parameter 1 in the high byte, parameter 2 in the low byte.
        /// </summary>
        private int GetSamplingMode() => GetSampleParameters();

        /// <summary>
        /// Gets the capture threshold in drive units.
        /// </summary>
        private double captureThresholdEstimate() => getSampleThreshold();

        /// <summary>
        /// 把软件上设置的参数按照Xml格式写入文件中。
        /// </summary>
        /// <param name="includeQProgram"></param>
        /// <returns></returns>
        public XmlDocument BuildConfigurationDocument(bool includeQProgram)
        {
            // The skeleton XML comes from a language resource string. Its document element is the
            // parent of the firmware info block, and every later node goes into a child created
            // under it.
            XmlDocument configurationDocument = new XmlDocument();
            configurationDocument.LoadXml(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocLoadXml));
            XmlElement root = configurationDocument.DocumentElement;

            #region Firmware Info
            // Firmware info collects the software version, communication settings and firmware
            // revision. Its DESCRIPTOR child receives the model numbers.
            XmlNode firmwareInfoNode = configurationDocument.CreateElement(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocFirmwareInfoNode));
            // The model numbers go into the descriptor element and the sampling settings into the
            // common data, where the parser reads them.
            XmlNode descriptorNode = firmwareInfoNode.AppendChild(configurationDocument.CreateElement("DESCRIPTOR"));
            // Common data is created now but attached only later, under CONFIGURATION_CONTENT,
            // once that element exists.
            XmlNode commonDataNode = configurationDocument.CreateElement("COMMON_DATA");
            XmlNode obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocSoftwareVersionNode), string.Empty);
            // The software version node holds the running application's product version, not a
            // value read from the drive.
            obj.InnerText = Application.ProductVersion;
            firmwareInfoNode.AppendChild(obj);
            obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocFirmwareVersionNode), string.Empty);
            // The model and sub-model IDs of the selected drive model go into DESCRIPTOR, not
            // directly into firmware info.
            obj.InnerText = AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID.ToString();
            descriptorNode.AppendChild(obj);
            obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocFirmwareSubVersionNode), string.Empty);
            obj.InnerText = AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID.ToString();
            descriptorNode.AppendChild(obj);
            obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocCommunicationTypeNode), string.Empty);
            // The communication type, port name, RS485 address and IP address are all taken from
            // the communication settings control as currently shown.
            obj.InnerText = uc_CommunicationSettingsMSeries.CommunicationType.ToString();
            firmwareInfoNode.AppendChild(obj);
            obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocCOMPortNode), string.Empty);
            obj.InnerText = uc_CommunicationSettingsMSeries.PortName;
            firmwareInfoNode.AppendChild(obj);
            obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocRS485AddressNode), string.Empty);
            obj.InnerText = uc_CommunicationSettingsMSeries.RS485Address;
            firmwareInfoNode.AppendChild(obj);
            obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocIPAddressNode), string.Empty);
            obj.InnerText = uc_CommunicationSettingsMSeries.IPAddress;
            firmwareInfoNode.AppendChild(obj);
            obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocSampleParameters1), string.Empty);
            // Each sampling parameter is cast through the SamplingParameters enum and written as
            // its integer code.
            obj.InnerText = ((int)(SamplingParameters)samplesetting.SampleParameters1).ToString();
            commonDataNode.AppendChild(obj);
            obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocSampleParameters2), string.Empty);
            obj.InnerText = ((int)(SamplingParameters)samplesetting.SampleParameters2).ToString();
            commonDataNode.AppendChild(obj);
            obj = configurationDocument.CreateNode(XmlNodeType.Element, LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocFirmwareRevNode), string.Empty);
            // The firmware revision is copied from the text box as displayed.
            obj.InnerText = txt_FirmwareRev.Text;
            firmwareInfoNode.AppendChild(obj);
            // Firmware info is attached to the skeleton's document element before root is
            // reassigned below.
            root.AppendChild(firmwareInfoNode);
            // The sampling settings and the settings below go into the content element, where the
            // parser reads them.
            root = (XmlElement)root.AppendChild(configurationDocument.CreateElement("CONFIGURATION_CONTENT"));
            // From this point on, root refers to CONFIGURATION_CONTENT, so common data and all
            // per-axis nodes become its children.
            root.AppendChild(commonDataNode);
            #endregion

            #region Other Info
            // Axis numbers are 1-based, so axis i reads entry i - 1 of the AppSettings lists.
            // Every axis in AxisInfoList is written, not only the selected one.
            for (int i = 1; i <= AppSettings.AxisInfoList.Count; i++)
            {
                OtherConfigDataInfo otherDataInfo = null;
                OtherDataInfo downloaOtherDataInfo = null;
                TunerDataInfo tunerInfo = new TunerDataInfo();

                // The selected axis is taken from the live UI so unsaved edits are included. Every
                // other axis uses the data last stored in AxisInfoList.
                if (i == AppSettings.CurrentSelectAxis)
                {
                    otherDataInfo = BuildOtherConfigDataInfo();
                    downloaOtherDataInfo = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(otherDataInfo, AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN); // 对于V驱动器类型，实际设置和下载设置一样，缺省值等都一样
                    // A fresh TunerDataInfo is filled with firsttuning set to false. Only Value is
                    // serialized below, so the IsChanged flags set here do not reach the XML.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN) BuildTunerDataInfo(ref tunerInfo, false);
                }
                else
                {
                    otherDataInfo = AppSettings.AxisInfoList[i - 1].OneAxisUIData;
                    downloaOtherDataInfo = ConfigurationFileHelper.ConvertOtherConfigDataInfoToOtherDataInfo(otherDataInfo, AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN); // 对于V驱动器类型，实际设置和下载设置一样，缺省值等都一样
                    // For step drives, tunerInfo stays the empty new instance, and the tuner block
                    // below is skipped anyway.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN) tunerInfo = AppSettings.AxisInfoList[i - 1].OneAxisTunerData;
                }

                // For non-step drives, the baud-rate SCL command is overwritten with the one in
                // the axis's stored NV0 download data, replacing the converted value.
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN) downloaOtherDataInfo.BAUDRATE.SCLCommand = AppSettings.AxisInfoList[i - 1].OneAxisDownloadData_NV0.BAUDRATE.SCLCommand;

                #region OneAxisInfo
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    XmlNode TunerConfig;
                    // Single-axis drives use a fixed element name. Multi-axis drives format the
                    // axis number into the name so each axis gets its own element.
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR == 1)
                    {
                        TunerConfig = configurationDocument.CreateElement(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocTunerSettingNode));
                    }
                    else
                    {
                        TunerConfig = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocTunerSettingsINode), i));
                    }

                    // Each public instance property becomes an element named after the property.
                    // Every property value must be non-null and expose the property named by the
                    // ModelValue key, because this loop has no null check.
                    foreach (PropertyInfo pi in tunerInfo.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        XmlNode element = configurationDocument.CreateNode(XmlNodeType.Element, pi.Name, string.Empty);
                        object value = pi.GetValue(tunerInfo, null);
                        PropertyInfo valueProperty = value.GetType().GetProperty(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.ModelValue));

                        // DownFieldInfo<double> values are formatted with the shared NormalDouble
                        // format string. Any other wrapper type is written with its value's
                        // ToString.
                        if (value.GetType() == typeof(DownFieldInfo<double>))
                        {
                            element.InnerText = Convert.ToDouble(valueProperty.GetValue(value, null)).ToString(LanguageResource.SharedLanguage.GetString(SharedKeys.NormalDouble));
                        }
                        else
                        {
                            element.InnerText = valueProperty.GetValue(value, null).ToString();
                        }

                        TunerConfig.AppendChild(element);
                    }

                    root.AppendChild(TunerConfig);
                }

                XmlNode xmlNode;

                // The axis info element is named the same way as the tuner element: a fixed name
                // for one axis, a numbered name for more.
                if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR == 1)
                {
                    xmlNode = configurationDocument.CreateElement(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocAxisInfoNode));
                }
                else
                {
                    xmlNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocAxisIInfoNode), i));
                }


                // GetProperties with no flags returns all public properties, static and instance
                // alike, so any public property added to the model is written out.
                foreach (PropertyInfo pi in downloaOtherDataInfo.GetType().GetProperties())
                {
                    XmlNode xNode = configurationDocument.CreateNode(XmlNodeType.Element, pi.Name, string.Empty);

                    object value = pi.GetValue(downloaOtherDataInfo, null);
                    // Null properties are skipped, and the element already created for them is
                    // never appended, so the XML has no node for them.
                    if (value == null)
                    {
                        continue;
                    }

                    PropertyInfo valueProperty = value.GetType().GetProperty(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.ModelValue));
                    if (value.GetType() == typeof(DownFieldInfo<double>))
                    {
                        // The time-tick interval property is the only double formatted with the
                        // AbsoluteTime format; all other doubles use NormalDouble.
                        if (pi.Name.Equals(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.OtherDataInfoTimeTickIntervalMsNode)))
                        {
                            xNode.InnerText = Convert.ToDouble(valueProperty.GetValue(value, null)).ToString(LanguageResource.SharedLanguage.GetString(SharedKeys.AbsoluteTime));
                        }
                        else
                        {
                            xNode.InnerText = Convert.ToDouble(valueProperty.GetValue(value, null)).ToString(LanguageResource.SharedLanguage.GetString(SharedKeys.NormalDouble));
                        }
                    }
                    else
                    {
                        xNode.InnerText = valueProperty.GetValue(value, null).ToString();
                    }

                    xmlNode.AppendChild(xNode);
                }

                root.AppendChild(xmlNode);


                // The position table is serialized for non-step drives. It always comes from the
                // single AppSettings.PositionTableDataInfo, so every axis gets the same table
                // contents.
                if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    XmlNode positionTableNode = configurationDocument.CreateElement(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocPositionTableNode));
                    XmlNode pointNode = null;
                    // Position table values are written with ToString only, with no special double
                    // formatting, and must be non-null.
                    foreach (PropertyInfo pi in AppSettings.PositionTableDataInfo.GetType().GetProperties())
                    {
                        pointNode = configurationDocument.CreateNode(XmlNodeType.Element, pi.Name, string.Empty);
                        object value = pi.GetValue(AppSettings.PositionTableDataInfo, null);
                        PropertyInfo valueProperty = value.GetType().GetProperty(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.ModelValue));

                        pointNode.InnerText = valueProperty.GetValue(value, null).ToString();
                        positionTableNode.AppendChild(pointNode);
                    }

                    root.AppendChild(positionTableNode);
                }

                // Q program segments are written only when the caller asks for them and the
                // selected drive model is a Q drive.
                if (includeQProgram)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR == 1)
                        {
                            XmlNode QProgramNode = configurationDocument.CreateElement(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocQProgramNode));
                            string sb = string.Empty;
                            // On a single-axis drive, segments 1 to MaxSegment are read from the
                            // editor. Each gets a name node followed by one command node per
                            // content row.
                            for (int j = 0; j < uc_QProgramEditor.MaxSegment; j++)
                            {
                                XmlNode SegmentNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocSegmentNode), j + 1));
                                List<string> sl = uc_QProgramEditor.GetCommandList(j + 1, ref sb);
                                string[,] content = uc_QProgramEditor.GetQSegmentContent(j + 1);
                                XmlNode CommandNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocSegmentNameNode)));
                                CommandNode.InnerText = uc_QProgramEditor.GetSegmentName(j + 1);
                                SegmentNode.AppendChild(CommandNode);
                                for (int o = 0; o < content.GetLength(0); o++)
                                {
                                    CommandNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocCommandNode), o + 1));
                                    // The content grid can have more rows than the command list,
                                    // and rows past the list's end become empty command elements,
                                    // so each segment has as many command nodes as the grid has
                                    // rows.
                                    if (o < sl.Count)
                                    {
                                        CommandNode.InnerText = sl[o];
                                    }
                                    SegmentNode.AppendChild(CommandNode);
                                }
                                QProgramNode.AppendChild(SegmentNode);
                            }
                            root.AppendChild(QProgramNode);
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                        {
                            // On multi-axis drives, each axis gets its own numbered Q program
                            // element.
                            string strQProgramNodeName = string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocQProgramIInfoNode), i);

                            XmlNode QProgramNode = configurationDocument.CreateElement(strQProgramNodeName);
                            string sb = string.Empty;
                            if (i == AppSettings.CurrentSelectAxis)
                            {
                                // The selected axis is read from the editor. Each segment's
                                // command list is also written back into QProgrammeList_AllAxis
                                // under key j + 1, so building the document updates the stored
                                // program for this axis.
                                SortedList<int, List<string>> commandInSegmentList = AppSettings.QProgrammeList_AllAxis[i - 1];
                                for (int j = 0; j < uc_QProgramEditor.MaxSegment; j++)
                                {
                                    XmlNode SegmentNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocSegmentNode), j + 1));
                                    List<string> sl = uc_QProgramEditor.GetCommandList(j + 1, ref sb);
                                    // Assigning through the SortedList indexer adds the key if it
                                    // is missing and replaces the list if it is present.
                                    commandInSegmentList[j + 1] = sl;
                                    string[,] content = uc_QProgramEditor.GetQSegmentContent(j + 1);
                                    XmlNode CommandNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocSegmentNameNode)));
                                    CommandNode.InnerText = uc_QProgramEditor.GetSegmentName(j + 1);
                                    SegmentNode.AppendChild(CommandNode);
                                    for (int o = 0; o < content.GetLength(0); o++)
                                    {
                                        CommandNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocCommandNode), o + 1));
                                        if (o < sl.Count)
                                        {
                                            CommandNode.InnerText = sl[o];
                                        }
                                        SegmentNode.AppendChild(CommandNode);
                                    }
                                    QProgramNode.AppendChild(SegmentNode);
                                }
                            }
                            else
                            {
                                SortedList<int, List<string>> commandInSegmentList = AppSettings.QProgrammeList_AllAxis[i - 1];
                                // Other axes read their stored lists by key j + 1 for j below
                                // Count, so the keys must run contiguously from 1. A gap would
                                // make the indexer throw KeyNotFoundException.
                                for (int j = 0; j < commandInSegmentList.Count; j++)
                                {
                                    XmlNode SegmentNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocSegmentNode), j + 1));
                                    List<string> sl = commandInSegmentList[j + 1];
                                    XmlNode CommandNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocSegmentNameNode)));
                                    // Stored axes have no editor names, so the segment name is
                                    // built from a resource format string and the segment number.
                                    CommandNode.InnerText = string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocProgramDataInfoI), j + 1);
                                    SegmentNode.AppendChild(CommandNode);
                                    // Here command nodes are created only for commands actually
                                    // present, so unlike the editor path there are no trailing
                                    // empty elements.
                                    for (int o = 0; o < sl.Count; o++)
                                    {
                                        CommandNode = configurationDocument.CreateElement(string.Format(LanguageResource.DynamicDataInfoLanguage.GetString(DynamicDataInfoKeys.TunerDataDocCommandNode), o + 1));
                                        if (o < sl.Count)
                                        {
                                            CommandNode.InnerText = sl[o];
                                        }
                                        SegmentNode.AppendChild(CommandNode);
                                    }
                                    QProgramNode.AppendChild(SegmentNode);
                                }


                            }

                            root.AppendChild(QProgramNode);
                        }

                    }
                }

                #endregion
            }

            #endregion


            // The finished document, with firmware info and every axis's nodes, is returned to the
            // caller.
            return configurationDocument;
        }


    }
}
