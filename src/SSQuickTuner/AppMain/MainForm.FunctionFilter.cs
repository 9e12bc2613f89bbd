/*
 * Decides, for a function or parameter name, whether it is kept (true) or filtered out (false) for
 * the drive model selected in AppSettings.CurrentSelectedDriveModelInfo. Three thin wrappers and
 * three alias properties forward to one filter method, which splits into a step-drive branch and a
 * non-step branch on StepDrive_YN; a final CRC rule then applies to both. Rules run top to bottom
 * and the first return wins: most rules return false, a few return true early and skip every later
 * rule. The result also depends on shared state read at call time: firmware-version flags on
 * AppSettings, the I/O layout visibility flags on ioLayoutHelper, the driveInputNumbers and
 * driveOutputNumbers lists, the selected communication type and WorkMode. isBasicFunction marks
 * calls for the basic-function tab, which filters out more names.
 */
using System;
using System.Windows.Forms;

using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
namespace ELLATRO.SSQuickTuner.AppMain
{
   public partial class MainForm : BaseForm
    {
        // The filter below under the names the upload and download code call it by, and the
        // helper and I/O flag lists under the names it uses.
        private bool FJ2ersnCvY(string method, bool isBasicFunction) => FiltrateActionByName(method, isBasicFunction);
        /// <summary>
        /// Same filter under another name; each wrapper passes both arguments through unchanged, so
        /// a rule change in FiltrateActionByName affects every caller of any of the three names.
        /// </summary>
        private bool IsExecuteSCLCommand(string method, bool isBasicFunction) => FiltrateActionByName(method, isBasicFunction);
        private bool CheckIfSCLCommandCanExecuted(string method, bool isBasicFunction) => FiltrateActionByName(method, isBasicFunction);
        /// <summary>
        /// Expression-bodied, so ioLayoutHelper is read on every access and the visibility flags
        /// tested below are the ones current at the time of the call.
        /// </summary>
        private InputOutputControlHelper m_IOSettings => ioLayoutHelper;
        /// <summary>
        /// Per-input flags indexed from zero; the INPOS rules below treat a zero entry as a reason
        /// to filter out the input at that position (entry 6 for input 7, and so on).
        /// </summary>
        private System.Collections.Generic.List<int> TargetDevie_DInNumberFlags => driveInputNumbers;
        /// <summary>
        /// Per-output flags indexed from zero; entry i is matched against the name
        /// STF_DigitalOutput_0{i+1} further down, and entry 3 gates STF_DodgeFunction.
        /// </summary>
        private System.Collections.Generic.List<int> TargetDevie_DOutNumberFlags => driveOutputNumbers;

        /// <summary>
        /// Returns true to keep the name and false to filter it out. Every path that does not
        /// return early falls through to the CRC rule and the final true, so a name that no rule
        /// mentions is kept. Equals with CurrentCultureIgnoreCase ignores case, but the plain
        /// Equals, StartsWith and Contains calls below are case-sensitive, so the exact spelling
        /// matters for those rules.
        /// </summary>
        private bool FiltrateActionByName(string method, bool isBasicFunction) {
            // An empty name is filtered out before any model data is read.
            if (method.Length == 0) { return false; }
            // Step-drive models take this whole branch and never reach the non-step rules; both
            // branches then share only the CRC rule at the end.
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                // Kept only for EtherCAT models without USB support that are not connected through
                // a USB-to-serial port. For example, IsEtherCat_YN true, SupportUSB_YN false and
                // IsSTF_USB2SerialPort false passes both tests and moves on to the later rules.
                if (method.Equals("STF_DigitalOutput_StatusCheck", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == false ||
                        AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN == true)
                    {
                        return false;
                    }
                    else if (AppSettings.IsSTF_USB2SerialPort)
                    {
                        return false;
                    }
                }

                // Equals with CurrentCultureIgnoreCase, so a name differing only in case, such as
                // "stf_sensorfiltering", matches this rule too.
                if (method.Equals("STF_SensorFiltering", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (DriveModelHelper.DriveIsSTF_6X_SX(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID) == false)
                    {
                        //只有 6X SX 支持
                        return false;
                    }
                }

                // Kept only for single-axis models; an AxisNumber_NR of 2 or more filters it out.
                if (method.Equals("STF_ClearOffsetOnPosition_Axis", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                        return false;
                }

                // Needs EtherCAT and, in addition, either USB support or a USB-to-serial
                // connection; both conditions must hold for the name to pass.
                if (method.Equals("STF_PositionLimitViaSensor", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == false)
                    { return false; }

                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN == false && AppSettings.IsSTF_USB2SerialPort == false) return false;
                }

                // StartsWith without a comparison argument is case-sensitive. The empty braces
                // mean the name passes this first test only for EtherCAT models or for Ethernet
                // models with more than one axis; it then also needs USB support or a
                // USB-to-serial connection.
                if (method.StartsWith("STF_Integrated_CHK_IO"))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN || ((AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN && AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)))
                    { }
                    else { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN == false && AppSettings.IsSTF_USB2SerialPort == false) return false;
                }
                // On multi-axis Ethernet models, STF_ClearOffsetOnPosition returns true here and
                // skips every later rule, including the node ID switch test just below.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN && AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                {
                    if (method.Equals("STF_ClearOffsetOnPosition", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                }
                // Covers two names. STF_ClearOffsetOnPosition is filtered out on models with an
                // EtherCAT node ID switch. Otherwise both names are kept only when Series_TX is
                // exactly "1.0" or the model is EtherCAT; the empty block lets them pass on to
                // later rules.
                if (method.Equals("STF_ClearOffsetOnPosition", StringComparison.CurrentCultureIgnoreCase) || method.Equals("STF_IO_PulserMultiplierSetting", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (method.Equals("STF_ClearOffsetOnPosition", StringComparison.CurrentCultureIgnoreCase) && AppSettings.CurrentSelectedDriveModelInfo.HasEtherCATNodeIDSwitch_YN)
                    {
                        return false;
                    }
                    else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("1.0") || AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                    }
                    else
                    {
                        return false;
                    }
                } 
                
                // Filtered out unless the model allows the power-up baud rate to be configured.
                if (method.Equals("STF_BaudRateUponPowerup", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN == false)
                    {
                        return false;
                    }
                }
                // Filtered out on integrated models; the analog-input list further down can also
                // filter this same name out.
                if (method.Equals("STF_PR_Index", StringComparison.CurrentCultureIgnoreCase) && AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    return false;
                }
                // Five independent exclusions, so the brake item survives only if none of them
                // holds. The communication type comes from the uc_CommunicationSettingsMSeries
                // control, so the current UI selection counts, not only the model data.
                if (method.Equals("STF_Brake", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet) { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN || AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN) { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN) { return false; }
                    if (DriveModelHelper.DriveIsSTF_6X_SX(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID)) { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1) { return false; }
                }

                // A non-configurable node ID filters this out only on the basic tab; multi-axis
                // EtherCAT models filter it out on every tab.
                if (method.Equals("STF_NodeIDSwitch", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (isBasicFunction && AppSettings.CurrentSelectedDriveModelInfo.NodeIDConfigurable_YN == false) { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1 && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) { return false; }
                }
                // Filtered out on integrated and AC drive models.
                if (method.Equals("STF_SetStaticPosition", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN || AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                        return false;
                }


                // INPOS names end in an input number that is checked against the model's inputs
                // and the visible I/O layout; only models with digital inputs that are not 6X SX
                // get past the first two tests.
                if (method.StartsWith("STF_INPOS_Range_DigitalInput"))
                {
                    //如果驱动器不支持 任何输入IO 就不用显示
                    if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 0) { return false; }

                    if (DriveModelHelper.DriveIsSTF_6X_SX(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID)) { return false; }

                    int index = 0;
                    // Only the last character is parsed, so "..._DigitalInput7" gives index 7. If
                    // that character is not a digit, TryParse fails and no index rule applies, so
                    // the name passes on to the later rules.
                    if (int.TryParse(method.Substring(method.Length - 1, 1), out index))
                    {
                        // These four layouts allow only inputs 3 to 8; for example index 2 or 9
                        // returns false.
                        if (m_IOSettings.IOSettings8X4Y_STFVisible || m_IOSettings.IOSettings5X2Y_STFVisible || m_IOSettings.IOSettings5X3Y_STF4AxisVisible || m_IOSettings.IOSettings3X2Y_STF4AxisVisible)
                        {
                            if (index < 3 || index > 8)
                                return false;
                        }
                        // Separate if, not else-if, so this can apply on top of the range test
                        // above. In the 8X4Y layout, input 7 needs flag entry 6 and input 8 needs
                        // entry 7 to be non-zero.
                        if (m_IOSettings.IOSettings8X4Y_STFVisible)
                        {
                            if ((index == 7 && TargetDevie_DInNumberFlags[6] == 0) || (index == 8 && TargetDevie_DInNumberFlags[7] == 0))
                                return false;
                        }
                        // The 2X1Y layout keeps only inputs up to 2; index 3 and above are
                        // filtered out.
                        if (m_IOSettings.IOSettings2X1Y_STFVisible)
                        {
                            if (index > 2)
                                return false;
                        }
                    }
                }
                // The basic tab filters out the sensor acceleration item and every position-table
                // program name that begins with the prefix, ignoring case.
                if (isBasicFunction)
                {
                    if (method.Equals("STF_InputSensorAccel_Deceleration", StringComparison.CurrentCultureIgnoreCase) ||
                        method.StartsWith("STF_ProgramForPositionTable", StringComparison.CurrentCultureIgnoreCase)
                        )
                        return false;
                }


                // These three names reach no earlier return true, so on step drives they are
                // filtered out whatever the flags.
                if (method.Equals("STF_STO", StringComparison.CurrentCultureIgnoreCase) || method.Equals("STF_Communication_USB_CRC_CHECK", StringComparison.CurrentCultureIgnoreCase)
                    || method.Equals("STF_IO_PulserDivisionSetting", StringComparison.CurrentCultureIgnoreCase))
                {
                    return false;
                }

                // Contains is case-sensitive and also matches when the prefix is preceded by other
                // text, unlike the StartsWith checks for the same text.
                if (method.Contains("STF_ProgramForPositionTable"))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                    {
                        return false;
                    }
                }

                // Both names are filtered out on AC drive models.
                if (method.Equals("STF_MachinePersonalityToEeprom", StringComparison.CurrentCultureIgnoreCase) ||
                                   method.Equals("STF_BaudRateUponPowerup", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                        return false;
                }

                // Basic-tab exclusions: the listed names and prefixes are filtered out, and
                // digital-input invert is filtered out only on EtherCAT models.
                if (isBasicFunction)
                {
                    //基础功能的tab页 不支持 高级 功能的参数
                    if (method.StartsWith("STF_ProgramForPositionTable", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    if (method.Equals("STF_MachinePersonalityToEeprom", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    if (method.StartsWith("STF_Motor_Rotation_Direction", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    if (method.StartsWith("STF_DigitalInputInvert", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            return false;
                        }
                    }
                }

                // Kept only when AppSettings.Company equals CompanyFlag.MW and the model is
                // EtherCAT with an AxisNumber_NR other than 1.
                if (method.StartsWith("STF_MultiAxisEtherCat", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.Company != CompanyFlag.MW)
                    {
                        return false;
                    }
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == false || AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR == 1)
                    {
                        return false;
                    }
                }

                // For non-AC drives, STF_OutputCount is always filtered out. Series "32.0" models
                // that are not 6X SX also need enough outputs: STF_DodgeFunction needs at least 4
                // and STF_Exceptional_Input1_STOP needs at least 3.
                if (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    if (method.Equals("STF_OutputCount", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("32.0"))
                    {
                        if (DriveModelHelper.DriveIsSTF_6X_SX(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID, AppSettings.CurrentSelectedDriveModelInfo.SubModelNo_ID) == false)
                        {
                            if (method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase) && AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR < 4)
                            {
                                return false;
                            }
                            if (method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase) && AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR < 3)
                            {
                                return false;
                            }
                        }
                    }
                    // The Count guard prevents an out-of-range read: with three or fewer output
                    // flags this test is skipped, and with four or more, a zero in entry 3 filters
                    // out the dodge function.
                    if (method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase) && TargetDevie_DOutNumberFlags.Count > 3 && TargetDevie_DOutNumberFlags[3] == 0)
                    {
                        return false;
                    }
                }
                else
                {
                    // AC drive models filter out these four names outright.
                    if (method.Equals("STF_Programable", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    if (method.Equals("STF_OriginSearchMode", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    if (method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    if (method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                }

                // Plain Equals is ordinal and case-sensitive, so only this exact spelling is
                // filtered out on step drives.
                if (method.Equals("T_TAString"))
                {
                    return false;
                }

                // On EtherCAT models the run/stop variant of clear-offset is filtered out.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    if (method.Equals("STF_ClearOffsetOnPosition_RunStop", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                }

                // On non-AC drives, all three CANopen baud rate and node address names are
                // filtered out.
                if (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    if (method.Equals("STF_ChangeCANopenBaudrate", StringComparison.CurrentCultureIgnoreCase) ||
                        method.Equals("STF_CANopenNodeAddress", StringComparison.CurrentCultureIgnoreCase) ||
                        method.Equals("STF_CANopen_BaudRateUponPowerup", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                }

                // Filtered out for Series_TX "1.1", CANopen and EtherCAT models; the two register
                // names also face the watchdog test below.
                if (method.Equals("STF_DayTime", StringComparison.CurrentCultureIgnoreCase) ||
                    method.Equals("STF_PositionRegister_ReadWrite_ExLeftTo6W", StringComparison.CurrentCultureIgnoreCase) ||
                    method.Equals("STF_SecondPositionRegister_ReadWrite_ExLeftTo6W", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "1.1" || AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN == true) { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) { return false; }
                }
                // For Series_TX "1.1", three names are matched by ordinal, case-sensitive Equals,
                // so different casing is not filtered here.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "1.1")
                {
                    if (method.Equals("STF_Register_SOD_CommunicationWatchDogTimeOut_0x2008_SOD39") || method.Equals("clsMODBUS_Register_SOD_CommunicationWatchDogTimeOut_0x2008_SOD39") || method.Equals("STF_DigitalOutputInvert"))
                    { return false; }

                }

                // The two extended position register names need communication watchdog support.
                if (method.Equals("STF_PositionRegister_ReadWrite_ExLeftTo6W", StringComparison.CurrentCultureIgnoreCase) || method.Equals("STF_SecondPositionRegister_ReadWrite_ExLeftTo6W", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportCommunicationWatchDog_YN == false) { return false; }
                }
                // With no analog inputs, any name equal to one of these entries is filtered out.
                // "StaticAnalogInHex_" is matched with Equals, so it filters only that exact name,
                // not names that start with it.
                if (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR == 0)
                {
                    string[] filterSting = { "STF_AnalogInputDeadBand", "StaticAnalogInHex_", @"P4-1 Static Analog(AIN1)Hex", @"P4-2 Static Analog(AIN2)Hex", @"P4-3 At Static Analog(AIN3)", "STF_PR_Index", "STF_AnalogSpeedCurve", "STF_AnalogAccelerationDecelerationCurve" };
                    for (int index = 0; index < filterSting.Length; index++)
                    {
                        if (method.Equals(filterSting[index], StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // First non-step rule: the digital output status check is filtered out for every
                // non-step model.
                if (method.Equals("STF_DigitalOutput_StatusCheck", StringComparison.CurrentCultureIgnoreCase))
                    return false;

                // The AIN2 item needs firmware later than the 102R mark, as given by
                // AppSettings.IsLaterThan102R.
                if (method.Equals(@"P4-2 Static Analog(AIN2)Hex", StringComparison.CurrentCultureIgnoreCase) && AppSettings.IsLaterThan102R == false)
                {
                    return false;
                }

                // Same integrated-model exclusion as in the step branch.
                if (method.Equals("STF_PR_Index", StringComparison.CurrentCultureIgnoreCase) && AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    return false;
                }
                // Same as the step-drive brake rule for Ethernet, integrated, AC and EtherCAT
                // models, and also filtered out when SupportMotorSeries_TX contains "SM".
                if (method.Equals("STF_Brake", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (uc_CommunicationSettingsMSeries.CommunicationType == CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet) { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN || AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN) { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Contains("SM")) { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) { return false; }
                }
                // Identical to the step-branch node ID rule: basic tab needs a configurable node
                // ID, and multi-axis EtherCAT is excluded on every tab.
                if (method.Equals("STF_NodeIDSwitch", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (isBasicFunction && AppSettings.CurrentSelectedDriveModelInfo.NodeIDConfigurable_YN == false) { return false; }
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1 && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) { return false; }
                }

                // Filtered out for integrated models, any Series_TX that begins with "2.2", and AC
                // drives, tested in that order.
                if (method.Equals("STF_SetStaticPosition", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                        return false;
                    else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("2.2"))
                        return false;
                    else if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                        return false;
                }

                // CANopen TSMX11 models return true here and skip every later rule. Other models
                // keep the name only if they are EtherCAT or Series_TX is exactly "1.3".
                if (method.StartsWith("STF_IO_PulserMultiplierSetting"))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN && DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                    {
                        return true;
                    }
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == false && !AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("1.3"))
                    {
                        return false;
                    }
                }
                // StartsWith, so this also covers the _RunStop variant and any other name with
                // this prefix; the same early true applies to CANopen TSMX11 models.
                if (method.StartsWith("STF_ClearOffsetOnPosition"))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN && DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                    {
                        return true;
                    }
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == false && !AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("1.3"))
                    {
                        return false;
                    }
                }

                // Non-step INPOS rule: models without digital inputs filter it out, then the
                // trailing digit is checked against the flag list and the visible layout.
                if (method.StartsWith("STF_INPOS_Range_DigitalInput"))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 0)
                    { return false; }

                    int index = 0;
                    // Only the final character is parsed, as in the step branch; a non-digit
                    // ending skips every index rule below.
                    if (int.TryParse(method.Substring(method.Length - 1, 1), out index))
                    {
                        // An empty flag list skips both list tests. A non-empty list shorter than
                        // the index filters it out, for example Count 4 with index 5.
                        if (TargetDevie_DInNumberFlags.Count > 0 && TargetDevie_DInNumberFlags.Count < index)
                        {
                            return false;
                        }
                        // Flags are zero-based, so index 3 reads entry 2; a zero entry filters the
                        // input out.
                        if (TargetDevie_DInNumberFlags.Count > 0 && TargetDevie_DInNumberFlags[index - 1] == 0)
                        {
                            return false;
                        }


                        //如果硬件目前不支持 底层的IO个数 就不应该显示 INPOS 的 编辑控件
                        if (m_IOSettings.IOSettings3X1YVisible || m_IOSettings.IOSettings3X1Y_TSMX08_Visible ||
                            m_IOSettings.IOSettings3X2Y_TSMX08_STD_Visible)
                        {
                            // From here an else-if chain runs, so only the first visible layout in
                            // this order sets the allowed range. These three layouts allow inputs
                            // 1 to 3.
                            if (index < 1 || index > 3)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings4X2YVisible)
                        {
                            // Only an upper bound here: inputs up to 4 are kept.
                            if (index > 4)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings4X2Y_CSM_Visible)
                        {
                            // Same upper bound of 4 for the CSM variant of the 4X2Y layout.
                            if (index > 4)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings4X3YVisible || m_IOSettings.IOSettings4X3Y_SSDCVisible)
                        {
                            // Both 4X3Y layouts keep only inputs 3 and 4.
                            if (index < 3 || index > 4)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings5X3YVisible)
                        {
                            // The 5X3Y layout keeps inputs 3 to 5.
                            if (index < 3 || index > 5)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings8X4YVisible)
                        {
                            // The 8X4Y layout keeps inputs 3 to 6.
                            if (index < 3 || index > 6)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings6X2Y_SSVisible)
                        {
                            // The 6X2Y SS layout keeps only inputs 5 and 6.
                            if (index < 5 || index > 6)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings6X3YVisible)
                        {
                            // The 6X3Y layout keeps inputs 3 and 4.
                            if (index < 3 || index > 4)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings8X4Y_SSVisible)
                        {
                            // The 8X4Y SS layout keeps inputs 5 to 8.
                            if (index < 5 || index > 8)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings8X4Y_TSMX_Visible)
                        {
                            // The TSMX variant of 8X4Y keeps inputs 3 to 6.
                            if (index < 3 || index > 6)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings8X4Y_SSDCVisible && AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("40.0"))
                        {
                            // Applies only when Series_TX is "40.0"; other SSDC 8X4Y models fall
                            // through to the default range of 3 to 8 below.
                            if (index < 5 || index > 8)
                            {
                                return false;
                            }
                        }
                        else if (m_IOSettings.IOSettings2X0Y_TSMX17_MY_Visible || m_IOSettings.IOSettings3X0Y_TSMX24_MY_Visible)
                        {
                            // These two layouts filter out every INPOS name, whatever its index.
                            return false;
                        }
                        else
                        {
                            // Default when no listed layout is visible: inputs 3 to 8 are kept.
                            if (index < 3 || index > 8)
                            {
                                return false;
                            }
                        }


                    }
                }

                // Both extended position register names need watchdog support; on Series_TX "6.0"
                // or "6.1" they also need firmware later than the 107A mark.
                if (method.Equals("STF_PositionRegister_ReadWrite_ExLeftTo6W", StringComparison.CurrentCultureIgnoreCase)
                    || method.Equals("STF_SecondPositionRegister_ReadWrite_ExLeftTo6W", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportCommunicationWatchDog_YN == false)
                    {
                        return false;
                    }
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("6.0") || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("6.1"))
                    {

                        if (AppSettings.IsLaterThan107A == false)
                        {
                            return false;
                        }
                    }

                }



                // Needs EtherCAT and one of three specific layouts to be visible; any other layout
                // filters it out.
                if (method.Equals("STF_PositionLimitViaSensor", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == false)
                    {
                        return false;
                    }

                    if (m_IOSettings.IOSettings5X2Y_SSDCJ_Visible == false && m_IOSettings.IOSettings8X4Y_TSMX_Visible == false && m_IOSettings.IOSettings5X3Y_SSDC4Axis_Visible == false)
                    {
                        return false;
                    }

                }
                // Output invert is filtered out on integrated models.
                if (method.Equals("STF_DigitalOutputInvert", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN == true)
                    {
                        return false;
                    }

                }
                // Filtered out when the supported motor series text contains "SM", which is a
                // case-sensitive substring test.
                if (method.Equals("STF_InputSensorAccel_Deceleration", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Contains("SM"))
                    {
                        return false;
                    }
                }
                // Same basic-tab exclusion as in the step branch.
                if (isBasicFunction)
                {
                    //基础功能的tab页 不支持 高级 功能的参数
                    if (method.Equals("STF_InputSensorAccel_Deceleration", StringComparison.CurrentCultureIgnoreCase) ||
                        method.StartsWith("STF_ProgramForPositionTable", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                }


                // Unlike the step branch, these three names are filtered out only on firmware not
                // later than the 105A mark; newer firmware keeps them.
                if ((method.Equals("STF_STO", StringComparison.CurrentCultureIgnoreCase)
                    || method.Equals("STF_Communication_USB_CRC_CHECK", StringComparison.CurrentCultureIgnoreCase)
                    || method.Equals("STF_IO_PulserDivisionSetting", StringComparison.CurrentCultureIgnoreCase)) &&
                    AppSettings.IsLaterThan105A == false)
                {
                    return false;
                }

                // Position-table programs are filtered out on integrated models and on models
                // whose motor series text contains "SM".
                if (method.Contains("STF_ProgramForPositionTable"))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                    {
                        return false;
                    }
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Contains("SM"))
                    {
                        return false;
                    }
                }

                // Both names need a non-AC drive and a configurable power-up baud rate, so the
                // EEPROM item also depends on the baud rate flag.
                if (method.Equals("STF_MachinePersonalityToEeprom", StringComparison.CurrentCultureIgnoreCase) || method.Equals("STF_BaudRateUponPowerup", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN) { return false; }

                    if (AppSettings.CurrentSelectedDriveModelInfo.PowerUpBaudRateConfigurable_YN == false)
                    {
                        return false;
                    }
                }

                // The CANopen node ID and baud rate item is filtered out on EtherCAT models.
                if (method.Equals("STF_CANopen_Config_NodeID_ChangeBaudrate", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == true)
                    {
                        return false;
                    }

                }

                // More basic-tab exclusions. The EEPROM item is kept only within a firmware
                // window: IsLaterThan102O must be true and IsLaterThan105A false, so firmware past
                // 105A filters it out again.
                if (isBasicFunction)
                {
                    //基础功能的tab页 不支持 高级 功能的参数
                    if (method.StartsWith("STF_ProgramForPositionTable", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    if (method.Equals("STF_MachinePersonalityToEeprom", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (AppSettings.IsLaterThan102O == false || AppSettings.IsLaterThan105A)
                        {
                            return false;
                        }
                    }
                    if (method.StartsWith("STF_Motor_Rotation_Direction", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    // StartsWith, so names that extend this prefix are also filtered out, but only
                    // for Series_TX beginning with "2.2" on EtherCAT.
                    if (method.StartsWith("STF_ClearOffsetOnPosition_RunStop", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("2.2") && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            return false;
                        }
                    }
                    if (method.StartsWith("STF_DigitalInputInvert", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            return false;
                        }
                    }
                }


                if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)//集成式
                {
                    // For integrated models, STF_OutputCount is filtered out when there are no
                    // outputs, for 4.0 EtherCAT, Nema34 and TSMX11 models, and for Series_TX 2.0,
                    // 2.1, 1.2 and 7.5; any other integrated model keeps it.
                    if (method.Equals("STF_OutputCount", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR == 0) return false;
                        if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("4.0") && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) return false;
                        if (DriveModelHelper.DriveIsNema34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                            return false;
                        if (DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                        {
                            return false;
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("2.0") ||
                            AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("2.1") ||
                            AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("1.2"))
                        {
                            return false;
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("7.5"))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Other names on integrated models are filtered out by series; Series_TX
                        // "2.0" only needs 4 or more outputs for the dodge function.
                        if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("2.0"))
                        {
                            if (method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase) &&
                                AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR < 4)
                            {
                                return false;
                            }
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("1.2"))
                        {
                            // For Series_TX "1.2", origin search needs at least 2 outputs, while
                            // the exceptional-stop and dodge names are always filtered out.
                            if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR < 2)
                            {
                                if (method.Equals("STF_OriginSearchMode", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    return false;
                                }
                            }
                            if (method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase)
                                || method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase))
                            {
                                return false;
                            }
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("2.1"))
                        {
                            // Series_TX "2.1" filters out both names, with no output count test.
                            if (method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase)
                                || method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // Other integrated series: TSMX11 models filter out the
                            // exceptional-stop and dodge names.
                            if (DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                            {
                                if (method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase)
                                    || method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                // Series other than "7.5" and "6.0" filter out all four names;
                                // those two series keep them past this point.
                                if (!AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("7.5") && !AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("6.0"))
                                {
                                    if (method.Equals("STF_Programable", StringComparison.CurrentCultureIgnoreCase) ||
                                        method.Equals("STF_OriginSearchMode", StringComparison.CurrentCultureIgnoreCase) ||
                                        method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase) ||
                                        method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase)
                                        )
                                    {
                                        return false;
                                    }
                                }

                                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("4.0") && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                                {
                                    if (method.Equals("STF_OriginSearchMode", StringComparison.CurrentCultureIgnoreCase) ||
                                        method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase) ||
                                        method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase)
                                        )
                                    {
                                        return false;
                                    }
                                }

                                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("11.0"))
                                {
                                    if (method.Equals("STF_Programable", StringComparison.CurrentCultureIgnoreCase) ||
                                        method.Equals("STF_OriginSearchMode", StringComparison.CurrentCultureIgnoreCase) ||
                                        method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase) ||
                                        method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase)
                                        )
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Non-integrated models: non-AC drives get output-based rules, and AC drives
                    // filter out the four names in the else part.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                    {
                        if (method.Equals("STF_OutputCount", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                        if (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Contains("SM") &&
                            method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase))
                        { 
                            return false;
                        }
                        if (AppSettings.CurrentSelectedDriveModelInfo != null)
                        {
                            // Each output flag i is matched against the name
                            // STF_DigitalOutput_0{i+1}; for example, flags [1, 0, 1] filter out
                            // STF_DigitalOutput_02. With an empty list, the else below returns
                            // false for every name that reaches this point on a non-integrated,
                            // non-AC model.
                            if (TargetDevie_DOutNumberFlags.Count > 0)
                            {
                                for (int i = 0; i < TargetDevie_DOutNumberFlags.Count; i++)
                                {
                                    // The format always puts "0" before the number, so entry 9
                                    // produces "STF_DigitalOutput_010".
                                    var stf = string.Format("STF_DigitalOutput_0{0}", i + 1);
                                    if (method.Equals(stf, StringComparison.CurrentCultureIgnoreCase) &&
                                        TargetDevie_DOutNumberFlags[i] == 0)
                                        return false;
                                }
                            }
                            else
                                return false;
                        }
                        // Dodge needs at least 4 outputs.
                        if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR < 4 && method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                        // The exceptional stop on input 1 needs at least 3 outputs.
                        if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR < 3 && method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // AC drives filter out all four names, whatever their output count.
                        if (method.Equals("STF_Programable", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                        if (method.Equals("STF_OriginSearchMode", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                        if (method.Equals("STF_Exceptional_Input1_STOP", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                        if (method.Equals("STF_DodgeFunction", StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                }

                // Ordinal match; kept only on firmware later than the mark tested by
                // IsLaterThan103AForSSMOr102XForSS.
                if (method.Equals("T_TAString") && AppSettings.IsLaterThan103AForSSMOr102XForSS == false)
                {
                    return false;
                }

                // The 3X0Y TSMX24 layout returns true at once. Otherwise, when USB is unsupported
                // or the model is not EtherCAT, the name returns true for Series_TX "2.2" CANopen
                // with Is_SSDC_CAN_Equal_110v, or for EtherCAT, and false in every other case. For
                // example, USB false and EtherCAT true returns true at the second test. Models
                // with both USB and EtherCAT fall through to the later rules.
                if (method.StartsWith("STF_Integrated_CHK_IO"))
                {
                    if (m_IOSettings.IOSettings3X0Y_TSMX24_MY_Visible) return true;
                    if (AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN == false || AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == false)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("2.2") && AppSettings.CurrentSelectedDriveModelInfo.IsCANopen_YN == true && AppSettings.Is_SSDC_CAN_Equal_110v)
                        {
                            return true;
                        }
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN == true)
                        {
                            return true;
                        }
                        return false;
                    }
                }

                // Case-sensitive prefix test, so it does not match STF_ProgramForPositionTable
                // names; position-table items are kept only while WorkMode is PositionTable.
                if (method.StartsWith("STF_PositionTable") && WorkMode != WorkModeForAll.PositionTable)
                {
                    return false;
                }
                // Non-integrated models always filter this out. Integrated models filter it out
                // with 3 digital inputs, for Series_TX 2.0, 2.1 or 7.5, for 4.0 EtherCAT, for
                // TSMX11 models, and in the firmware and series cases tested last.
                if (method.Equals("STF_PositionRegister_ReadWrite", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN == true)
                    {
                        if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3)
                        {
                            return false;
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("2.0") || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("7.5"))
                        {
                            return false;
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("2.1"))
                        {
                            return false;
                        }
                        else if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("4.0") && AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                        {
                            return false;
                        }
                        else if (DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
                        {
                            return false;
                        }
                        else if ((AppSettings.CurrentSelectedDriveModelInfo.IsPulseDir_YN &&
                            AppSettings.IsLaterThan103AForSSMOr102XForSS == false) ||
                            (AppSettings.CurrentSelectedDriveModelInfo.IsPulseDir_YN == false &&
                            AppSettings.IsLaterThan102U == false) ||
                            AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "6.0" ||
                            AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "6.1")
                        {
                            // Pulse/direction models need firmware past the 103A/102X mark, other
                            // models need firmware past 102U, and Series_TX "6.0" or "6.1" is
                            // filtered out either way.
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                // Kept only with an absolute encoder, and even then filtered out for MotorSeriesA,
                // MotorSeriesB, Series_TX "1.2", or Series_TX "2.0" on EtherCAT.
                if (method.Equals("STF_AbsoluteEncoder", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN &&
                        (AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("MotorSeriesA") ||
                        AppSettings.CurrentSelectedDriveModelInfo.SupportMotorSeries_TX.Equals("MotorSeriesB") ||
                        AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("1.2")))
                    {
                        return false;
                    }
                    if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN &&
                        AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("2.0") &&
                        AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        return false;
                    }
                    if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN == false)
                    {
                        return false;
                    }
                }

                // Without an absolute encoder, the two numbered encoder names are also filtered
                // out.
                if (AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN == false)
                {
                    if (method.Equals("STF_AbsoluteEncoder_01", StringComparison.CurrentCultureIgnoreCase) ||
                        method.Equals("STF_AbsoluteEncoder_02", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                }

                // Same CANopen exclusion for non-AC drives as in the step branch.
                if (!AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    if (method.Equals("STF_ChangeCANopenBaudrate", StringComparison.CurrentCultureIgnoreCase) ||
                        method.Equals("STF_CANopenNodeAddress", StringComparison.CurrentCultureIgnoreCase) ||
                        method.Equals("STF_CANopen_BaudRateUponPowerup", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                }

                // Without full closed-loop support, each of the 13 numbered closed-loop names is
                // filtered out; a new number must be added to this array to be covered.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportFullColsedLoop_YN == false)
                {
                    string[] fullClosedLoopFilter = { "STF_FullClosedLoop_01", "STF_FullClosedLoop_02", "STF_FullClosedLoop_03", "STF_FullClosedLoop_04", "STF_FullClosedLoop_05", "STF_FullClosedLoop_06", "STF_FullClosedLoop_07", "STF_FullClosedLoop_08", "STF_FullClosedLoop_09", "STF_FullClosedLoop_10", "STF_FullClosedLoop_11", "STF_FullClosedLoop_12", "STF_FullClosedLoop_13" };
                    for (int index = 0; index < fullClosedLoopFilter.Length; index++)
                    {
                        if (method.Equals(fullClosedLoopFilter[index], StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                }

                // Without OM3 mode support, the four OM3 names and the watchdog register name in
                // this list are filtered out.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN == false)
                {
                    string[] om3ModeFilter = { "STF_OM3Mode_01", "STF_OM3Mode_02", "STF_OM3Mode_03", "STF_OM3Mode_04", "clsMODBUS_Register_SOD_CommunicationWatchDogTimeOut_0x2008_SOD39" };
                    for (int index = 0; index < om3ModeFilter.Length; index++)
                    {
                        if (method.Equals(om3ModeFilter[index], StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                }

                // Same analog-input list as in the step branch, again matched as whole names.
                if (AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR == 0)
                {
                    string[] filterSting = { "STF_AnalogInputDeadBand", "StaticAnalogInHex_", @"P4-1 Static Analog(AIN1)Hex", @"P4-2 Static Analog(AIN2)Hex", @"P4-3 At Static Analog(AIN3)", "STF_PR_Index", "STF_AnalogSpeedCurve", "STF_AnalogAccelerationDecelerationCurve" };
                    for (int index = 0; index < filterSting.Length; index++)
                    {
                        if (method.Equals(filterSting[index], StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                }

                // Without digital inputs, these three input names are filtered out.
                if (AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 0)
                {
                    string[] digitalInputFilter = { "STF_DigitalInput_NumberSet", "STF_DigitalInput_Properties", "STF_GetDigitalInputStates" };
                    for (int index = 0; index < digitalInputFilter.Length; index++)
                    {
                        if (method.Equals(digitalInputFilter[index], StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                }

                // Without outputs, these names are filtered out, including the position register
                // item and STF_OutputCount.
                if (AppSettings.CurrentSelectedDriveModelInfo.OutputCount_NR == 0)
                {
                    string[] digitalOutputFilter = { "STF_DigitalOutputDelay2029SOD41", "STF_DigitalOutputForSmallAngleCalculation", "STF_OutputCount", "STF_PositionRegister_ReadWrite", "STF_DigitalOutput_Properties", "STF_DigitalOutput_NumberSet" };
                    for (int index = 0; index < digitalOutputFilter.Length; index++)
                    {
                        if (method.Equals(digitalOutputFilter[index], StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                }

                // Series_TX "2.1" filters out input invert and each name in the list below.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("2.1"))
                {
                    if (method.Equals("STF_DigitalInputInvert", StringComparison.CurrentCultureIgnoreCase))
                    {
                        return false;
                    }
                    string[] seriesFilter = { "STF_RunCCWImmediately", "STF_RunCWImmediately", "STF_JogSize", "STF_AngleCalculationByPulseNumber", "STF_InOutSensorAccelDecelMaxSpeed", "STF_SoftwareLimitStop", "STF_ErrorCode", "STF_MinimumPulseCount" };
                    for (int index = 0; index < seriesFilter.Length; index++)
                    {
                        if (method.Equals(seriesFilter[index], StringComparison.CurrentCultureIgnoreCase))
                        {
                            return false;
                        }
                    }
                }
            }
            // Shared by both branches: CRC names are kept only when the model supports both
            // Ethernet and USB. The empty block lets them pass on to the final true.
            if (method.StartsWith("STF_Comm_CRC"))
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportEthernet_YN && AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
                {
                }
                else
                {
                    return false;
                }
            }
            // Default for names that no rule filtered out or kept earlier: the name is kept.
            return true;
        }
    }
}
