/*
 * Reacts to changes of the first two output selectors on the 8X4Y_SS input/output page of
 * MainForm. Each handler first refreshes the page: which extra fields of eY796WgfJk and NXs9GD4mvi
 * are shown, and the IO5 or IO6 label in uc_OutputStatus. It picks between two enum families by
 * the runtime type reported for that selector. Unless fillingControlsFromCode is set, it then maps
 * the current axis data in AppSettings to the option number the selector should match and colours
 * the selector through DataSyncHelper. In the second family NXs9GD4mvi is recomputed from all four
 * selectors by both handlers.
 */
using log4net;
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Input/Output Settings 
		
		/// <summary>
		/// Handles a change of output selector 1, which drives the IO5 entry (index 0) of
		/// uc_OutputStatus. Both the refresh and the colouring branch on EnumOutputOption1, so the
		/// same family is used in each half.
		/// </summary>
		private void OnOutputOption1Changed(object e, EventArgs i)
		{
			// All four selectors must hold a value, since the second family casts every one of
			// them; while any is null, nothing is refreshed or coloured.
			if (eY796WgfJk.OutputOption1 == null || eY796WgfJk.OutputOption2 == null || eY796WgfJk.OutputOption3 == null || eY796WgfJk.OutputOption4 == null)
			{
				return;
			}
			// The label and visibility refresh runs only when the 8X4Y_SS layout is shown; the
			// colouring below runs regardless.
			if (ioLayoutHelper.IOSettings8X4Y_SSVisible)
			{
				// The enum type reported for selector 1 decides which option set the values are
				// read as; any type other than OutputOption8X4Y_SS_1 is handled as the
				// 103AForSSMOr102XForSS family.
				Type enumOutputOption = eY796WgfJk.EnumOutputOption1;
				if (enumOutputOption == typeof(OutputOption8X4Y_SS_1))
				{
					OutputOption8X4Y_SS_1 option = (OutputOption8X4Y_SS_1)eY796WgfJk.OutputOption1;
					// Selector 1 has no tach-out choice in either family, so its tach field stays
					// hidden.
					eY796WgfJk.TachOut1Visible = false;
					if (ioLayoutHelper.IOSettings8X4Y_SSVisible)
					{
						NXs9GD4mvi.Visible = false;
					}
					// The motion field is shown only for the two in-position choices; for example,
					// OpenWhenInPosition shows it and ClosedOnFault hides it.
					eY796WgfJk.MotionOut1Visible = (option == OutputOption8X4Y_SS_1.ClosedWhenInPosition || option == OutputOption8X4Y_SS_1.OpenWhenInPosition);
					// Any value not matched by the first three tests, including the in-position
					// choices, is labelled InPos.
					if (option == OutputOption8X4Y_SS_1.NotUsed)
					{
						uc_OutputStatus.SetItemText(0, string.Format("IO5:{0}", AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (option == OutputOption8X4Y_SS_1.ClosedOnFault || option == OutputOption8X4Y_SS_1.OpenOnFault)
					{
						uc_OutputStatus.SetItemText(0, string.Format("IO5:{0}", AppConst.InputOutputDescription.Fault));
					}
					else if (option == OutputOption8X4Y_SS_1.ClosedWhenMoving || option == OutputOption8X4Y_SS_1.OpenWhenMoving)
					{
						uc_OutputStatus.SetItemText(0, string.Format("IO5:{0}", AppConst.InputOutputDescription.Motion));
					}
					else
					{
						uc_OutputStatus.SetItemText(0, string.Format("IO5:{0}", AppConst.InputOutputDescription.InPos));
					}
				}
				else
				{
					// In this family all four selectors are read, because the visibility of
					// NXs9GD4mvi depends on every one of them.
					OutputOption8X4Y_SS_1_103AForSSMOr102XForSS option1 = (OutputOption8X4Y_SS_1_103AForSSMOr102XForSS)eY796WgfJk.OutputOption1;
					OutputOption8X4Y_SS_2_103AForSSMOr102XForSS option2 = (OutputOption8X4Y_SS_2_103AForSSMOr102XForSS)eY796WgfJk.OutputOption2;
					OutputOption8X4Y_SS_3_103AForSSMOr102XForSS option3 = (OutputOption8X4Y_SS_3_103AForSSMOr102XForSS)eY796WgfJk.OutputOption3;
					OutputOption8X4Y_SS_4_103AForSSMOr102XForSS option4 = (OutputOption8X4Y_SS_4_103AForSSMOr102XForSS)eY796WgfJk.OutputOption4;
					eY796WgfJk.TachOut1Visible = false;
					if (ioLayoutHelper.IOSettings8X4Y_SSVisible)
					{
						// Shown when any of the four selectors uses a static position error
						// choice, so its state follows all four selectors, not just this one.
						NXs9GD4mvi.Visible = option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError
							|| option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError
							|| option3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || option3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError
							|| option4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || option4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
					}
					// In this family the motion field belongs to the dynamic position error
					// choices instead of the in-position ones.
					eY796WgfJk.MotionOut1Visible = (option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError);
					// The labels follow the same order as above, with DynPE taking the place of
					// Motion; unmatched values fall to InPos.
					if (option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.NotUsed)
					{
						uc_OutputStatus.SetItemText(0, string.Format("IO5:{0}", AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedOnFault || option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenOnFault)
					{
						uc_OutputStatus.SetItemText(0, string.Format("IO5:{0}", AppConst.InputOutputDescription.Fault));
					}
					else if (option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
					{
						uc_OutputStatus.SetItemText(0, string.Format("IO5:{0}", AppConst.InputOutputDescription.DynPE));
					}
					else
					{
						uc_OutputStatus.SetItemText(0, string.Format("IO5:{0}", AppConst.InputOutputDescription.InPos));
					}
				}
			}
			// While code is filling the controls, the display above still refreshes, but the sync
			// colour is not recomputed, so a loaded value is not compared against the axis data.
			if (fillingControlsFromCode)
			{
				return;
			}
			// Read again so the colouring uses the same family as the refresh, even when the
			// 8X4Y_SS layout is hidden.
			Type enumOutputOption2 = eY796WgfJk.EnumOutputOption1;
			if (enumOutputOption2 == typeof(OutputOption8X4Y_SS_1))
			{
				// Maps ALARM_OUTPUT and MOTION_OUTPUT1 to the option number selector 1 should
				// show. An ALARM_OUTPUT of 2 or less is used directly. Otherwise a MOTION_OUTPUT1
				// of 2 gives 4, 1 gives 5, 9 and 10 keep their value, and anything else gives 3.
				// Example: ALARM_OUTPUT 3 with MOTION_OUTPUT1 1 yields 5.
				int expectedValue = (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value <= 2) ? AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value != 2) ? ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value != 1) ? ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value != 9) ? ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value != 10) ? 3 : 10) : 9) : 5) : 4);
				int enumValue = (int)(OutputOption8X4Y_SS_1)eY796WgfJk.OutputOption1;
				// The selected option number and the expected one go to DataSyncHelper together
				// with the DataSyn, DataSynOK and DataChanged settings and white, which sets the
				// selector's back colour.
				DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IOutputOption1BackColor, enumValue, expectedValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
			else
			{
				// Same mapping for the second family, except that a MOTION_OUTPUT1 of 2 gives 6
				// and 1 gives 7. For example, ALARM_OUTPUT 5 with MOTION_OUTPUT1 2 yields 6, while
				// ALARM_OUTPUT 0 yields 0.
				int expectedValue2 = (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value <= 2) ? AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value != 2) ? ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value != 1) ? ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value != 9) ? ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value != 10) ? 3 : 10) : 9) : 7) : 6);
				int enumValue2 = (int)(OutputOption8X4Y_SS_1_103AForSSMOr102XForSS)eY796WgfJk.OutputOption1;
				DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IOutputOption1BackColor, enumValue2, expectedValue2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
		}
		
		/// <summary>
		/// Handles a change of output selector 2, the IO6 entry (index 1) of uc_OutputStatus. It
		/// follows the same refresh-then-colour pattern as the selector 1 handler but adds the
		/// tach-out and timing-out choices.
		/// </summary>
		private void OnOutputOption2Changed(object e, EventArgs i)
		{
			// Same null guard as for selector 1, since the second family reads all four selectors.
			if (eY796WgfJk.OutputOption1 == null || eY796WgfJk.OutputOption2 == null || eY796WgfJk.OutputOption3 == null || eY796WgfJk.OutputOption4 == null)
			{
				return;
			}
			if (ioLayoutHelper.IOSettings8X4Y_SSVisible)
			{
				Type enumOutputOption = eY796WgfJk.EnumOutputOption2;
				if (enumOutputOption == typeof(OutputOption8X4Y_SS_2))
				{
					OutputOption8X4Y_SS_2 option = (OutputOption8X4Y_SS_2)eY796WgfJk.OutputOption2;
					// Unlike selector 1, selector 2 can drive the tach output, so its tach field
					// is shown only for TachOut.
					eY796WgfJk.TachOut2Visible = (option == OutputOption8X4Y_SS_2.TachOut);
					if (ioLayoutHelper.IOSettings8X4Y_SSVisible)
					{
						NXs9GD4mvi.Visible = false;
					}
					eY796WgfJk.MotionOut2Visible = (option == OutputOption8X4Y_SS_2.ClosedWhenInPosition || option == OutputOption8X4Y_SS_2.OpenWhenInPosition);
					// Checked in order: NotUsed, moving, TachOut, then TimingOut (labelled
					// TimeOut). Every other value, including the in-position choices, is labelled
					// InPos.
					if (option == OutputOption8X4Y_SS_2.NotUsed)
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (option == OutputOption8X4Y_SS_2.ClosedWhenMoving || option == OutputOption8X4Y_SS_2.OpenWhenMoving)
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.Motion));
					}
					else if (option == OutputOption8X4Y_SS_2.TachOut)
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.TachOut));
					}
					else if (option == OutputOption8X4Y_SS_2.TimingOut)
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.TimeOut));
					}
					else
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.InPos));
					}
				}
				else
				{
					OutputOption8X4Y_SS_1_103AForSSMOr102XForSS option1 = (OutputOption8X4Y_SS_1_103AForSSMOr102XForSS)eY796WgfJk.OutputOption1;
					OutputOption8X4Y_SS_2_103AForSSMOr102XForSS option2 = (OutputOption8X4Y_SS_2_103AForSSMOr102XForSS)eY796WgfJk.OutputOption2;
					OutputOption8X4Y_SS_3_103AForSSMOr102XForSS option3 = (OutputOption8X4Y_SS_3_103AForSSMOr102XForSS)eY796WgfJk.OutputOption3;
					OutputOption8X4Y_SS_4_103AForSSMOr102XForSS option4 = (OutputOption8X4Y_SS_4_103AForSSMOr102XForSS)eY796WgfJk.OutputOption4;
					eY796WgfJk.TachOut2Visible = (option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.TachOut);
					if (ioLayoutHelper.IOSettings8X4Y_SSVisible)
					{
						// Uses the same expression over all four selectors as the selector 1
						// handler, so after a change to either selector NXs9GD4mvi matches the
						// static position error choices currently set.
						NXs9GD4mvi.Visible = option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || option1 == OutputOption8X4Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError
							|| option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError
							|| option3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || option3 == OutputOption8X4Y_SS_3_103AForSSMOr102XForSS.OpenWhenInStaticPositionError
							|| option4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || option4 == OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
					}
					// The motion field for selector 2 is shown for its dynamic position error
					// choices.
					eY796WgfJk.MotionOut2Visible = (option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError);
					// In this family the label checks skip the moving choices and test for dynamic
					// position error instead, after TachOut and TimingOut; anything else is
					// labelled InPos.
					if (option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.NotUsed)
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.GeneralPurpose));
					}
					else if (option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.TachOut)
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.TachOut));
					}
					else if (option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.TimingOut)
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.TimeOut));
					}
					else if (option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || option2 == OutputOption8X4Y_SS_2_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError)
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.DynPE));
					}
					else
					{
						uc_OutputStatus.SetItemText(1, string.Format("IO6:{0}", AppConst.InputOutputDescription.InPos));
					}
				}
			}
			// As for selector 1, colouring is skipped while the controls are filled from code.
			if (fillingControlsFromCode)
			{
				return;
			}
			Type enumOutputOption2 = eY796WgfJk.EnumOutputOption2;
			if (enumOutputOption2 == typeof(OutputOption8X4Y_SS_2))
			{
				// Derives the expected option for selector 2 from MOTION_OUTPUT2 alone. Values 2
				// and 1 keep their value, 4 to 8 all map to 6, and 9, 10 and 11 keep their value.
				// Anything else, such as 3 or 0, gives 3. Example: MOTION_OUTPUT2 5 yields 6.
				int expectedValue = (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2) ? 2 : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1) ? 1 : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value <= 8) ? 6 : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9) ? 9 : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value != 10) ? ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value != 11) ? 3 : 11) : 10))));
				int enumValue = (int)(OutputOption8X4Y_SS_2)eY796WgfJk.OutputOption2;
				// As for selector 1, the comparison of the selected and expected numbers sets the
				// back colour of selector 2.
				DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IOutputOption2BackColor, enumValue, expectedValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
			else
			{
				// The second family swaps the numbering: 2 gives 6, 1 gives 7, and 4 to 8 give 4.
				// Values 9, 10 and 11 keep their value and the rest give 3; for example,
				// MOTION_OUTPUT2 7 yields 4.
				int expectedValue2 = (AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 2) ? 6 : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 1) ? 7 : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value <= 8) ? 4 : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value == 9) ? 9 : ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value != 10) ? ((AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value != 11) ? 3 : 11) : 10))));
				int enumValue2 = (int)(OutputOption8X4Y_SS_2_103AForSSMOr102XForSS)eY796WgfJk.OutputOption2;
				DataSyncHelper.SetControlDataSyncColor(eY796WgfJk.IOutputOption2BackColor, enumValue2, expectedValue2, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
			}
		}
		#endregion
    }
}
