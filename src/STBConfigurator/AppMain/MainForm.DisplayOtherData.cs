/*
 * Fills the main form's drive configuration controls from an OtherConfigDataInfo, then re-runs the
 * data-sync handlers so each control's display reflects the values just shown, and also prints a
 * list of text lines across pages. DisplayOtherData is the entry point. It shows the basic
 * configuration, picks the 4X3Y or 8X4Y_SS input/output routine from the layout flags, and logs
 * any exception from that step. It then sets whether qWgUjDyfww is enabled, clears
 * isUpdatingControls and calls the handlers in a fixed order. PrintPage passes the shared
 * printContent list and printLineIndex to PrintData, which resumes at that index on each page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELLATRO.STBConfigurator.AppMain;
using System.Drawing;
using C1.Win.C1FlexGrid;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.Comm;
using ELLATRO.WinControl;
using log4net;
using ELLATRO.QProgramPlatform;
using System.Drawing.Printing;
using ELLATRO.ControlHelper;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 8X4Y_SS的显示内容
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        protected void DisplayOutputOption8X4Y_SS(OtherConfigDataInfo otherConfigDataInfo)
        {
            AppEnum.WorkModeForAll workModeForAll = WorkMode;

            // Each output block runs only when that output's control is bound to the 8X4Y_SS enum
            // type; otherwise the control is left as it was. For output 1 the alarm setting wins
            // over the motion setting: ALARM_OUTPUT 1 gives ClosedOnFault whatever MOTION_OUTPUT1
            // holds, and only with ALARM_OUTPUT not 1 or 2 does MOTION_OUTPUT1 2 give
            // ClosedWhenMoving.
            if (y5AUygSZid.EnumOutputOption1 == typeof(AppEnum.OutputOption8X4Y_SS_1))
            {
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    y5AUygSZid.OutputOption1 = AppEnum.OutputOption8X4Y_SS_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    y5AUygSZid.OutputOption1 = AppEnum.OutputOption8X4Y_SS_1.OpenOnFault;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                {
                    y5AUygSZid.OutputOption1 = AppEnum.OutputOption8X4Y_SS_1.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                {
                    y5AUygSZid.OutputOption1 = AppEnum.OutputOption8X4Y_SS_1.OpenWhenMoving;
                }
                else
                {
                    y5AUygSZid.OutputOption1 = AppEnum.OutputOption8X4Y_SS_1.NotUsed;
                }
            }


            // The brake setting takes precedence over MOTION_OUTPUT2 in the same way, so a
            // BRAKE_OUTPUT of 1 or 2 hides any motion code on this output.
            if (y5AUygSZid.EnumOutputOption2 == typeof(AppEnum.OutputOption8X4Y_SS_2))
            {
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    y5AUygSZid.OutputOption2 = AppEnum.OutputOption8X4Y_SS_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    y5AUygSZid.OutputOption2 = AppEnum.OutputOption8X4Y_SS_2.OpenToReleaseBrake;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                {
                    y5AUygSZid.OutputOption2 = AppEnum.OutputOption8X4Y_SS_2.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                {
                    y5AUygSZid.OutputOption2 = AppEnum.OutputOption8X4Y_SS_2.OpenWhenMoving;
                }
                else
                {
                    y5AUygSZid.OutputOption2 = AppEnum.OutputOption8X4Y_SS_2.NotUsed;
                }
            }
            // Output3
            if (y5AUygSZid.EnumOutputOption3 == typeof(AppEnum.OutputOption8X4Y_SS_3))
            {
                // MOTION_OUTPUT3 codes map as 2 closed, 1 open, 11 timing, and 4 through 8 tach
                // out; any other value, such as 0, 3, 9 or 10, falls to NotUsed.
                if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                {
                    y5AUygSZid.OutputOption3 = AppEnum.OutputOption8X4Y_SS_3.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                {
                    y5AUygSZid.OutputOption3 = AppEnum.OutputOption8X4Y_SS_3.OpenWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                {
                    y5AUygSZid.OutputOption3= AppEnum.OutputOption8X4Y_SS_3.TimingOut;                
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4 && otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8)
                {
                    y5AUygSZid.OutputOption3 = AppEnum.OutputOption8X4Y_SS_3.TachOut;


                    // The raw code is cast straight to TachOutOption, so the enum's numeric values
                    // must equal the drive codes 4 to 8 for the tach selection to match.
                    y5AUygSZid.TachOutOption3 = (AppEnum.TachOutOption)
                        otherConfigDataInfo.MOTION_OUTPUT3.Value;

                    var tachOutEnum = (AppEnum.TachOutOption)y5AUygSZid.TachOutOption3;
                    int enumNum = (int)tachOutEnum;

                    // The one tach option read from output 3 is copied to all four tach controls,
                    // so they always show the same choice after a display.
                    y5AUygSZid.TachOutOption1 = tachOutEnum;
                    y5AUygSZid.TachOutOption2 = tachOutEnum;
                    y5AUygSZid.TachOutOption3 = tachOutEnum;
                    y5AUygSZid.TachOutOption4 = tachOutEnum;

                    // Each tach control's back color is set from enumNum and the MOTION_OUTPUT
                    // value of its own slot in AppSettings.CurrentOtherConfigDataInfo. For
                    // example, with MOTION_OUTPUT3 = 5 and a current MOTION_OUTPUT1 of 2, the
                    // first tach control is given 5 and 2.
                    DataSyncHelper.SetControlDataSyncColor(
                    y5AUygSZid.ITachOut1BackColor, enumNum,
                    AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT1.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                    DataSyncHelper.SetControlDataSyncColor(
                    y5AUygSZid.ITachOut2BackColor, enumNum,
                    AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT2.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                    DataSyncHelper.SetControlDataSyncColor(
                    y5AUygSZid.ITachOut3BackColor, enumNum,
                    AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT3.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                    DataSyncHelper.SetControlDataSyncColor(
                    y5AUygSZid.ITachOut4BackColor, enumNum,
                    AppSettings.CurrentOtherConfigDataInfo.MOTION_OUTPUT4.Value,
                    AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else
                {
                    y5AUygSZid.OutputOption3 = AppEnum.OutputOption8X4Y_SS_3.NotUsed;
                }
            }
            // Output4
            if (y5AUygSZid.EnumOutputOption4 == typeof(AppEnum.OutputOption8X4Y_SS_4))
            {
                // Output 4 only knows the two motion codes; every other value, tach codes
                // included, shows NotUsed.
                if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 2)
                {
                    y5AUygSZid.OutputOption4 = AppEnum.OutputOption8X4Y_SS_4.ClosedWhenMoving;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 1)
                {
                    y5AUygSZid.OutputOption4 = AppEnum.OutputOption8X4Y_SS_4.OpenWhenMoving;
                }
                else
                {
                    y5AUygSZid.OutputOption4 = AppEnum.OutputOption8X4Y_SS_4.NotUsed;
                }
            }

            // These handlers run after all four options are assigned so the sync colors use the
            // new selections. Passing null sender and args means each handler must not depend on
            // them.
            dataSyncHandler50(null, null);
            dataSyncHandler51(null, null);
            dataSyncHandler52(null, null);
            dataSyncHandler53(null, null);
            dataSyncHandler56(null, null);
            dataSyncHandler57(null, null);
            dataSyncHandler58(null, null);
        }      



        /// <summary>
        /// 参数显示   数据同步 及 兼容性检查
        /// </summary>
        /// <param name="otherConfigDataInfo"></param>
        /// <param name="alwaysFresh"></param>
        protected void DisplayOtherData(OtherConfigDataInfo otherConfigDataInfo,
            bool alwaysFresh)
        {
            // A null input returns before anything changes, so neither the enabled state nor
            // isUpdatingControls is touched on that path.
            if (otherConfigDataInfo == null)
            {
                return;
            }

            // The basic configuration is shown before the layout-specific input/output options and
            // regardless of layout.
            DisplayDriveBasicConfiguration(otherConfigDataInfo, alwaysFresh);

            AppEnum.WorkModeForAll workModeForAll = WorkMode;
            try
            {
                // 4X3Y is checked first; if neither layout flag is set, no input/output options
                // are displayed.
                if (is4X3YLayout)
                {
                    DisplayInputOption4X3Y(otherConfigDataInfo);
                    DisplayOutputOption4X3Y(otherConfigDataInfo);
                }
                else if (is8X4YLayout)
                {
                    DisplayInputOption8X4Y_SS(otherConfigDataInfo);
                    DisplayOutputOption8X4Y_SS(otherConfigDataInfo);
                }
               
            }
            catch (Exception ex)
            {
                // The error is only logged, using a message format from StringTable; execution
                // goes on, so the enabled state and every sync handler below still run after a
                // display failure.
                AppSettings.log.Error(string.Format(StringTable.Get(9678), ex.Message));
            }

            //连接后更新控件状态
            //PC到驱动器之间被连接，说明驱动器的所有参数已下载下来并且显示在界面上
            if (AppState.DriveIsConnected)
            {
                // qWgUjDyfww is enabled only when the drive is connected, the mode is one of these
                // five, and no sampling is in progress; every other combination disables it.
                if (workModeForAll == AppEnum.WorkModeForAll.Position
                    || workModeForAll == AppEnum.WorkModeForAll.EtherCat
                    || workModeForAll == AppEnum.WorkModeForAll.SCL
                    || workModeForAll == AppEnum.WorkModeForAll.Modbus
                    || workModeForAll == AppEnum.WorkModeForAll.CANopen)
                {
                    if (!AppState.IsSampling)
                    {
                        qWgUjDyfww.Enabled = true;
                    }
                    else
                    {
                        qWgUjDyfww.Enabled = false;
                    }
                }
                else
                {
                    qWgUjDyfww.Enabled = false;
                }
            }
            else
            {
                qWgUjDyfww.Enabled = false;
            }

            //recall数据返回后，将其置否
            isUpdatingControls = false;

            //以下所有方法的使用注意事项：包含recall标志或数据同步标志，一般情况下，需要调用一次以改变界面上
            //相关控件的显示颜色。其中包含是否由于数据联动导关的数据变化对应的函数调用，则必须将该调用放后面
            //调用函数的顺序与控件集的顺序相同，虽然与显示次序关系不大，但是从逻辑理解考虑应该保持一致
            dataSyncHandler01(null, null);
            dataSyncHandler02(null, null);
            dataSyncHandler03(null, null);
            dataSyncHandler04(null, null);
            // Direction and filter change handlers are mixed in with the numbered sync handlers to
            // keep the same order as the control set.
            directionControlQR1_SI_Changed(null, null);
            dataSyncHandler06(null, null);
            directionControlPU_CW_Changed(null, null);
            dataSyncHandler08(null, null);
            dataSyncHandler09(null, null);
            nud_JerkFilter_ValueChanged(null, null);
            IOSettings3X2YFocusHome_ControlChange(null, null);
            iOSettings3X2YHardLimit_ControlChange(null, null);
            iOSettings3X2YHome_ControlChange(null, null);

            dataSyncHandler14(null, null);
            dataSyncHandler15(null, null);
            uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(null, null);
            dataSyncHandler17(null, null);
            dataSyncHandler18(null, null);
            dataSyncHandler19(null, null);
            dataSyncHandler20(null, null);
            dataSyncHandler21(null, null);
            dataSyncHandler22(null, null);
            dataSyncHandler23(null, null);
            dataSyncHandler24(null, null);
            dataSyncHandler25(null, null);
            dataSyncHandler26(null, null);
            dataSyncHandler27(null, null);
            dataSyncHandler28(null, null);
            dataSyncHandler29(null, null);
            dataSyncHandler30(null, null);
            dataSyncHandler31(null, null);
            dataSyncHandler32(null, null);
            dataSyncHandler33(null, null);
            dataSyncHandler34(null, null);
            dataSyncHandler35(null, null);
            dataSyncHandler36(null, null);
            dataSyncHandler37(null, null);
            dataSyncHandler38(null, null);
            dataSyncHandler39(null, null);
            dataSyncHandler40(null, null);
            dataSyncHandler41(null, null);
            dataSyncHandler42(null, null);
            dataSyncHandler43(null, null);
            dataSyncHandler44(null, null);
            dataSyncHandler45(null, null);
            dataSyncHandler46(null, null);
            dataSyncHandler47(null, null);
            dataSyncHandler48(null, null);
            dataSyncHandler49(null, null);

            // Handlers 50 to 53 and 56 to 58 are also called at the end of
            // DisplayOutputOption8X4Y_SS, so on the 8X4Y_SS layout they run twice in one display.
            dataSyncHandler50(null, null);
            dataSyncHandler51(null, null);
            dataSyncHandler52(null, null);
            dataSyncHandler53(null, null);

            dataSyncHandler54(null, null);
            dataSyncHandler55(null, null);

            dataSyncHandler56(null, null);

            dataSyncHandler57(null, null);
            dataSyncHandler58(null, null);
        }

        #region 打印
        /// <summary>
        /// 把传进来的文本打印出来，若发现文本不能一页显示完，HasMorePages会被设置为True
        /// </summary>
        /// <param name="content">需要打印的文本</param>
        /// <param name="line">打印的其实行号</param>
        /// <param name="e"></param>
        public static void PrintData(System.Collections.Generic.List<String> content, ref int line, PrintPageEventArgs e)
        {
            // A new 12-point font is built for each page, with its family name taken from
            // StringTable.
            Font font = new Font(StringTable.Get(9754), 12f);
            Brush brush = Brushes.Black;
            Pen pen = Pens.Black;
            // Printing starts at AppConst.PrintOriginPoint, and each line moves the Y position
            // down by a fixed 18 units.
            PointF originPoint = AppConst.PrintOriginPoint;
            Graphics g = e.Graphics;

            //一行一行打印，打印过程中y坐标从上往下变化，并且确保打印内容x坐标不偏出左右页边距
            for (int i = line; i < content.Count; i++)
            {
                // The line is drawn before the bottom check, so the line that carries Y past the
                // margin is still printed on this page.
                g.DrawString(content[i], font, brush, originPoint);
                originPoint.Y += 18f;

                //将要出页边距时，中断
                if (originPoint.Y > e.MarginBounds.Y + e.MarginBounds.Height && i < content.Count - 1)
                {
                    // The next page resumes at the line after the last one drawn. The break
                    // happens only if lines remain, so a page that ends exactly on the last line
                    // never asks for another page. Example: with the origin at Y 100 and the
                    // margin bottom at 1000, the 50th line moves Y to 1000 and the 51st line
                    // (index 50) moves it to 1018, so line becomes 51.
                    line = i+1;
                    e.HasMorePages = true;
                    return;
                }
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // printLineIndex is a field advanced by reference across pages. If the loop ends
            // without breaking, it keeps its last value, so a new print job starts from whatever
            // index it holds.
            PrintData(printContent, ref printLineIndex, e);
        }
        #endregion

    }
}
