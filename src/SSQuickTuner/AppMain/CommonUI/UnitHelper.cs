/*
 * Switches every velocity and acceleration viewer or editor on a form into or out of rps units by
 * walking the control tree depth-first from the form itself. The public entry point only starts
 * the recursion with the form as root.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Common;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain.CommonUI
{
    /// <summary>
    /// 速度加减速度相关的单位工具类
    /// </summary>
    public class UnitHelper
    {
        /// <summary>
        /// 将指定窗体上的速度(加减速度)控件单位模式切换
        /// </summary>
        /// <param name="form">指定窗体</param>
        /// <param name="rpsMode">rps模式</param>
        public static void SetVelocityAccelDecelUnitMode(Form form, bool rpsMode)
        {
            ControlAccelRpssModeRecursion(form, rpsMode);
        }

        /// <summary>
        /// 递归设置子容器的速度(加减速度)控件单位模式
        /// </summary>
        /// <param name="control">窗体或容器</param>
        /// <param name="rpsMode">rps模式</param>
        private static void ControlAccelRpssModeRecursion(Control control, bool rpsMode)
        {
            try
            {
                // At most one of the four types matches, and a matched control's children are
                // still visited by the loop below.
                if (control is VelocityViewer)
                {
                    ((VelocityViewer)control).IsRPS = rpsMode;
                }
                else if (control is AccelerationViewer)
                {
                    ((AccelerationViewer)control).IsRPSS = rpsMode;
                }
                else if (control is VelocityEditor)
                {
                    ((VelocityEditor)control).IsRPS = rpsMode;
                }
                else if (control is AccelerationEditor)
                {
                    ((AccelerationEditor)control).IsRPSS = rpsMode;
                }
                foreach (Control cont in control.Controls)
                {
                    ControlAccelRpssModeRecursion(cont, rpsMode);
                }
            }
            catch (Exception ex)
            {
                // Each recursive call catches its own errors, so a failure skips only this
                // control's remaining subtree while siblings and parents keep going.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
