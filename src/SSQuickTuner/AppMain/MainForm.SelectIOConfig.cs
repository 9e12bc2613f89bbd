/*
 * Fills the drive's input/output settings page for one layout. The visibility flags of
 * inputOutputControlHelper are tested in turn, and the first true flag picks a matching set of
 * Build, Bind and Display methods. In each handled layout, Build fills a new OtherConfigDataInfo
 * made from the selected drive model's StepDrive_YN. The Bind methods then load the input choice
 * lists and then the output lists, and the Display methods show the settings held in that object.
 * After the chain, the language helper is applied to MYgpbGetCheckedInputOptions, and any
 * exception goes to a message box instead of the caller.
 */
#region using

using ELLATRO.SSQuickTuner.BLL;
using System;
using System.Windows.Forms;

using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.Common;

using ELLATRO.Comm;
using ELLATRO.WinControl;

using ELLATRO.QProgramPlatform;
using ELLATRO.ControlHelper;
#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region 事件方法

        /// <summary>
        /// 根据输入输出配置确定输入输出各项选项的绑定与显示
        /// </summary>
        private void OnSelectInputOutputConfiguration()
        {
            // Every error raised while building, binding or displaying any layout is caught here
            // and shown in a message box with its stack trace, so nothing propagates to the caller
            // and the form stays open, possibly with some lists already rebound.
            try
            {
                // The layout flags are tested in this fixed order and only the first one that is
                // true is handled, so if more than one flag were set, the later branches would
                // never run; reordering the chain changes which layout wins.
                if (inputOutputControlHelper.IOSettings2X1Y_STFVisible)
                {
                    // Each branch builds a fresh settings object from the selected drive model's
                    // StepDrive_YN value and passes it by reference, so the Build call may replace
                    // the instance and the Display calls must use the variable after that call.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    // The returned flag is not read, so the lists are bound and displayed whether
                    // the build reports success or not.
                    var flag = this.Build2X1Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // Binding comes before display in every branch, because the display step
                    // selects current settings from the choices that binding has just put into the
                    // lists.
                    this.BindInputOption2X1Y_STF_12();
                    // Every Bind call in this method takes no argument, so the choices it loads
                    // come from the method itself and never from the settings object built just
                    // above.
                    this.BindOutputOption2X1Y_STF();
                    this.DisplayInputOption2X1Y_STF(otherConfigDataInfo);
                    // Output display follows input display here and in every branch below, after
                    // both kinds of list have been bound.
                    this.DisplayOutputOption2X1Y_STF(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings3X1YVisible)
                {
                    // Each branch declares its own otherConfigDataInfo inside its block, so no
                    // settings object is shared between layouts, and one layout's build cannot
                    // reach another layout's display.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    // Within one branch the Build, Bind and Display calls all carry the same
                    // layout suffix. That pairing ties the settings object to the lists it is
                    // shown in, so a new branch should keep all three from one layout.
                    var flag = this.Build3X1YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // Inputs 1 and 2 get their own choice list, separate from the one for input 3,
                    // so the two groups can offer different functions.
                    this.BindInputOption3X1Y_12();
                    this.BindInputOption3X1Y_3();
                    this.BindOutputOption3X1Y();
                    // Input display runs only after both input groups, 1–2 and 3, have been bound,
                    // so each list it selects from already holds its choices.
                    this.DisplayInputOption3X1Y(otherConfigDataInfo);
                    this.DisplayOutputOption3X1Y(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings3X1Y_TSMX08_Visible)
                {
                    // This TSMX08 form of 3X1Y has its own flag and its own methods. It is reached
                    // only when the 2X1Y_STF and plain 3X1Y flags are both false.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build3X1Y_TSMX08_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // As in the plain 3X1Y branch, inputs 1 and 2 are bound apart from input 3,
                    // but through the TSMX08 methods.
                    this.BindInputOption3X1Y_TSMX08_12();
                    this.BindInputOption3X1Y_TSMX08_3();
                    this.BindOutputOption3X1Y_TSMX08();
                    this.DisplayInputOption3X1Y_TSMX08(otherConfigDataInfo);
                    this.DisplayOutputOption3X1Y_TSMX08(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings3X2Y_TSMX08_STD_Visible)
                {
                    // This branch follows the same build, bind and display steps as the others,
                    // and it runs only when every flag tested above it is false.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build3X2Y_TSMX08_STD_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // Inputs 1 and 2 get one call and input 3 another, the same split as the two
                    // 3X1Y branches above.
                    this.BindInputOption3X2Y_TSMX08_STD_12();
                    this.BindInputOption3X2Y_TSMX08_STD_3();
                    this.BindOutputOption3X2Y_TSMX08_STD();
                    this.DisplayInputOption3X2Y_TSMX08_STD(otherConfigDataInfo);
                    this.DisplayOutputOption3X2Y_TSMX08_STD(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings4X2YVisible)
                {
                    // Plain 4X2Y is tested before its CSM form, so if both flags were true only
                    // this layout would be filled.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build4X2YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // The inputs are split into the 1–2 and 3–4 groups, each bound by its own call
                    // before the outputs.
                    this.BindInputOption4X2Y_12();
                    this.BindInputOption4X2Y_34();
                    this.BindOutputOption4X2Y();
                    this.DisplayInputOption4X2Y(otherConfigDataInfo);
                    this.DisplayOutputOption4X2Y(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings4X2Y_CSM_Visible)
                {
                    // The CSM form of 4X2Y is reached only when the plain 4X2Y flag is false, and
                    // it uses separate CSM methods for every step.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build4X2Y_CSM_IOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    this.BindInputOption4X2Y_CSM_12();
                    this.BindInputOption4X2Y_CSM_34();
                    this.BindOutputOption4X2Y_CSM();
                    this.DisplayInputOption4X2Y_CSM(otherConfigDataInfo);
                    this.DisplayOutputOption4X2Y_CSM(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings4X3YVisible)
                {
                    // 4X3Y keeps the 1–2 and 3–4 input split of 4X2Y but has its own Build, Bind
                    // and Display methods.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build4X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    this.BindInputOption4X3Y_12();
                    this.BindInputOption4X3Y_34();
                    this.BindOutputOption4X3Y();
                    this.DisplayInputOption4X3Y(otherConfigDataInfo);
                    this.DisplayOutputOption4X3Y(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings5X3YVisible)
                {
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build5X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // Here one call binds all five inputs, unlike the layouts that split the first
                    // two inputs from the rest.
                    this.BindInputOption5X3Y();
                    this.BindOutputOption5X3Y();
                    // Input display relies on the single five-input bind above having filled every
                    // input list first.
                    this.DisplayInputOption5X3Y(otherConfigDataInfo);
                    this.DisplayOutputOption5X3Y(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings6X3YVisible)
                {
                    // 6X3Y is handled after 5X3Y and before any 8X4Y form, each with a settings
                    // object of its own.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build6X3YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // Inputs 1 and 2 are bound first and the remaining inputs in the next call,
                    // the split that most layouts here use.
                    this.BindInputOption6X3Y_12();
                    this.BindInputOption6X3Y_3478();
                    this.BindOutputOption6X3Y();
                    this.DisplayInputOption6X3Y(otherConfigDataInfo);
                    this.DisplayOutputOption6X3Y(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings8X4YVisible)
                {
                    // Plain 8X4Y is tested before its SS, SSDC, TSMX, SimpleIO, Nano and STF
                    // forms. If several 8X4Y flags were true, only this branch would run.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build8X4YIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    this.BindInputOption8X4Y_12();
                    this.BindInputOption8X4Y_345678();
                    this.BindOutputOption8X4Y();
                    this.DisplayInputOption8X4Y(otherConfigDataInfo);
                    this.DisplayOutputOption8X4Y(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings6X2Y_SSVisible)
                {
                    // 6X2Y_SS sits between plain 8X4Y and 8X4Y_SS in the chain. Its position only
                    // matters if its flag and an earlier one are set together.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build6X2Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    this.BindInputOption6X2Y_SS_12();
                    this.BindInputOption6X2Y_SS_3456();
                    this.BindOutputOption6X2Y_SS();
                    this.DisplayInputOption6X2Y_SS(otherConfigDataInfo);
                    this.DisplayOutputOption6X2Y_SS(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings8X4Y_SSVisible)
                {
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build8X4Y_SSIOConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // Most 8X4Y forms keep the split of a 1–2 call and a 345678 call; only the
                    // Nano form further down binds a narrower set.
                    this.BindInputOption8X4Y_SS_12();
                    this.BindInputOption8X4Y_SS_345678();
                    this.BindOutputOption8X4Y_SS();
                    this.DisplayInputOption8X4Y_SS(otherConfigDataInfo);
                    this.DisplayOutputOption8X4Y_SS(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings8X4Y_SSDCVisible)
                {
                    // SSDC is tested ahead of SSDC_SimpleIO and SSDCNano, so those two forms are
                    // reached only when this flag is false.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build8X4Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    this.BindInputOption8X4Y_SSDC_12();
                    this.BindInputOption8X4Y_SSDC_345678();
                    this.BindOutputOption8X4Y_SSDC();
                    this.DisplayInputOption8X4Y_SSDC(otherConfigDataInfo);
                    this.DisplayOutputOption8X4Y_SSDC(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings8X4Y_TSMX_Visible)
                {
                    // This TSMX layout is an 8X4Y form, kept apart from the TSMX08 branches of
                    // 3X1Y and 3X2Y above by its own set of methods.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build8X4Y_TSMX_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    this.BindInputOption8X4Y_TSMX_12();
                    this.BindInputOption8X4Y_TSMX_345678();
                    this.BindOutputOption8X4Y_TSMX();
                    this.DisplayInputOption8X4Y_TSMX(otherConfigDataInfo);
                    this.DisplayOutputOption8X4Y_TSMX(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings8X4Y_SSDC_SimpleIOVisible)
                {
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build8X4Y_SSDC_SimpleIO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // The SimpleIO form of SSDC binds its inputs and outputs through its own
                    // SimpleIO methods, not those of the SSDC branch above.
                    this.BindInputOption8X4Y_SSDC_SimpleIO_12();
                    this.BindInputOption8X4Y_SSDC_SimpleIO_345678();
                    this.BindOutputOption8X4Y_SSDC_SimpleIO();
                    this.DisplayInputOption8X4Y_SSDC_SimpleIO(otherConfigDataInfo);
                    this.DisplayOutputOption8X4Y_SSDC_SimpleIO(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings8X4Y_SSDCNano_Visible)
                {
                    // The Nano form builds its settings object in the same way as the other
                    // layouts; only its binding step is narrower.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build8X4Y_SSDCNano_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // For this layout only the inputs named 3, 4 and 7 and the output Y1 are
                    // bound, so any other input or output lists are left as they were.
                    this.BindInputOption8X4Y_SSDCNano_IO_347();
                    this.BindOutputOption8X4Y_SSDCNano_IO_Y1();
                    // Input and output display still run after the two Nano bind calls, in the
                    // same order as the other branches.
                    this.DisplayInputOption8X4Y_SSDCNano_IO(otherConfigDataInfo);
                    this.DisplayOutputOption8X4Y_SSDCNano_IO(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings4X3Y_SSDCVisible)
                {
                    // 4X3Y_SSDC is tested long after plain 4X3Y, so it runs only when that flag
                    // and every flag between them are false.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build4X3Y_SSDC_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    this.BindInputOption4X3Y_SSDC_12();
                    this.BindInputOption4X3Y_SSDC_34();
                    this.BindOutputOption4X3Y_SSDC();
                    this.DisplayInputOption4X3Y_SSDC(otherConfigDataInfo);
                    this.DisplayOutputOption4X3Y_SSDC(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings8X4Y_STFVisible)
                {
                    // 8X4Y_STF comes after every other 8X4Y form in the chain, so it runs only
                    // when none of those flags is set.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build8X4Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // Like the other 8X4Y forms, STF binds inputs 1 and 2 apart from the inputs in
                    // its second call.
                    this.BindInputOption8X4Y_STF_12();
                    this.BindInputOption8X4Y_STF_345678();
                    this.BindOutputOption8X4Y_STF();
                    this.DisplayInputOption8X4Y_STF(otherConfigDataInfo);
                    this.DisplayOutputOption8X4Y_STF(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings5X2Y_STFVisible)
                {
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build5X2Y_STF_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // Only the inputs listed in the method name are bound here, and no separate
                    // call binds inputs 1 and 2.
                    this.BindInputOption5X2Y_STF_34578();
                    this.BindOutputOption5X2Y_STF();
                    // Input display follows the single input bind of this branch, so that call
                    // alone fills the input lists it selects from.
                    this.DisplayInputOption5X2Y_STF(otherConfigDataInfo);
                    this.DisplayOutputOption5X2Y_STF(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings5X3Y_STF4AxisVisible)
                {
                    // The STF4Axis layouts use methods of their own, separate from the 2X1Y_STF,
                    // 8X4Y_STF and 5X2Y_STF methods earlier in the chain.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build5X3Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // As in the previous branch, a single call binds just the listed inputs.
                    this.BindInputOption5X3Y_STF4Axis_34578();
                    this.BindOutputOption5X3Y_STF4Axis();
                    this.DisplayInputOption5X3Y_STF4Axis(otherConfigDataInfo);
                    this.DisplayOutputOption5X3Y_STF4Axis(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings3X2Y_STF4AxisVisible)
                {
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build3X2Y_STF4Axis_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);

                    // This layout binds only inputs 3, 4, 5 and 7 through one call.
                    this.BindInputOption3X2Y_STF4Axis_3457();
                    // Outputs are bound after the one input call, before either display step.
                    this.BindOutputOption3X2Y_STF4Axis();
                    this.DisplayInputOption3X2Y_STF4Axis(otherConfigDataInfo);
                    this.DisplayOutputOption3X2Y_STF4Axis(otherConfigDataInfo);
                }
                else if (inputOutputControlHelper.IOSettings5X2Y_SSDCJ_Visible)
                {
                }
                else if (inputOutputControlHelper.IOSettings3X1Y_STF6X_SX_Visible)
                {
                    // This is the last flag in the chain, tested only after every flag above it is
                    // false.
                    OtherConfigDataInfo otherConfigDataInfo = new OtherConfigDataInfo(AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN);
                    var flag = this.Build3X1Y_STF_6X_SX_IO_ConfigurationToOtherConfigDataInfo(ref otherConfigDataInfo);


                    // Inputs 1, 2 and 5 share one choice list for this layout.
                    this.BindInputOption3X1Y_STF_6X_SX_125();
                    // Outputs are bound after the shared list for inputs 1, 2 and 5 and before
                    // either display call, the same order as in every other filled branch.
                    this.BindOutputOption3X1Y_STF_6X_SX();
                    this.DisplayInputOption3X1Y_STF_6X_SX(otherConfigDataInfo);
                    this.DisplayOutputOption3X1Y_STF_6X_SX(otherConfigDataInfo);
                }


                // The language is applied after all binding, whichever branch ran and also when no
                // flag matched, so text set during binding is translated again in the same pass.
                AppSettings.GlobalLanguageHelper.SetLanguage(this.MYgpbGetCheckedInputOptions);


            }
            catch (System.Exception e)
            {
                // The message puts the exception text and its stack trace together with no
                // separator between them.
                MessageBox.Show(e.Message + e.StackTrace);
            }
        }

        #endregion
    }
}
