/*
 * Reads the drive's alarm history over the current connection, first when the window loads and
 * again on each Refresh. It splits the reply into four-hex-digit alarm words, decodes each word
 * into fault names and lists one line per alarm.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;

namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// Lists the drive's last alarms, newest first, with the faults each one held.
    /// </summary>
    public class AlarmHistoryForm : Form
    {
        /// <summary>
        /// Reads the alarm history: four hex digits an alarm, newest first.
        /// </summary>
        private const string AlarmHistoryCommand = "AH";

        private ListBox lstAlarms;
        private Button btnRefresh;
        private Button btnClose;

        public AlarmHistoryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the alarm history from the drive and lists it.
        /// </summary>
        public void GetAlarmHistory()
        {
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            string data = CommunicationHelper.ExecuteSCLCommandWithData(AlarmHistoryCommand, AlarmHistoryCommand + "=", 50);
            this.lstAlarms.Items.Clear();
            // Steps through the reply four characters at a time and drops a trailing group shorter
            // than four, so a 10-character reply yields two alarms.
            for (int i = 0; i + 4 <= data.Length; i += 4)
            {
                int code;
                // Groups that do not parse as hex, or that read as zero, are skipped, but the
                // number shown stays i / 4 + 1, so each line keeps the number of its position in
                // the reply.
                if (!int.TryParse(data.Substring(i, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code) || code == 0)
                {
                    continue;
                }
                List<string> faults = new List<string>();
                foreach (AppEnum.Faults fault in Enum.GetValues(typeof(AppEnum.Faults)))
                {
                    // Each Faults value is taken as a bit position, so code 0x0005 matches the
                    // faults numbered 0 and 2.
                    if ((code & (1 << (int)fault)) != 0)
                    {
                        faults.Add(EnumDescription.GetFieldText(fault));
                    }
                }
                // Slot 3 with code 0x0005, for example, shows as "3: 0005" followed by the two
                // fault texts joined by commas.
                this.lstAlarms.Items.Add(string.Format("{0}: {1:X4} {2}", i / 4 + 1, code, string.Join(", ", faults)));
            }
        }

        private void AlarmHistoryForm_Load(object sender, EventArgs e)
        {
            this.GetAlarmHistory();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.GetAlarmHistory();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lstAlarms = new System.Windows.Forms.ListBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstAlarms
            // 
            this.lstAlarms.Location = new System.Drawing.Point(12, 12);
            this.lstAlarms.Name = "lstAlarms";
            this.lstAlarms.Size = new System.Drawing.Size(360, 199);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(216, 222);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 25);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(297, 222);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // AlarmHistoryForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 259);
            this.Controls.Add(this.lstAlarms);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AlarmHistoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alarm History";
            this.Load += new System.EventHandler(this.AlarmHistoryForm_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
