/*
 * Shows a drive's alarm history as a grid of small boxes, with one row per alarm group and eight
 * columns. The constructor picks 16 or 32 groups from the current drive-model settings, then
 * creates one box per group and column plus a row label per group. Each known group index is
 * placed in either grpAlarmHigh or grpAlarmLow. GetAlarmHistory, run on Load and after the clear
 * button, sends an "AH" request and reads eight 32-bit hex words from the reply. Bit g of word c
 * colours box [g, c]: red if that box sits in grpAlarmHigh, orange otherwise, or the control
 * colour when the bit is clear.
 */
#region using

using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using System;
using System.Windows.Forms;
using System.Drawing;
using ELLATRO.SSQuickTuner.AppMain.Properties;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class AlarmHistoryFormSSDC : BaseForm
    {
        #region Data Members

        /// <summary>
        /// Number of alarm groups, meaning grid rows and the count of bits tested in each reply
        /// word; the constructor always sets it again.
        /// </summary>
        int nTotalGroup = 16;
        /// <summary>
        /// The eight column header labels, showing 1 to 8, placed on the form above grpAlarmHigh.
        /// </summary>
        Label[] label = new Label[8];
        Label[] lblAlarmGroup = null;
        /// <summary>
        /// Indexed [group, column]; it is allocated only once the constructor knows nTotalGroup.
        /// </summary>
        PictureBox[,] pictureAlarm = null;

        #endregion Data Members

        #region Constructors

        /// <summary>
        /// InitializeComponent has to run before the grid is built, because the loops add controls
        /// to grpAlarmHigh and grpAlarmLow and read their bounds.
        /// </summary>
        public AlarmHistoryFormSSDC()
        {
            dvEigp5kxdPu5cnxcL.vPZk95dT1x1jeEDkGR.FJZGkixzYqkp3();
            nTotalGroup = 16;
            components = null;
            InitializeComponent();
            // Any one of the three conditions gives 32 groups; otherwise 16 are used.
            if ((AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(40378)) && AppSettings.Is_SSDC_EC_H_Than_120H)
                || (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN && AppSettings.Is_SSDC_EC_Than_110J)
                || AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
            {
                nTotalGroup = 32;
            }
            else
            {
                nTotalGroup = 16;
            }
            // Both arrays are sized here, after nTotalGroup is final, so every loop below stays in
            // range.
            lblAlarmGroup = new Label[nTotalGroup];
            pictureAlarm = new PictureBox[nTotalGroup, 8];

            // Create bit picture box.
            int nGroupHigh = 0;
            int nGroupLow = 0;
            for (int i = 0; i < nTotalGroup; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    pictureAlarm[i, j] = new PictureBox();
                    pictureAlarm[i, j].BackColor = SystemColors.Control;
                    pictureAlarm[i, j].BorderStyle = BorderStyle.Fixed3D;
                    pictureAlarm[i, j].Size = new Size(14, 14);

                    // grpAlarmHigh rows use nGroupHigh, the count of high groups already handled.
                    // This traces to Y = 18 for group 0, 36 for 3, 72 for 4, 54 for 5, then 90,
                    // 108, 126 and 144 for 7, 8, 9 and 29. Groups 4 and 5 therefore swap visual
                    // order.
                    if (i == 0 || i == 3 || i == 7 || i == 8 || i == 9 || i == 29)
                    {
                        this.grpAlarmHigh.Controls.Add(pictureAlarm[i, j]);
                        pictureAlarm[i, j].Location = new Point(170 + j * 15, (nGroupHigh + 1) * 18);
                    }
                    else if (i == 4)
                    {
                        this.grpAlarmHigh.Controls.Add(pictureAlarm[i, j]);
                        pictureAlarm[i, j].Location = new Point(170 + j * 15, (nGroupHigh + 2) * 18);
                    }
                    else if (i == 5)
                    {
                        this.grpAlarmHigh.Controls.Add(pictureAlarm[i, j]);
                        pictureAlarm[i, j].Location = new Point(170 + j * 15, (nGroupHigh) * 18);
                    }
                    else if (i == 1 || i == 2 || i == 6)
                    {
                        // grpAlarmLow traces to Y = 18, 36 and 54 for groups 1, 2 and 6. Groups
                        // 12, 13 and 14 land at 72, 90 and 108. Group 11 lands at 126, 15 at 144
                        // and 10 at 162.
                        grpAlarmLow.Controls.Add(pictureAlarm[i, j]);
                        pictureAlarm[i, j].Location = new Point(170 + j * 15, (nGroupLow + 1) * 18);
                    }
                    else if (i == 10)
                    {
                        grpAlarmLow.Controls.Add(pictureAlarm[i, j]);
                        pictureAlarm[i, j].Location = new Point(170 + j * 15, (nGroupLow + 6) * 18);
                    }
                    else if (i == 11)
                    {
                        grpAlarmLow.Controls.Add(pictureAlarm[i, j]);
                        pictureAlarm[i, j].Location = new Point(170 + j * 15, (nGroupLow + 3) * 18);
                    }
                    else if (i == 12 || i == 13 || i == 14)
                    {
                        grpAlarmLow.Controls.Add(pictureAlarm[i, j]);
                        pictureAlarm[i, j].Location = new Point(170 + j * 15, (nGroupLow - 1) * 18);
                    }
                    else if (i == 15)
                    {
                        grpAlarmLow.Controls.Add(pictureAlarm[i, j]);
                        pictureAlarm[i, j].Location = new Point(170 + j * 15, (nGroupLow) * 18);
                    }
                }

                // Each counter advances once per group, after all eight boxes of that group are
                // placed. With 32 groups, indices 16–28, 30 and 31 match no branch above. Their
                // boxes are created but added to neither group box, though they still advance
                // nGroupLow.
                if (i == 0 || i == 3 || i == 4 || i == 5 || i == 7 || i == 8 || i == 9 || i == 29)
                {
                    nGroupHigh++;
                }
                else
                {
                    nGroupLow++;
                }
            }

            // Header X is grpAlarmHigh.Left + 170 + i*15, in form coordinates. This lines each
            // number up with box column i inside the group box.
            for (int i = 0; i < 8; i++)
            {
                label[i] = new Label();
                label[i].Text = Convert.ToString(i + 1);
                label[i].AutoSize = false;
                label[i].Size = new System.Drawing.Size(15, 15);
                label[i].Location = new Point(grpAlarmHigh.Left + 170 + i * 15, grpAlarmHigh.Top - 15);
                label[i].Visible = true;
                Controls.Add(label[i]);
            }

            // These counters start at 1, unlike the box loop, so every offset below is one less
            // than its box counterpart. For example, group 4's label Top is (3+1)*18 = 72, which
            // matches its box Y of (2+2)*18.
            nGroupHigh = 1;
            nGroupLow = 1;
            for (int i = 0; i < nTotalGroup; i++)
            {
                lblAlarmGroup[i] = new Label();
                // Only the Name ("Alarm1", "Alarm2", …) is set here; no Text is assigned in this
                // loop.
                lblAlarmGroup[i].Name = String.Format("Alarm{0}", i + 1);
                lblAlarmGroup[i].AutoSize = false;
                lblAlarmGroup[i].Size = new System.Drawing.Size(160, 15);
                lblAlarmGroup[i].TextAlign = ContentAlignment.MiddleRight;
                lblAlarmGroup[i].Font = new System.Drawing.Font(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(28), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                if (i == 0 || i == 3 || i == 7 || i == 8 || i == 9 || i == 29)
                {
                    this.grpAlarmHigh.Controls.Add(lblAlarmGroup[i]);
                    lblAlarmGroup[i].Left = 5;
                    lblAlarmGroup[i].Top = nGroupHigh * 18;
                    nGroupHigh++;
                }
                else if (i == 4)
                {
                    this.grpAlarmHigh.Controls.Add(lblAlarmGroup[i]);
                    lblAlarmGroup[i].Left = 5;
                    lblAlarmGroup[i].Top = (nGroupHigh + 1) * 18;
                    nGroupHigh++;
                }
                else if (i == 5)
                {
                    this.grpAlarmHigh.Controls.Add(lblAlarmGroup[i]);
                    lblAlarmGroup[i].Left = 5;
                    lblAlarmGroup[i].Top = (nGroupHigh - 1) * 18;
                    nGroupHigh++;
                }
                else if (i == 1 || i == 2 || i == 6)
                {
                    this.grpAlarmLow.Controls.Add(lblAlarmGroup[i]);
                    lblAlarmGroup[i].Left = 5;
                    lblAlarmGroup[i].Top = nGroupLow * 18;
                    nGroupLow++;
                }
                else if (i == 10)
                {
                    this.grpAlarmLow.Controls.Add(lblAlarmGroup[i]);
                    lblAlarmGroup[i].Left = 5;
                    lblAlarmGroup[i].Top = (nGroupLow + 5) * 18;
                    nGroupLow++;
                }
                else if (i == 11)
                {
                    this.grpAlarmLow.Controls.Add(lblAlarmGroup[i]);
                    lblAlarmGroup[i].Left = 5;
                    lblAlarmGroup[i].Top = (nGroupLow + 2) * 18;
                    nGroupLow++;
                }
                else if (i == 12 || i == 13 || i == 14)
                {
                    this.grpAlarmLow.Controls.Add(lblAlarmGroup[i]);
                    lblAlarmGroup[i].Left = 5;
                    lblAlarmGroup[i].Top = (nGroupLow - 2) * 18;
                    nGroupLow++;
                }
                else if (i == 15)
                {
                    this.grpAlarmLow.Controls.Add(lblAlarmGroup[i]);
                    lblAlarmGroup[i].Left = 5;
                    lblAlarmGroup[i].Top = (nGroupLow - 1) * 18;
                    nGroupLow++;
                }
            }

            this.StartPosition = FormStartPosition.CenterParent;
            // Called last, so the labels and boxes added above are already in the form's control
            // tree when it runs.
            AppSettings.GlobalLanguageHelper.SetLanguage(this);

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Also public so callers can refresh the grid. If no reply of at least 64 characters
        /// arrives after one retry, the grid is left as it was.
        /// </summary>
        public void GetAlarmHistory()
        {
            string result = string.Empty;
            
            // Stale input is discarded before each request, so the reply read back belongs to that
            // request.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            result = CommunicationHelper.ExecuteSCLCommandWithData("AH", OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(52), 50);

            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // A reply shorter than 64 characters cannot hold eight 8-digit words, so the request
            // is sent once more.
            if (result.Length < 64)
            {
                result = CommunicationHelper.ExecuteSCLCommandWithData("AH", OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(52), 50);
            }

            if (result.Length >= 64)
            {
                for (int nLoopForGetAlarm = 0; nLoopForGetAlarm < 8; nLoopForGetAlarm++)
                {
                    // Word c is characters c*8 to c*8+7, read as hex; characters past 64 are
                    // ignored. A word with its top bit set parses as a negative int. A non-hex
                    // character makes Convert.ToInt32 throw.
                    int nValue = Convert.ToInt32(result.Substring(nLoopForGetAlarm * 8, 8), 16);
                    for (int nLoopForSetLabel = 0; nLoopForSetLabel < nTotalGroup; nLoopForSetLabel++)
                    {
                        // Tests bit g for group g. Example: word 0 = "00000005" sets bits 0 and 2.
                        // Box [0,0] in grpAlarmHigh turns red, box [2,0] in grpAlarmLow turns
                        // orange, and the rest of column 0 is cleared.
                        int nMaskValue = IntegerHelper.Power(2, nLoopForSetLabel);
                        if ((nValue & nMaskValue) == nMaskValue)
                        {
                            // The colour depends on the box's container, so moving a group between
                            // group boxes also changes its colour.
                            if (pictureAlarm[nLoopForSetLabel, nLoopForGetAlarm].Parent == grpAlarmHigh)
                            {
                                pictureAlarm[nLoopForSetLabel, nLoopForGetAlarm].BackColor = Color.Red;
                            }
                            else
                            {
                                pictureAlarm[nLoopForSetLabel, nLoopForGetAlarm].BackColor = Color.Orange;
                            }
                        }
                        else
                        {
                            pictureAlarm[nLoopForSetLabel, nLoopForGetAlarm].BackColor = SystemColors.Control;
                        }
                    }
                }
            }
        }
        #endregion

        #region Event Handlers

        private void AlarmHistoryFormSSDC_Load(object sender, EventArgs e)
        {
            GetAlarmHistory();
        }

        /// <summary>
        /// Sends the clear command, then rereads the history so the grid shows the device's state
        /// after clearing.
        /// </summary>
        private void ClearAlarmHistory_Click(object sender, EventArgs e)
        {
            CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(62), 30);
            GetAlarmHistory();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Event Handlers

        #region Wind Form Generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is set to null in the constructor, so this check guards against disposing
            // a container that was never created.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            btnExit = new Button();
            btnClear = new Button();
            pcbLowGrade = new PictureBox();
            lblLowGrade = new Label();
            lblHighGrade = new Label();
            grpAlarmHigh = new GroupBox();
            grpAlarmLow = new GroupBox();
            lblHi = new Label();
            pbHi = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pcbLowGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbHi)).BeginInit();
            SuspendLayout();

            btnExit.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            btnExit.FlatAppearance.BorderColor = Color.Gray;
            btnExit.FlatStyle = FlatStyle.Flat;
            btnExit.Image = ((Image)(Resources.Warning));
            btnExit.ImageAlign = ContentAlignment.MiddleRight;
            btnExit.Location = new Point(252, 468);
            btnExit.Name = ("btnExit");
            btnExit.Size = new Size(90, 25);
            btnExit.TabIndex = 4;
            btnExit.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(92);
            btnExit.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnExit.Click += new EventHandler(btnExit_Click);

            btnClear.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            btnClear.FlatAppearance.BorderColor = Color.Gray;
            btnClear.FlatStyle = FlatStyle.Flat;
            btnClear.Location = new Point(145, 468);
            btnClear.Name = ("btnClear");
            btnClear.Size = new Size(101, 25);
            btnClear.TabIndex = 4;
            btnClear.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(146);
            btnClear.Click += new EventHandler(ClearAlarmHistory_Click);

            pcbLowGrade.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            pcbLowGrade.BackColor = Color.Red;
            pcbLowGrade.BorderStyle = BorderStyle.Fixed3D;
            pcbLowGrade.Location = new Point(16, 444);
            pcbLowGrade.Name = ("pcbLowGrade");
            pcbLowGrade.Size = new Size(14, 14);
            pcbLowGrade.TabIndex = 5;
            pcbLowGrade.TabStop = false;

            lblLowGrade.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            lblLowGrade.Location = new Point(16, 420);
            lblLowGrade.Name = ("lblLowGrade");
            lblLowGrade.Size = new Size(184, 18);
            lblLowGrade.TabIndex = 6;
            lblLowGrade.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(224);

            lblHighGrade.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            lblHighGrade.Location = new Point(36, 444);
            lblHighGrade.Name = ("lblHighGrade");
            lblHighGrade.Size = new Size(128, 18);
            lblHighGrade.TabIndex = 6;
            lblHighGrade.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(324);

            grpAlarmHigh.Font = new Font(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(28), 9F, ((FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
            grpAlarmHigh.Location = new Point(19, 41);
            grpAlarmHigh.Name = ("grpAlarmHigh");
            grpAlarmHigh.Size = new Size(323, 174);
            grpAlarmHigh.TabIndex = 7;
            grpAlarmHigh.TabStop = false;
            grpAlarmHigh.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(388);

            grpAlarmLow.Font = new Font(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(28), 9F, ((FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
            grpAlarmLow.Location = new Point(19, 221);
            grpAlarmLow.Name = ("grpAlarmLow");
            grpAlarmLow.Size = new Size(323, 188);
            grpAlarmLow.TabIndex = 8;
            grpAlarmLow.TabStop = false;
            grpAlarmLow.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(432);

            lblHi.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            lblHi.Location = new Point(192, 444);
            lblHi.Name = ("lblAlarmHi");
            lblHi.Size = new Size(128, 18);
            lblHi.TabIndex = 10;
            lblHi.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(496);

            pbHi.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            pbHi.BackColor = Color.Orange;
            pbHi.BorderStyle = BorderStyle.Fixed3D;
            pbHi.Location = new Point(172, 444);
            pbHi.Name = ("pbHi");
            pbHi.Size = new Size(14, 14);
            pbHi.TabIndex = 9;
            pbHi.TabStop = false;

            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(354, 505);
            Controls.Add(lblHi);
            Controls.Add(pbHi);
            Controls.Add(grpAlarmLow);
            Controls.Add(grpAlarmHigh);
            Controls.Add(lblHighGrade);
            Controls.Add(lblLowGrade);
            Controls.Add(pcbLowGrade);
            Controls.Add(btnClear);
            Controls.Add(btnExit);
            Font = new Font(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(28), 9F, ((FontStyle)((FontStyle.Regular))), GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = Properties.Resources.Icon;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(95902);
            StartPosition = FormStartPosition.CenterParent;
            Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(632);
            Load += new EventHandler(AlarmHistoryFormSSDC_Load);
            ((System.ComponentModel.ISupportInitialize)(pcbLowGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pbHi)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        #region Designer fields

        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnClear;

        private PictureBox pcbLowGrade;
        private Label lblLowGrade;
        private Label lblHighGrade;
        /// <summary>
        /// Being the parent of a box is the test GetAlarmHistory uses to pick red over orange.
        /// </summary>
        private GroupBox grpAlarmHigh;
        private GroupBox grpAlarmLow;
        private Label lblHi;
        private PictureBox pbHi;

        #endregion Designer fields
    }
}
