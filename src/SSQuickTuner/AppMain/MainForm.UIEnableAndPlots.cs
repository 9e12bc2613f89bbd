/*
 * Part of MainForm that sets which controls are enabled from the drive and busy flags in AppState,
 * and draws predicted curves on the shared chart nnsqYR7ZRQ. OtherControlUIenable reads the
 * connection, EtherCAT and busy flags and switches buttons, jog controls and the twelve Q program
 * editor slots on or off. UpdateUIEnableOnDriveState and its two wrappers apply one flag to a
 * smaller group of controls. PositionCommandPlot and CommandTrajectoryPlot build 1251-point
 * trapezoid or triangle speed profiles, FilterBodePlot builds a 10000-point gain curve, and each
 * binds its list to the chart. The remaining methods show servo state, brake values and
 * in-position values as colors or text.
 */
using System;
using System.Windows.Forms;
using System.Security;

using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using C1.Win.C1FlexGrid;
using log4net;
using ZedGraph;
using System.Resources;
using ELLATRO.Globalization;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Drive基本窗体类，其中包括基本的工具栏，菜单栏和状态栏等的公共方法
    /// 其他页面都是基于该窗体之上的
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 刷新界面上的其他控件的显示
        /// other control enable func
        /// </summary>
        private void OtherControlUIenable()
        {
            // These controls follow DriveIsConnected, so calling this after a connect or
            // disconnect keeps them in step; XndWyE38Sa below is the inverse and is usable only
            // while disconnected.
            UmoW8f7gVF.Enabled = AppState.DriveIsConnected;
            yLjWPjPndD.Enabled = AppState.DriveIsConnected;
            WlWqQ35MPc.Enabled = AppState.DriveIsConnected;
            ntsqwRqTqQ.Enabled = AppState.DriveIsConnected;
            XndWyE38Sa.Enabled = !AppState.DriveIsConnected;
            // HsDq3UXGm0 needs both a connection and the AppSettings version flag; if either is
            // false it is disabled.
            HsDq3UXGm0.Enabled = AppState.DriveIsConnected && AppSettings.IsLaterThan103AForSSMOr102XForSS;

            // While EtherCAT is connected, all six jog buttons and PbwpAks8g4 are disabled;
            // otherwise they are enabled whatever the drive connection.
            twvqzgNMWj.CWJogButtonEnable = twvqzgNMWj.CCWJogButtonEnable = !(AppState.EtherCat_Connected);
            twvqzgNMWj.MinusLimitCCWJogButtonEnable = twvqzgNMWj.MinusLimitCWJogButtonEnable = !(AppState.EtherCat_Connected);
            twvqzgNMWj.PlusLimitCCWJogButtonEnable = twvqzgNMWj.PlusLimitCWJogButtonEnable = !(AppState.EtherCat_Connected);
            PbwpAks8g4.Enabled = !(AppState.EtherCat_Connected);
            // StartEnable is decided here only while EtherCAT is connected, and is true only for
            // AutoTrigger; otherwise it keeps its previous value.
            if (AppState.EtherCat_Connected)
            {
                if (mXYW2gR97i.SampleType == SampleSettingsMSeries.EnumSampleType.AutoTrigger)
                {
                    mXYW2gR97i.StartEnable = true;
                }
                else
                {
                    mXYW2gR97i.StartEnable = false;
                }
            }

            // uc_SCLTerminal is turned on every time this runs, which undoes a false set by
            // UpdateUIEnableOnDriveState.
            uc_SCLTerminal.Enabled = true;

            #region 若Integrate为NO，未连接状态则Terminal为Enable
            // The null check guards the Integrated_YN read; lQZW6G4REM is only ever turned on
            // here, never off, so in other states it keeps its previous value.
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                if (!AppState.DriveIsConnected && !AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                {
                    lQZW6G4REM.Enabled = true;
                }
            }
            #endregion
            
            // Any transfer, script, sampling or Q program run in progress locks every program and
            // transfer button so another operation can't start; this busy check takes priority
            // over the connection state.
            if (AppState.IsDownloading || 
                AppState.IsUploading || 
                AppState.IsRunningScript || 
                AppState.IsSampling ||
                AppState.IsExecutingQProgram)
            {
                PLnWFyFOdv.Enabled = false;
                aYsWKpMm1h.Enabled = false;

                btn_QProgram_Upload.Enabled = false;
                btn_QProgram_Download.Enabled = false;

                bsc9QV0xfZ.Enabled = false;
                mS89wt0lOm.Enabled = false;

                efMWpIlIEv.Enabled = false;
                K3yWWCVkCR.Enabled = false;
                btn_QProgram_ClearProgram.Enabled = false;
                btn_QProgram_SetPassword.Enabled = false;

                ETK9uNyfx2.Enabled = false;
                YFb9miLRi6.Enabled = false;
                uno9NVCZMB.Enabled = false;

                btn_QProgram_Execute.Enabled = false;

                uno9NVCZMB.Enabled = false;
                yJOh56aQ6M.Enabled = false;

                // Editor slots are numbered 1 to 12, hence i + 1.
                for (int i = 0; i < 12; i++)
                {
                    uc_QProgramEditor.SetExecuteButtonEnable(i + 1, false);
                    uc_QProgramEditor.SetUploadButtonEnable(i + 1, false);
                    uc_QProgramEditor.SetDownloadButtonEnable(i + 1, false);
                    uc_QProgramEditor.SetClearButtonEnable(i + 1, false);
                }
            }
            else
            {
                // With nothing running, the same group follows DriveIsConnected instead.
                PLnWFyFOdv.Enabled = AppState.DriveIsConnected;
                aYsWKpMm1h.Enabled = AppState.DriveIsConnected;

                efMWpIlIEv.Enabled = AppState.DriveIsConnected;
                K3yWWCVkCR.Enabled = AppState.DriveIsConnected;
                btn_QProgram_ClearProgram.Enabled = AppState.DriveIsConnected;
                btn_QProgram_SetPassword.Enabled = AppState.DriveIsConnected;

                bsc9QV0xfZ.Enabled = AppState.DriveIsConnected;
                mS89wt0lOm.Enabled = AppState.DriveIsConnected;
                btn_QProgram_Upload.Enabled = AppState.DriveIsConnected;
                btn_QProgram_Download.Enabled = AppState.DriveIsConnected;

                ETK9uNyfx2.Enabled = AppState.DriveIsConnected;
                YFb9miLRi6.Enabled = AppState.DriveIsConnected;
                uno9NVCZMB.Enabled = AppState.DriveIsConnected;

                btn_QProgram_Execute.Enabled = AppState.DriveIsConnected;

                uno9NVCZMB.Enabled = AppState.DriveIsConnected;
                yJOh56aQ6M.Enabled = AppState.DriveIsConnected;

                for (int i = 0; i < 12; i++)
                {
                    uc_QProgramEditor.SetExecuteButtonEnable(i+1,AppState.DriveIsConnected);
                    uc_QProgramEditor.SetUploadButtonEnable(i + 1, AppState.DriveIsConnected);
                    uc_QProgramEditor.SetDownloadButtonEnable(i + 1, AppState.DriveIsConnected);
                    uc_QProgramEditor.SetClearButtonEnable(i + 1, AppState.DriveIsConnected);
                }
            }

            //工具栏
            btn_QProgram_Stop.Enabled = AppState.DriveIsConnected && AppState.IsExecutingQProgram;
        }

        /// <summary>
        /// Both wrappers forward the flag unchanged, so callers using either name get the same
        /// effect.
        /// </summary>
        private void EnableButtons(bool enable) => this.UpdateUIEnableOnDriveState(enable);
        private void hN1kPXTIHD(bool enable) => this.UpdateUIEnableOnDriveState(enable);

        /// <summary>
        /// [Jog]jog状态变化后更新界面上其它控件使能状态
        /// </summary>
        private void UpdateUIEnableOnDriveState(bool _isJogging)
        {
            // The flag is applied as given to all seven controls: true enables them, false
            // disables them.
            UmoW8f7gVF.Enabled = _isJogging;
            yLjWPjPndD.Enabled = _isJogging;
            WlWqQ35MPc.Enabled = _isJogging;
            ntsqwRqTqQ.Enabled = _isJogging;
            uc_SCLTerminal.Enabled = _isJogging;
            efMWpIlIEv.Enabled = _isJogging;
            K3yWWCVkCR.Enabled = _isJogging;
        }

        #region Velocity Loop Plot Page

        #region 绘制梯型或三角形速度运动的指令速度和实际速度曲线

        /// <summary>
        /// 根据三角波还是梯形波绘制出速度指令--时间的预测曲线
        /// </summary>
        private void PositionCommandPlot()
        {
            // MoveTime is divided by 1000 to get the move time, and the move spans 1000 steps, so
            // stepTime is one step. Example: MoveTime 1000 gives moveTime 1 and stepTime 0.001.
            double moveTime = mXYW2gR97i.MoveTime / 1000.0;
            double stepTime = moveTime / 1000.0;
            double speed = (double)mXYW2gR97i.JogSpeed;
            double accel = (double)mXYW2gR97i.JogAccelDecel;
            // If twice this ramp time exceeds moveTime, full speed can't be reached and the
            // profile becomes a triangle.
            double accTime = speed / accel;                     // 加速时间

            //点个数和画点时间应当一一对应
            int nPointCount = 1251;
            // Points 0 to 1000 cover moveTime; points 1001 to 1250 extend the time axis by a
            // quarter and stay at speed 0, giving a flat tail after the move.
            double[] timeArray = new double[nPointCount];       // 时间数组
            double[] speedArray = new double[nPointCount];      // 速度数组
            // Point i lies at time i*moveTime/1000, so k*i equals accel times that time, the ramp
            // speed at point i.
            double k = accel * moveTime / 1000.0;

            nnsqYR7ZRQ.UnitY1 = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41794);
            nnsqYR7ZRQ.UnitY2 = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41794);
            nnsqYR7ZRQ.Title = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41812);

            PointPairList ppl = new PointPairList();

            // Every point starts with Y 0, so any point not set below stays at zero.
            for (int i = 0; i < nPointCount; i++)
            {
                timeArray[i] = i * moveTime / 1000.0;
                ppl.Add(timeArray[i], 0);
            }

            // Trapezoid case. Example: speed 10, accel 100, moveTime 1 give accTime 0.1, and 0.2
            // <= 1; U is about 101 and k is 0.1, so points 0 to 100 ramp to 10, points up to 500
            // hold 10, and 501 to 1000 mirror the rise.
            if (2 * accTime <= moveTime)
            {
                int U = (int)(accTime / stepTime) + 1;

                for (int i = 0; i < U; i++)
                {
                    speedArray[i] = k * i;
                    ppl[i].Y = speedArray[i];
                }

                for (int i = U; i < 501; i++)
                {
                    speedArray[i] = speed;
                    ppl[i].Y = speedArray[i];
                }

                for (int i = 501; i < 1001; i++)
                {
                    // Mirroring around point 500 makes deceleration a copy of acceleration: point
                    // 501 takes point 499, and point 1000 takes point 0, which is 0.
                    speedArray[i] = speedArray[1000 - i];
                    ppl[i].Y = speedArray[i];
                }
            }
            else
            {
                // Triangle case: speed rises up to point 500 and peaks at k*500, that is
                // accel*moveTime/2, which is below speed because 2*accTime exceeds moveTime.
                for (int i = 0; i < 501; i++)
                {
                    speedArray[i] = k * i;
                    ppl[i].Y = speedArray[i];
                }
                for (int i = 501; i < 1001; i++)
                {
                    speedArray[i] = speedArray[1000 - i];
                    ppl[i].Y = speedArray[i];
                }
            }

            // The Y ranges are turned off before BindData so the axes are not held to a fixed
            // range for the new curve.
            nnsqYR7ZRQ.UseY1Range = false;
            nnsqYR7ZRQ.UseY2Range = false;
            nnsqYR7ZRQ.BindData(ppl);

            AppSettings.IsPosErrPlot1 = false;
            AppSettings.IsPosErrPlot2 = false;
        }


        #endregion 绘制梯型或三角形速度运动的指令速度和实际速度曲线

        #endregion Velocity Loop Plot Page

        #region Bode Plot Page
        /// <summary>
        /// 绘制指令轨迹
        /// </summary>
        private void CommandTrajectoryPlot()
        {
            double distance = (double)mXYW2gR97i.Distance;
            double speed = (double)mXYW2gR97i.MaxSpeed;
            double accel = (double)mXYW2gR97i.MoveAccelDecel;
            // T is the time needed to reach MaxSpeed; in the trapezoid case it sets where the ramp
            // ends.
            double T = speed / accel;
            double velocity = 0;
            double T_total = 0;
            double Position = 0;
            PointPairList ppl = new PointPairList();

            // 1251 placeholder points are added first; X and Y are filled in below, and points
            // 1001 to 1250 keep Y 0.
            for (int i = 0; i < 1251; i++)
            {
                ppl.Add(0, 0);
            }

            // Position is the distance covered while accelerating to speed, v²/(2a); accelerating
            // and braking together need twice that.
            Position = speed * speed / 2 / accel;
            // Too short to reach full speed, so the profile is a triangle whose two halves each
            // cover distance/2, giving a peak of sqrt(accel*distance) and T_total = 2v/accel.
            // Example: distance 0.5, speed 10, accel 100 give Position 0.5; 1 > 0.5, so v ≈ 7.07
            // and T_total ≈ 0.141.
            if (2 * Position > distance)
            {
                velocity = Math.Sqrt(Convert.ToDouble(accel * distance));
                T_total = 2 * velocity / accel;
                double k = accel * T_total / 1000.0;
                for (int i = 0; i < 1251; i++)
                {
                    // X runs to 1.25 times T_total, so the time after the move shows as zero
                    // speed.
                    ppl[i].X = (double)(i * T_total / 1000.0);
                }


                for (int i = 0; i < 501; i++)
                {
                    ppl[i].Y = (double)(k * i);
                }

                for (int i = 501; i < 1001; i++)
                {
                    ppl[i].Y = ppl[1000 - i].Y;
                }
            }
            else
            {
                // Cruise time (distance − 2*Position)/speed plus two ramps of speed/accel.
                // Example: distance 100, speed 10, accel 100 give Position 0.5 and T_total = 9.9 +
                // 0.2 = 10.1.
                T_total = (distance - 2 * Position) / speed + 2 * (speed / accel);
                double k = accel * T_total / 1000.0;
                for (int i = 0; i < 1251; i++)
                {
                    ppl[i].X = (double)(i * T_total / 1000.0);
                }
                double step = T_total / 1000.0;
                // TShift is the first point after the ramp; in the example step is 0.0101, so
                // TShift = (int)9.9 + 1 = 10 and k = 1.01.
                int TShift = (int)(T / step) + 1;
                for (int i = 0; i < TShift; i++)
                {
                    ppl[i].Y = (double)(k * i);
                }

                for (int i = TShift; i < 501; i++)
                {
                    ppl[i].Y = (double)speed;
                }

                for (int i = 501; i < 1001; i++)
                {
                    // Deceleration mirrors acceleration around point 500, as in the triangle
                    // branch.
                    ppl[i].Y = ppl[1000 - i].Y;
                }
            }

            nnsqYR7ZRQ.UnitY2 = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41794);
            nnsqYR7ZRQ.UnitY1 = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41794);
            nnsqYR7ZRQ.Title = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41812);
            nnsqYR7ZRQ.UseY1Range = false;
            nnsqYR7ZRQ.UseY2Range = false;
            nnsqYR7ZRQ.BindData(ppl);

            AppSettings.IsPosErrPlot1 = false;
            AppSettings.IsPosErrPlot2 = false;
        }       
       
        /// <summary>
        /// 控回路-->MFiler 绘制滤波器的频率响应图
        /// </summary>
        private void FilterBodePlot()
        {
            PointPairList pplFilterBodePlot = new PointPairList();
            double GainValue = 0;
            // Type 0 plots D1D2²/(D1D2²+D3²) in dB for each integer i from 1 to 10000, with D1D2 =
            // |NotchFilterFrequency² − i²| and D3 = bandwidth*i, which dips toward
            // NotchFilterFrequency.
            if (twvqzgNMWj.NotchFilterType == 0)
            {
                for (int i = 1; i <= 10000; i++)
                {
                    double D1D2 = 0;
                    double D3 = (double)twvqzgNMWj.NotchFilterBandWidth * (double)i;

                    D1D2 = System.Math.Abs((double)(twvqzgNMWj.NotchFilterFrequency *
                                twvqzgNMWj.NotchFilterFrequency) - (double)(i * i));

                    GainValue = 10 * System.Math.Log10(D1D2 * D1D2 / (D1D2 * D1D2 + D3 * D3));
                    pplFilterBodePlot.Add((double)i, GainValue);
                }
                // When i equals NotchFilterFrequency, D1D2 is 0 and the loop gives Log10(0),
                // negative infinity, so that point is overwritten with a finite value; it sits at
                // index frequency − 1 because i starts at 1, and the frequency must be between 1
                // and 10000 for the index to exist.
                pplFilterBodePlot[twvqzgNMWj.NotchFilterFrequency - 1].Y =
                                        -10 * System.Math.Log10((double)(twvqzgNMWj.NotchFilterFrequency *
                                        twvqzgNMWj.NotchFilterBandWidth));
            }
            else if (twvqzgNMWj.NotchFilterType == 1)
            {
                // Type 1 uses D3² over the same sum, so the two squared gains add up to 1: 0 dB at
                // NotchFilterFrequency, falling off away from it. Any other type leaves the list
                // empty.
                for (int i = 1; i <= 10000; i++)
                {
                    double D1D2 = 0;
                    double D3 = (double)twvqzgNMWj.NotchFilterBandWidth * (double)i;
                    D1D2 = System.Math.Abs((double)(twvqzgNMWj.NotchFilterFrequency * twvqzgNMWj.NotchFilterFrequency) - (double)(i * i));

                    GainValue = 10 * System.Math.Log10(D3 * D3 / (D1D2 * D1D2 + D3 * D3));
                    pplFilterBodePlot.Add((double)i, GainValue);
                }
            }

            // Only the title is set here, so the Y unit labels keep whatever a profile plot last
            // set.
            nnsqYR7ZRQ.Title = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41864);
            nnsqYR7ZRQ.UseY1Range = false;
            nnsqYR7ZRQ.UseY2Range = false;
            nnsqYR7ZRQ.BindData(pplFilterBodePlot);
        }

        #region Bode Plot Page 伺服开关
        protected void ReportServoOnOff()
        {
            // The back color of UmoW8f7gVF shows the servo state.
            if (AppState.ServoIsOn)
            {
                UmoW8f7gVF.BackColor = AppConst.ServoOnBackColor;
            }
            else
            {
                // Turning the servo off also clears IsSampling, so the next OtherControlUIenable
                // call no longer treats sampling as busy.
                UmoW8f7gVF.BackColor = AppConst.ServoOffBackColor;
                // 伺服停止，停止所有采样使能
                AppState.IsSampling = false;
            }   
        }
        #endregion 伺服开关

        #endregion Bode Plot Page


        #region About 命令
        /// <summary>
        /// [About]打印各种Brake信息
        /// </summary>
        protected void DisplayBrakeSettings()
        {
            // BrakeDelay and BrakeEngage are passed as the first and second format arguments.
            hY0h2LbxVc.Text = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41892), AppSettings.BrakeDelay, AppSettings.BrakeEngage);
        }
        #endregion

        #region About InPositionSettings

        /// <summary>
        /// [About]打印到位信息
        /// </summary>
        protected void DisplayInPositionSettings()
        {
            // CurrentSelectAxis is 1-based, so axis 1 reads AxisInfoList[0]; without a count value
            // both labels keep their old text.
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.STATIC_INPOSITION_COUNT == null)
            {
                return;
            }

            // Step drives and an unknown model also leave both labels unchanged.
            if (AppSettings.CurrentSelectedDriveModelInfo == null || AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                return;
            }
            int inPosition = 0;
            // .Value is read only after the null check above has passed.
            inPosition = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.STATIC_INPOSITION_COUNT.Value;
            TQjhXduEuk.Text = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41932), inPosition);
            // The multiplier is 0.25 when the series matches the resource string or the drive has
            // an absolute encoder, otherwise 0.2. Example: InPositionCount 10 shows 2.5 or 2.
            if (AppSettings.CurrentSelectedDriveModelInfo != null && ((AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(740))) || AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN))
            {
                IF1hrphWmi.Text = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41962),AppSettings.InPositionCount * 0.25);
            }
            else
            {
                IF1hrphWmi.Text = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41962),AppSettings.InPositionCount * 0.2);
            }
        }
        #endregion
    }
}
