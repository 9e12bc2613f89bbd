/*
 * Sends the selected axis's changed non-volatile tuner settings to the drive as SCL text commands.
 * A fresh TunerDataInfo is built and stored as the axis's NV0 data. If the notch bandwidth,
 * frequency or type changed, the notch coefficients and settings are written first in a fixed
 * order. Every public property of that data is then walked by reflection, and each field with a
 * non-empty command and a set IsChanged flag is sent as "command value". Each such command is
 * retried once after a delay if the reply lacks the success ending, and its flag is cleared on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.Globalization;
using ELLATRO.CRC;
using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.AppMain;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// isInfor is only passed on to BuildTunerDataInfo. The method returns false as soon as a
        /// reflected command fails twice, and true otherwise; replies to the notch block are not
        /// checked.
        /// </summary>
        private bool SendNonVolatileParameters(bool isInfor)
        {
            // Nothing below sets this to false, because failures return directly, so reaching the
            // end always yields true.
            bool result = true;

            List<byte> commandArray = new List<byte>();

            TunerDataInfo oneAxisTunerData = new TunerDataInfo();
            // get detail arrangement
            BuildTunerDataInfo(ref oneAxisTunerData, isInfor);

            // CurrentSelectAxis is 1-based, so axis 1 is index 0. The new object replaces the
            // axis's previous NV0 data, so the IsChanged flags that decide what is sent below are
            // the ones set by BuildTunerDataInfo.
            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0 = oneAxisTunerData;

            // Any one of the three notch settings changing triggers a rewrite of the whole notch
            // group.
            if ((AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_BANDWIDTH.IsChanged == true) ||
                (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_FREQ.IsChanged == true) ||
                (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_TYPE.IsChanged == true))
            {
                // Clearing the input buffer before each command keeps a leftover reply from an
                // earlier command from being read for this one.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                // B1 is first written as 0, before A3 and the real B1 value are sent.
                CommunicationHelper.ExecuteSCLCommand(
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B1.SCLCommand + " 0", 50u);//b1

                // A2 is not sent here; marking it changed makes the reflection loop below send it,
                // provided its command text is non-empty.
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_A2.IsChanged = true;

                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand(
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_A3.SCLCommand + AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_A3.Value.ToString(AppSettings.EnglishCultureInfo), 50u);
                // Clearing each flag right after sending stops the reflection loop from sending
                // the same field a second time.
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_A3.IsChanged = false;

                //b1
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand(
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B1.SCLCommand +
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B1.Value.ToString(AppSettings.EnglishCultureInfo), 50u);//b1
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B1.IsChanged = false;

                //b2
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand(
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B2.SCLCommand +
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B2.Value.ToString(AppSettings.EnglishCultureInfo), 50u);
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B2.IsChanged = false;

                //b3
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand(
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B3.SCLCommand +
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B3.Value.ToString(AppSettings.EnglishCultureInfo), 50u);
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_Filter_B3.IsChanged = false;

                //notch freq
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                // Frequency, type and bandwidth follow the coefficients, each with its flag
                // cleared so the loop skips it.
                CommunicationHelper.ExecuteSCLCommand(
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_FREQ.SCLCommand +
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_FREQ.Value.ToString(AppSettings.EnglishCultureInfo), 50u);
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_FREQ.IsChanged = false;


                //notch type
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand(
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_TYPE.SCLCommand +
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_TYPE.Value.ToString(AppSettings.EnglishCultureInfo), 50u);
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_TYPE.IsChanged = false;

                //notch bandwidth
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand(
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_BANDWIDTH.SCLCommand +
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_BANDWIDTH.Value.ToString(AppSettings.EnglishCultureInfo), 50u);
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.NOTCH_BANDWIDTH.IsChanged = false;
            }

            string responseInfor = string.Empty;
            string tempCommand = string.Empty;
            bool commandChanged = false;
            StringBuilder stringbuilder = new StringBuilder();
            string queryCommand = string.Empty;
            string strKVersion = string.Empty;
            // Every public instance property is assumed to hold an object exposing Value,
            // SCLCommand, IsChanged and DisplayFormat.
            PropertyInfo[] allProgrammableProperty = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo p in allProgrammableProperty)
            {
                object o = p.GetValue(AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData_NV0, null);
                PropertyInfo p_value = o.GetType().GetProperty("Value");
                PropertyInfo p_command = o.GetType().GetProperty("SCLCommand");
                PropertyInfo p_isChanged = o.GetType().GetProperty("IsChanged");
                PropertyInfo p_format = o.GetType().GetProperty("DisplayFormat");
                tempCommand = p_command.GetValue(o, null).ToString();
                // A field with empty command text has no drive command and is never sent, whatever
                // its flag.
                if (tempCommand.Length == 0)
                {
                    continue;
                }

                commandChanged = Convert.ToBoolean(p_isChanged.GetValue(o, null));
                string format = Convert.ToString(p_format.GetValue(o, null));
                // Unchanged fields are skipped, so only edits made since the flags were last
                // cleared reach the drive.
                if (!commandChanged)
                {
                    continue;
                }

                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                //Send Command to Drive
                if (o.GetType() == typeof(DownFieldInfo<int>))
                {
                    // For example, command text C with the value 5 produces "C 5".
                    int intValue = Convert.ToInt32(p_value.GetValue(o, null));
                    queryCommand = string.Format(AppSettings.EnglishCultureInfo, "{0} {1}", tempCommand, intValue);
                }
                else if (o.GetType() == typeof(DownFieldInfo<double>))
                {
                    double doubleValue = Convert.ToDouble(p_value.GetValue(o, null));
                    // DisplayFormat is spliced into the composite format: with format "0.00", the
                    // value 1.5 gives "C 1.50". The English culture keeps '.' as the decimal
                    // separator on any system locale.
                    if (format.Length > 0)
                    {
                        queryCommand = string.Format(AppSettings.EnglishCultureInfo, "{0} {1:" + format + "}", tempCommand, doubleValue);
                    }
                    else
                    {
                        queryCommand = string.Format(AppSettings.EnglishCultureInfo, "{0} {1}", tempCommand, doubleValue);
                    }
                }
                else if (o.GetType() == typeof(DownFieldInfo<string>))
                {
                    // Strings are sent as they are, separated from the command by one space.
                    string stringValue = Convert.ToString(p_value.GetValue(o, null));
                    queryCommand = string.Format(AppSettings.EnglishCultureInfo, "{0} {1}", tempCommand, stringValue);
                }
            
                responseInfor = CommunicationHelper.ExecuteSCLCommandWithResponse(queryCommand, 50u);
                // Each sent command is appended to the builder using the
                // Constants.SCLExecuteCommandString pattern.
                stringbuilder.AppendFormat(Constants.SCLExecuteCommandString, queryCommand);
                // A reply not ending in the success marker gets a single retry: wait CommandDelay,
                // clear the buffer, then send the same command again.
                if (!responseInfor.EndsWith(Constants.SCLExecuteResult))
                {
                    Thread.Sleep(AppSettings.CommandDelay);
                    AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                    responseInfor = CommunicationHelper.ExecuteSCLCommandWithResponse(queryCommand, 50u);
                }
                // A second failure aborts the walk. This field and all later ones keep IsChanged
                // set, so the next call sends them again.
                if (!responseInfor.EndsWith(Constants.SCLExecuteResult))
                {
                    return false;
                }

                // The Z continue command keeps its flag set, so it is resent on every call until
                // something else clears the flag.
                if (tempCommand != Constants.ZContinue_Payload) // for Z command setting seems does not affect Z command itself, so add this for performance.
                {
                    p_isChanged.SetValue(o, false, null);
                }
            }

            // Reached only when every changed field got a success reply.
            return result;
        }
    }
}
