/*
 * Copies the I/O choices held by nnxpp41R6K into an OtherConfigDataInfo for the 4-input, 2-output
 * CSM layout. It returns false and writes nothing when the target is null or any input/output
 * option pair is missing. Otherwise it writes three counts, the velocity-mode settings, servo
 * enable, alarm reset, alarm output and the second motion output, each chosen by comparing one
 * option against its enum, and then returns true.
 */
namespace ELLATRO.SSQuickTuner.AppMain
{
    using ELLATRO.SSQuickTuner.BLL;
    using ELLATRO.SSQuickTuner.Common;
    using static ELLATRO.SSQuickTuner.Common.AppEnum;
    using ELLATRO.SSQuickTuner.Model;
    using ELLATRO.WinControl;
    using System;
    using System.Windows.Forms;


    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Fills fields on the passed object and returns whether it did so, so callers should check
        /// the result before using the object.
        /// </summary>
        public bool Build4X2Y_CSM_IOConfigurationToOtherConfigDataInfo(ref OtherConfigDataInfo otherConfigDataInfo)
        {
            if (otherConfigDataInfo == null)
            {
                return false;
            }

            // 如果曾加新的下拉列表或改变原有特项的顺序，必须改变以下条件！
            if (nnxpp41R6K.EnumInputOption1 == null || nnxpp41R6K.InputOption1 == null ||
                nnxpp41R6K.EnumInputOption2 == null || nnxpp41R6K.InputOption2 == null ||
                nnxpp41R6K.EnumInputOption3 == null || nnxpp41R6K.InputOption3 == null ||
                nnxpp41R6K.EnumInputOption4 == null || nnxpp41R6K.InputOption4 == null ||
                nnxpp41R6K.EnumOutputOption1 == null || nnxpp41R6K.OutputOption1 == null ||
                nnxpp41R6K.EnumOutputOption2 == null || nnxpp41R6K.OutputOption2 == null)
            {
                return false;
            }

            // 工作模式
            ELLATRO.SSQuickTuner.Common.AppEnum.WorkModeForAll workMode = this.WorkMode;

            // These three values are copied in every work mode, before any mode-specific branch
            // runs.
            otherConfigDataInfo.CHANGE_VM_VELOCITY.Value = this.nnxpp41R6K.ChangeSpeed4;
            otherConfigDataInfo.STATIC_INPOSITION_COUNT.Value = this.nnxpp41R6K.InPositionCounts2;
            otherConfigDataInfo.DYNAMIC_INPOSITION_COUNT.Value = this.nnxpp41R6K.MotionCounts2;

            // Only Velocity mode sets CONTROL_MODE to 11 and VelocityControlType; other modes
            // leave both fields as they already were. Convert.ToInt32 turns a null SelectedValue
            // into 0.
            if (workMode == AppEnum.WorkModeForAll.Velocity)
            {
                otherConfigDataInfo.CONTROL_MODE.Value = 11;
                otherConfigDataInfo.VelocityControlType = Convert.ToInt32(this.ctBWLs2TFq.SelectedValue);
                InputOption4X2Y_CSM_1_ForVelocityMode in1 = (InputOption4X2Y_CSM_1_ForVelocityMode)this.nnxpp41R6K.InputOption1;

                InputOption4X2Y_CSM_4_ForVelocityMode in4 = (InputOption4X2Y_CSM_4_ForVelocityMode)this.nnxpp41R6K.InputOption4;
                // Two-speed operation is enabled only when input 4 is set to ChangeSpeedTo.
                otherConfigDataInfo.TwoSpeeds_YN = in4 == InputOption4X2Y_CSM_4_ForVelocityMode.ChangeSpeedTo;
            }

            #region SERVO_ENABLE
            // ALARM_RESET is 3 in every branch, so only SERVO_ENABLE depends on input 3: 2 for
            // closed, 1 for open, 3 for any other choice.
            InputOption4X2Y_CSM_3 in3 = (InputOption4X2Y_CSM_3)this.nnxpp41R6K.InputOption3;
            if (in3 == InputOption4X2Y_CSM_3.ServoOnWhenClosed)
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 2;
                otherConfigDataInfo.ALARM_RESET.Value = 3;
            }
            else if (in3 == InputOption4X2Y_CSM_3.ServoOnWhenOpen)
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 1;
                otherConfigDataInfo.ALARM_RESET.Value = 3;
            }
            else
            {
                otherConfigDataInfo.SERVO_ENABLE.Value = 3;
                otherConfigDataInfo.ALARM_RESET.Value = 3;
            }
            #endregion




            // Maps the fault polarity of output 1 to ALARM_OUTPUT: closed gives 1, open gives 2,
            // and any other choice gives 3.
            OutputOption4X2Y_CSM_1 out1 = (OutputOption4X2Y_CSM_1)this.nnxpp41R6K.OutputOption1;
            if (out1 == OutputOption4X2Y_CSM_1.ClosedOnFault
                || out1 == OutputOption4X2Y_CSM_1.OpenOnFault)
            {
                if (out1 == OutputOption4X2Y_CSM_1.ClosedOnFault)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 1;
                }
                else if (out1 == OutputOption4X2Y_CSM_1.OpenOnFault)
                {
                    otherConfigDataInfo.ALARM_OUTPUT.Value = 2;
                }
            }
            else
            {
                otherConfigDataInfo.ALARM_OUTPUT.Value = 3;
            }

            // The code numbers the two pairs in opposite orders: static closed gives 2 and open
            // gives 1, while dynamic closed gives 9 and open gives 10. Any other choice gives 3.
            OutputOption4X2Y_CSM_2 out2 = (OutputOption4X2Y_CSM_2)this.nnxpp41R6K.OutputOption2;
            if (out2 == OutputOption4X2Y_CSM_2.ClosedWhenInStaticPositionError)
            {
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 2;
            }
            else if (out2 == OutputOption4X2Y_CSM_2.OpenWhenInStaticPositionError)
            {
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 1;
            }
            else if (out2 == OutputOption4X2Y_CSM_2.ClosedWhenInDynamicPositionError)
            {
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 9;
            }
            else if (out2 == OutputOption4X2Y_CSM_2.OpenWhenInDynamicPositionError)
            {
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 10;
            }
            else
            {
                otherConfigDataInfo.MOTION_OUTPUT2.Value = 3;
            }

            // Reached only after every field above has been written.
            return true;
        }

    }


}
