/*
 * Edits two per-axis in-position counts for the currently selected axis through two numeric
 * controls. Each control's ValueChanged handler stores the new count into AppSettings.AxisInfoList
 * and recolours the control by comparing it with the matching value in AxisInfoListOriginal. On
 * load, both handlers run with a null sender, so they refresh colours and the time label without
 * writing any data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;


namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// Inposition setting窗体
    /// </summary>
    public partial class InPositionSettingsForm : BaseForm
    {
        public InPositionSettingsForm()
        {
            InitializeComponent();
        }



        /// <summary>
        /// 定位范围
        /// </summary>
        public int InPositionCount_PE
        {
            get
            {
                // InPositionCount_PE reads and writes the INRANGE_COUNT control, and
                // Convert.ToInt32 rounds the double value to the nearest integer.
                return System.Convert.ToInt32(numericUpDown_INRANGE_COUNT.Value);
            }
            set
            {
                numericUpDown_INRANGE_COUNT.Value = (double)value;
            }
        }

        /// <summary>
        /// 定位误差
        /// </summary>
        public int PosErrorRange_PD
        {
            get
            {
                // PosErrorRange_PD reads and writes the STATIC_INPOSITION_COUNT control.
                return System.Convert.ToInt32(numericUpDown_STATIC_INPOSITION_COUNT.Value);
            }
            set
            {
                numericUpDown_STATIC_INPOSITION_COUNT.Value = (double)value;
            }
        }






        private void InPositionSettingsForm_Load(object sender, EventArgs e)
        {
            // A null sender skips the data write inside each handler, so loading only syncs
            // colours and the millisecond label to the values already shown.
            numericTextBox_STATIC_INPOSITION_COUNT_Enter(null, null);
            numericTextBox_INRANGE_COUNT_Enter(null, null);

            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }



        private void numericTextBox_STATIC_INPOSITION_COUNT_Enter(object sender, EventArgs e)
        {

            // CurrentSelectAxis is 1-based, so it is shifted to a 0-based list index.
            int OldValue = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.STATIC_INPOSITION_COUNT.Value;
            int iNewValue = System.Convert.ToInt32(numericUpDown_STATIC_INPOSITION_COUNT.Value);

            if (sender != null)
            {
                //Update Data
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.STATIC_INPOSITION_COUNT.Value = iNewValue;
            }

            DataSyncHelper.SetControlDataSyncColor(numericUpDown_STATIC_INPOSITION_COUNT, iNewValue, OldValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

        }



        private void numericTextBox_INRANGE_COUNT_Enter(object sender, EventArgs e)
        {

            int OldValue = AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.INRANGE_COUNT.Value;
            int iNewValue = System.Convert.ToInt32(numericUpDown_INRANGE_COUNT.Value);


            #region Update INPOSITION TIME (ms)

            // DriveClock is the time per count in microseconds: 250 for T-series or
            // absolute-encoder drives, otherwise 200.
            int DriveClock = 200;//Unit:us
            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("T") || AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN) //新系统
            {
                DriveClock = 250;
            }
            else //老系统
            {
                DriveClock = 200;
            }

            // The unit switch uses a fixed 0.25 ms per count. Count 200 at 250 us shows "= 50 ms",
            // while count 4000 at 200 us reaches 1000 and shows "= 0.8 s".
            if ((iNewValue * 0.25) < 1000)
            {
                myLabel6.Text = string.Format("= {1:0.###} ms ({0} / 1000 * count)", DriveClock, iNewValue * (DriveClock / 1000d));
            }
            else
            {
                myLabel6.Text = string.Format("= {1:0.###} s ({0} / 1000 * count / 1000)", DriveClock, (iNewValue * (DriveClock / 1000d)) / 1000);
            }

            #endregion


            // Only a real ValueChanged event, with a non-null sender, writes the count back to the
            // axis data.
            if (sender != null)
            {
                //Update Data
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.INRANGE_COUNT.Value = iNewValue;
            }

            DataSyncHelper.SetControlDataSyncColor(numericUpDown_INRANGE_COUNT, iNewValue, OldValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }



        private void myButtonOK_Click(object sender, EventArgs e)
        {
        }






    }
}
