/*
 * Builds the IO part of an OtherConfigDataInfo for two drive variants, shows the stored limit
 * selection in a pair of input-option controls, and keeps that pair in step when one of them
 * changes. Each builder checks its control group (PU9Py5Ai00 or lgsPcESkQh), then writes fixed
 * values. It hands the limit fields to BuildDefineLimitToOtherConfigDataInfo and copies the CAN
 * settings from vLoWaB7jPO. The change handlers copy one option onto the other while
 * fillingControlsFromCode is raised. They then refresh the limit description and, for user edits
 * only, recolour both controls against the current axis data.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using C1.Win.C1FlexGrid;
using ZedGraph;

using ELLATRO.Common;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.WinControl;
using ELLATRO.Utility;
using ELLATRO.ControlHelper;
using ELLATRO.QProgramPlatform;
using ELLATRO.UnifiedFirmwareDownloader;
using IPAddressEditor;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
		#region Build2X0Y_TSM17X_MY_IO_ConfigurationToOtherConfigDataInfo

		/// <summary>
		/// Returns false when the object is null or any of the four option properties of PU9Py5Ai00
		/// is null. Both checks run before any write, so a false return leaves the object
		/// unchanged. The ref parameter is never reassigned.
		/// </summary>
		public bool Build2X0Y_TSM17X_MY_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
		{
			if (otherConfigDataInfo == null)
			{
				return false;
			}
			if (PU9Py5Ai00.EnumInputOption1 == null || PU9Py5Ai00.EnumInputOption2 == null || PU9Py5Ai00.InputOption1 == null || PU9Py5Ai00.InputOption2 == null)
			{
				return false;
			}
			otherConfigDataInfo.ALARM_RESET.Value = 3;
			otherConfigDataInfo.SERVO_ENABLE.Value = 3;
			// The limit fields come from the shared helper; every other field here gets a fixed
			// number or a copy of vLoWaB7jPO's CAN settings.
			BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
			otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
			otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
			otherConfigDataInfo.CONTROL_MODE.Value = 21;
			otherConfigDataInfo.OPERATION_MODE.Value = 2;
			// Each value is cast to its enum type and then to int, so the stored number is that
			// enum member's underlying value.
			otherConfigDataInfo.CANID.Value = (int)(CANopenNodeIDRange)vLoWaB7jPO.NodeIDRange;
			otherConfigDataInfo.ETHERCAT_NODEID_TYPE.Value = (int)(CANopenBitRate)vLoWaB7jPO.BitRate;
			return true;
		}

		/// <summary>
		/// Acts only when the first control uses the InputOption2X0Y_TSMX17_MY_3 enum, and does not
		/// check otherConfigDataInfo for null.
		/// </summary>
		public void DisplayInputOption2X0Y_TSM17X_MY(OtherConfigDataInfo otherConfigDataInfo)
		{
			if (PU9Py5Ai00.EnumInputOption1 == typeof(InputOption2X0Y_TSMX17_MY_3))
			{
				// Only the _3 enum is checked; the same number is then cast to _4 without its own
				// check. An undefined value puts both controls on NotUsed.
				if (Enum.IsDefined(typeof(InputOption2X0Y_TSMX17_MY_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
				{
					PU9Py5Ai00.InputOption1 = (InputOption2X0Y_TSMX17_MY_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
					PU9Py5Ai00.InputOption2 = (InputOption2X0Y_TSMX17_MY_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
				}
				else
				{
					PU9Py5Ai00.InputOption1 = InputOption2X0Y_TSMX17_MY_3.NotUsed;
					PU9Py5Ai00.InputOption2 = InputOption2X0Y_TSMX17_MY_4.NotUsed;
				}
			}
		}

		/// <summary>
		/// Keeps the second option equal to the first. If the user picks a first option with value
		/// 2 while the second holds 0, the second is set to 2.
		/// </summary>
		private void InputOption1_2X0Y_TSM17X_MY_Changed(object e, EventArgs i)
		{
			if (PU9Py5Ai00.InputOption1 == null || PU9Py5Ai00.InputOption2 == null)
			{
				return;
			}
			int limit = 0;
			if (PU9Py5Ai00.EnumInputOption1 == typeof(InputOption2X0Y_TSMX17_MY_3))
			{
				InputOption2X0Y_TSMX17_MY_3 inputOption1 = (InputOption2X0Y_TSMX17_MY_3)PU9Py5Ai00.InputOption1;
				InputOption2X0Y_TSMX17_MY_4 inputOption2 = (InputOption2X0Y_TSMX17_MY_4)PU9Py5Ai00.InputOption2;
				if ((int)inputOption1 != (int)inputOption2)
				{
					// Saves and restores the flag rather than clearing it, so an outer fill that
					// is already code-driven stays flagged after the mirrored set.
					bool previousState = fillingControlsFromCode;
					fillingControlsFromCode = true;
					PU9Py5Ai00.InputOption2 = (InputOption2X0Y_TSMX17_MY_4)inputOption1;
					fillingControlsFromCode = previousState;
				}
				limit = (int)inputOption1;
				// The description always uses the first option's value, which now equals the
				// second.
				LimitDescriptionHelper.SetLimitDescription(this, limit, 3, 4);
			}
			// Recolouring runs only for user edits. Each control's value is compared with
			// CurrentAxisUIData.DEFINE_LIMITS to pick a sync colour.
			if (!fillingControlsFromCode)
			{
				if (PU9Py5Ai00.EnumInputOption1 == typeof(InputOption2X0Y_TSMX17_MY_3))
				{
					InputOption2X0Y_TSMX17_MY_3 inputOption1 = (InputOption2X0Y_TSMX17_MY_3)PU9Py5Ai00.InputOption1;
					InputOption2X0Y_TSMX17_MY_4 inputOption2 = (InputOption2X0Y_TSMX17_MY_4)PU9Py5Ai00.InputOption2;
					DataSyncHelper.SetControlDataSyncColor(PU9Py5Ai00.IInputOption1BackColor, (int)inputOption1, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					DataSyncHelper.SetControlDataSyncColor(PU9Py5Ai00.IInputOption2BackColor, (int)inputOption2, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
			}
		}

		/// <summary>
		/// Same as the first-option handler with the roles swapped: the first option is forced to
		/// match the second, and the description uses the second's value.
		/// </summary>
		private void InputOption2_2X0Y_TSM17X_MY_Changed(object e, EventArgs i)
		{
			if (PU9Py5Ai00.InputOption1 == null || PU9Py5Ai00.InputOption2 == null)
			{
				return;
			}
			int limit = 0;
			if (PU9Py5Ai00.EnumInputOption1 == typeof(InputOption2X0Y_TSMX17_MY_3))
			{
				InputOption2X0Y_TSMX17_MY_3 inputOption1 = (InputOption2X0Y_TSMX17_MY_3)PU9Py5Ai00.InputOption1;
				InputOption2X0Y_TSMX17_MY_4 inputOption2 = (InputOption2X0Y_TSMX17_MY_4)PU9Py5Ai00.InputOption2;
				if ((int)inputOption1 != (int)inputOption2)
				{
					bool previousState = fillingControlsFromCode;
					fillingControlsFromCode = true;
					PU9Py5Ai00.InputOption1 = (InputOption2X0Y_TSMX17_MY_3)inputOption2;
					fillingControlsFromCode = previousState;
				}
				limit = (int)inputOption2;
				LimitDescriptionHelper.SetLimitDescription(this, limit, 3, 4);
			}
			if (!fillingControlsFromCode)
			{
				if (PU9Py5Ai00.EnumInputOption1 == typeof(InputOption2X0Y_TSMX17_MY_3))
				{
					InputOption2X0Y_TSMX17_MY_3 inputOption1 = (InputOption2X0Y_TSMX17_MY_3)PU9Py5Ai00.InputOption1;
					InputOption2X0Y_TSMX17_MY_4 inputOption2 = (InputOption2X0Y_TSMX17_MY_4)PU9Py5Ai00.InputOption2;
					DataSyncHelper.SetControlDataSyncColor(PU9Py5Ai00.IInputOption1BackColor, (int)inputOption1, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
					DataSyncHelper.SetControlDataSyncColor(PU9Py5Ai00.IInputOption2BackColor, (int)inputOption2, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
				}
			}
		}

        #endregion

        #region Build3X0Y_TSM24X_MY_IO_ConfigurationToOtherConfigDataInfo

        /// <summary>
        /// Same steps and return rules as the 2X0Y builder, but checks the lgsPcESkQh controls. The
        /// CAN values still come from vLoWaB7jPO.
        /// </summary>
        public bool Build3X0Y_TSM24X_MY_IO_ConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null)
            {
                return false;
            }
            if (lgsPcESkQh.EnumInputOption1 == null || lgsPcESkQh.EnumInputOption2 == null || lgsPcESkQh.InputOption1 == null || lgsPcESkQh.InputOption2 == null)
            {
                return false;
            }
            otherConfigDataInfo.ALARM_RESET.Value = 3;
            otherConfigDataInfo.SERVO_ENABLE.Value = 3;
            BuildDefineLimitToOtherConfigDataInfo(ref otherConfigDataInfo);
            otherConfigDataInfo.BRAKE_OUTPUT.Value = 3;
            otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
            otherConfigDataInfo.CONTROL_MODE.Value = 21;
            otherConfigDataInfo.OPERATION_MODE.Value = 2;
            otherConfigDataInfo.CANID.Value = (int)(CANopenNodeIDRange)vLoWaB7jPO.NodeIDRange;
            otherConfigDataInfo.ETHERCAT_NODEID_TYPE.Value = (int)(CANopenBitRate)vLoWaB7jPO.BitRate;
            return true;
        }

        /// <summary>
        /// Reuses the _3/_4 enums for the paired limit controls.
        /// </summary>
        public void DisplayInputOption3X0Y_TSM24X_MY(OtherConfigDataInfo otherConfigDataInfo)
        {
            if (lgsPcESkQh.EnumInputOption1 == typeof(InputOption2X0Y_TSMX17_MY_3))
            {
                if (Enum.IsDefined(typeof(InputOption2X0Y_TSMX17_MY_3), otherConfigDataInfo.DEFINE_LIMITS.Value))
                {
                    lgsPcESkQh.InputOption1 = (InputOption2X0Y_TSMX17_MY_3)otherConfigDataInfo.DEFINE_LIMITS.Value;
                    lgsPcESkQh.InputOption2 = (InputOption2X0Y_TSMX17_MY_4)otherConfigDataInfo.DEFINE_LIMITS.Value;
                }
                else
                {
                    lgsPcESkQh.InputOption1 = InputOption2X0Y_TSMX17_MY_3.NotUsed;
                    lgsPcESkQh.InputOption2 = InputOption2X0Y_TSMX17_MY_4.NotUsed;
                }
            }

            // The third option does not come from the data. Whenever its enum is _7, it is reset
            // to NotUsed on every display.
            if (lgsPcESkQh.EnumInputOption3 == typeof(InputOption3X0Y_TSMX24_MY_7))
            {
                lgsPcESkQh.InputOption3 = InputOption3X0Y_TSMX24_MY_7.NotUsed;
            }
        }

        #endregion

    }
}
