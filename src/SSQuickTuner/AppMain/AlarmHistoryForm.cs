/*
 * Shows which alarm bits a connected drive reports for alarm numbers 1 to 8, as a grid of coloured
 * squares split across two group boxes. The constructor uses the selected drive model to decide
 * whether each alarm entry has 16 or 32 bits, then builds one square per bit and alarm number,
 * plus row and column labels. GetAlarmHistory runs on Load and again from Refresh: it sends the
 * ??Alarm_Status.H query, cuts the hex reply into eight entries and colours each square from its
 * bit. The grid must exist before GetAlarmHistory runs, because that method indexes
 * alarmPictureBoxArray by bit and alarm number.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class AlarmHistoryForm : BaseForm
    {
        /// <summary>
        /// Number of bit rows per alarm entry, either 16 or 32. The constructor overwrites this
        /// default before any array is sized from it.
        /// </summary>
        private int numberOfAlarmLevels = 16;
        /// <summary>
        /// Column header labels numbered 1 to 8, one for each alarm number column of the grid.
        /// </summary>
        private System.Windows.Forms.Label[] alarmNumberLabelArray = new Label[8];
        /// <summary>
        /// One row label per bit, sized in the constructor from numberOfAlarmLevels.
        /// </summary>
        private System.Windows.Forms.Label[] alarmIndexLabelArray = null;
        /// <summary>
        /// Indexed [bit, alarm number - 1]. GetAlarmHistory relies on this order when it colours
        /// squares.
        /// </summary>
        private System.Windows.Forms.PictureBox[,] alarmPictureBoxArray = null;
        private System.ComponentModel.IContainer components = null;
        private Button btn_TransientVoltageSuppressor;
        private Button btnRefresh;
        private PictureBox picBoxRed;
        private Label lblRed;
        private Label lblChipTemperatureSensor;
        private GroupBox grpBoxOne;
        private GroupBox grpBoxTwo;
        private Label lblOrange;
        private PictureBox picBoxOrange;

        public AlarmHistoryForm()
        {
            InitializeComponent();
            // These series checks and the TSMX11 model check select 32-bit alarm entries; every
            // other model gets 16. GetAlarmHistory repeats the same test, so the two must stay in
            // step.
            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("ST3E5-A") ||
                AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("MSS7E5-A") ||
                AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("ST3E5-A") ||
                AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("MSS7E5-A") || 
                AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("ST3E") ||
                AppMain.CommonUI.DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                numberOfAlarmLevels = 32;
            }
            else
            {
                numberOfAlarmLevels = 16;
            }

            alarmIndexLabelArray = new Label[this.numberOfAlarmLevels];

            alarmPictureBoxArray = new PictureBox[this.numberOfAlarmLevels, 8];

            // Running row counters for group one and group two. A row's base y is (counter + 1) *
            // 18, and each branch below adds its own offset to reorder rows inside its box.
            int alarmIndex1 = 0; 
            int alarmIndex2 = 0;

            for (int i = 0; i < this.numberOfAlarmLevels; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    //create pictureboxes and add to the appropriate groupbox
                    alarmPictureBoxArray[i, j] = new PictureBox();
                    alarmPictureBoxArray[i, j].BackColor = SystemColors.Control;
                    alarmPictureBoxArray[i, j].BorderStyle = BorderStyle.Fixed3D;
                    alarmPictureBoxArray[i, j].Size = new System.Drawing.Size(14, 14);
                    // Bits 0, 3, 4, 5, 7, 8 and 9 go to group one. Traced, their y values are 18,
                    // 36, 72, 54, 90, 108 and 126, so the display order is 0, 3, 5, 4, 7, 8, 9.
                    // Column x is 170 + j * 15, so alarm number 1 sits at x 170.
                    if ((i == 0) || (i == 3) || (i == 7) || (i == 8) || (i == 9))
                    {
                        grpBoxOne.Controls.Add(alarmPictureBoxArray[i, j]);
                        alarmPictureBoxArray[i, j].Location = new Point((170 + (j * 15)), ((alarmIndex1 + 1) * 18));
                    }
                    else if (i == 4)
                    {
                        grpBoxOne.Controls.Add(alarmPictureBoxArray[i, j]);
                        alarmPictureBoxArray[i, j].Location = new Point((170 + (j * 15)), ((alarmIndex1 + 2) * 18));
                    }
                    else if (i == 5)
                    {
                        grpBoxOne.Controls.Add(alarmPictureBoxArray[i, j]);
                        alarmPictureBoxArray[i, j].Location = new Point((170 + (j * 15)), ((alarmIndex1 + 0) * 18));
                    }
                    else if ((i == 1) || (i == 2) || (i == 6))
                    {
                        grpBoxTwo.Controls.Add(alarmPictureBoxArray[i, j]);
                        alarmPictureBoxArray[i, j].Location = new Point((170 + (j * 15)), ((alarmIndex2 + 1) * 18));
                    }
                    else if (i == 10)
                    {
                        grpBoxTwo.Controls.Add(alarmPictureBoxArray[i, j]);
                        alarmPictureBoxArray[i, j].Location = new Point((170 + (j * 15)), ((alarmIndex2 + 6) * 18));
                    }
                    else if (i == 11)
                    {
                        grpBoxTwo.Controls.Add(alarmPictureBoxArray[i, j]);
                        alarmPictureBoxArray[i, j].Location = new Point((170 + (j * 15)), ((alarmIndex2 + 3) * 18));
                    }
                    else if (i ==12)
                    {
                        grpBoxTwo.Controls.Add(alarmPictureBoxArray[i, j]);
                        alarmPictureBoxArray[i, j].Location = new Point((170 + (j * 15)), ((alarmIndex2 - 1) * 18));
                    }
                    else if ((i==13)||(i == 14) )
                    {
                        grpBoxTwo.Controls.Add(alarmPictureBoxArray[i, j]);
                        alarmPictureBoxArray[i, j].Location = new Point((170 + (j * 15)), ((alarmIndex2 - 1) * 18));
                    }    
                    else if (i == 15)
                    {
                        grpBoxTwo.Controls.Add(alarmPictureBoxArray[i, j]);
                        alarmPictureBoxArray[i, j].Location = new Point((170 + (j * 15)), ((alarmIndex2 + 0) * 18));
                    }
                }
                
                // These must be the same bits that are placed in group one above. Otherwise later
                // rows shift out of line with their labels.
                if ((i == 0) || (i == 3) || (i == 4) || (i == 5) || (i == 7) || (i == 8) || (i == 9))
                {
                    alarmIndex1++;
                }

                else
                {
                    alarmIndex2++;
                }
            }
            for (int i = 0; i < 8; i++)
            {
                alarmNumberLabelArray[i] = new Label();
                alarmNumberLabelArray[i].Text = Convert.ToString(i + 1);
                alarmNumberLabelArray[i].AutoSize = false;
                alarmNumberLabelArray[i].Size = new System.Drawing.Size(15, 15);
                // Positioned in form coordinates, so grpBoxOne.Left is added to line the headers
                // up with the squares' x of 170 + i * 15 inside the group box. They sit 15 px
                // above the box.
                alarmNumberLabelArray[i].Location = new Point(grpBoxOne.Left + 170 + (i * 15), grpBoxOne.Top - 15);
                alarmNumberLabelArray[i].Visible = true;
                this.Controls.Add(alarmNumberLabelArray[i]);
            }

            // Label counters restart at 1 instead of 0, so every label offset below is one less
            // than its square's offset. Each label then ends on the same y as its row. For
            // example, bit 4 gets (3 + 1) * 18 = 72 here, matching its squares.
            alarmIndex1 = 1;
            alarmIndex2 = 1;

            for (int i = 0; i < this.numberOfAlarmLevels; i++)
            {
                alarmIndexLabelArray[i] = new Label();
                // Names are 1-based. No Text is set in this constructor.
                alarmIndexLabelArray[i].Name = string.Format("Label_Alarm_{0}_Title", i + 1);
                alarmIndexLabelArray[i].AutoSize = false;
                alarmIndexLabelArray[i].Size = new System.Drawing.Size(160, 15);
                alarmIndexLabelArray[i].TextAlign = ContentAlignment.MiddleRight;
                alarmIndexLabelArray[i].Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 0x00);
                if ((i == 0) || (i == 3) || (i == 7) || (i == 8) || (i == 9))
                {
                    grpBoxOne.Controls.Add(alarmIndexLabelArray[i]);
                    alarmIndexLabelArray[i].Left = 5;
                    alarmIndexLabelArray[i].Top = (alarmIndex1 * 18);
                    alarmIndex1++;
                }
                else if (i == 4)
                {
                    grpBoxOne.Controls.Add(alarmIndexLabelArray[i]);
                    alarmIndexLabelArray[i].Left = 5;
                    alarmIndexLabelArray[i].Top = ((alarmIndex1 + 1) * 18);
                    alarmIndex1++;
                }
                else if (i == 5)
                {
                    grpBoxOne.Controls.Add(alarmIndexLabelArray[i]);
                    alarmIndexLabelArray[i].Left = 5;
                    alarmIndexLabelArray[i].Top = ((alarmIndex1 - 1) * 18);
                    alarmIndex1++;
                }
                else if ((i == 1) || (i == 2) || (i == 6))
                {
                    grpBoxTwo.Controls.Add(alarmIndexLabelArray[i]);
                    alarmIndexLabelArray[i].Left = 5;
                    alarmIndexLabelArray[i].Top = (alarmIndex2 * 18);
                    alarmIndex2++;
                }
                else if (i == 10)
                {
                    grpBoxTwo.Controls.Add(alarmIndexLabelArray[i]);
                    alarmIndexLabelArray[i].Left = 5;
                    alarmIndexLabelArray[i].Top = ((alarmIndex2 + 5) * 18);
                    alarmIndex2++;
                }
                else if (i == 11)
                {
                    grpBoxTwo.Controls.Add(alarmIndexLabelArray[i]);
                    alarmIndexLabelArray[i].Left = 5;
                    alarmIndexLabelArray[i].Top = ((alarmIndex2 + 2) * 18);
                    alarmIndex2++;
                }
                else if (i==12)
                {
                    grpBoxTwo.Controls.Add(alarmIndexLabelArray[i]);
                    alarmIndexLabelArray[i].Left = 5;
                    alarmIndexLabelArray[i].Top = ((alarmIndex2 - 2) * 18);
                    alarmIndex2++;
                }
                else if ( (i == 14)||(i == 13))
                {
                    grpBoxTwo.Controls.Add(alarmIndexLabelArray[i]);
                    alarmIndexLabelArray[i].Left = 5;
                    alarmIndexLabelArray[i].Top = ((alarmIndex2 - 2) * 18);
                    alarmIndex2++;
                }
                else if (i == 15)
                {
                    grpBoxTwo.Controls.Add(alarmIndexLabelArray[i]);
                    alarmIndexLabelArray[i].Left = 5;
                    alarmIndexLabelArray[i].Top = ((alarmIndex2 - 1) * 18);
                    alarmIndex2++;
                }
            }
            this.StartPosition = FormStartPosition.CenterParent;

            // Called last, once all dynamic labels are in the control tree.
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        /// <summary>
        /// If the reply is shorter than eight entries even after one retry, nothing is recoloured
        /// and the squares keep their previous state.
        /// </summary>
        public void GetAlarmHistory()
        {
            string data = string.Empty;
            // Clears bytes left in the input buffer so they are not read as part of this reply.
            // The second call clears leftovers before the next command.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            data = CommunicationHelper.ExecuteSCLCommandWithData("??Alarm_Status.H", "Alarm Status", 50);
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            // k is the minimum reply length and l is the hex digits per entry: 8 * 4 = 32 for
            // 16-bit entries, 8 * 8 = 64 for 32-bit entries.
            int k = 32;
            int l = 4;

            if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("ST3E5-A") ||
                AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("MSS7E5-A") ||
                AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("ST3E5-A") ||
                AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("MSS7E5-A") ||
                AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("ST3E") ||
                AppMain.CommonUI.DriveModelHelper.DriveIsTSMX11Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID))
            {
                k = 64;
                l = 8;
            }
            else
            {
                k = 32;
                l = 4;
            }
          
               
                  // One retry with 150 instead of 50 as the last argument.
                  if (data.Length < k)
                    {
                        data = CommunicationHelper.ExecuteSCLCommandWithData(@"??Alarm_Status.H", "Alarm Status", 150);
                    }

              if (data.Length >= k)
                 {
                        //only display 8 Alarm Numbers data in App.
                        for (int i = 0; i < 8; i++)
                        {
                            // Entry i starts at i * l. With l = 4, alarm number 3 reads characters
                            // 8 to 11.
                            string strsec = data.Substring(i * l, l);
                            if (l == 8)
                            {
                                string s3 = strsec.Substring(0, 4);
                                string s4 = strsec.Substring(4, 4);
                                strsec = s3 + s4;
                            }
                            // Example: the entry 0009 gives 9, which sets bits 0 and 3. Both are
                            // group one rows, so those two squares turn red.
                            int alarmStatus = Convert.ToInt32(strsec, 16);

                            for (int j = 0; j < numberOfAlarmLevels; j++)
                            {
                                int curBinary = IntegerHelper.Power(2, j);
                                if ((alarmStatus & curBinary) == curBinary)
                                {
                                    // The colour follows the square's group box: red in group one
                                    // and orange in group two, matching the legend squares
                                    // picBoxRed and picBoxOrange.
                                    if (alarmPictureBoxArray[j, i].Parent == grpBoxOne)
                                    {
                                        alarmPictureBoxArray[j, i].BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        alarmPictureBoxArray[j, i].BackColor = Color.Orange;
                                    }
                                }
                                else
                                {
                                    // Clear bits are reset explicitly, so a Refresh removes
                                    // colours left from an earlier read.
                                    alarmPictureBoxArray[j, i].BackColor = SystemColors.Control;
                                }
                            }
                        }
                 }
        }
    
        #region Event Handlers
        private void AlarmHistoryForm_Load(object sender, EventArgs e)
        {
            this.GetAlarmHistory();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Sends an empty SCL command with 30 as the last argument before reading the alarm
            // status again.
            CommunicationHelper.ExecuteSCLCommand("", 30);
            this.GetAlarmHistory();
        }

        /// <summary>
        /// Wired to btn_TransientVoltageSuppressor, whose text is Close.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The group box heights, 145 and 188, fit the lowest dynamic rows: y 126 in group one and
        /// y 162 in group two, each plus a 14 px square. The constructor adds its controls after
        /// this runs, so it must stay the first call there.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_TransientVoltageSuppressor = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.picBoxRed = new System.Windows.Forms.PictureBox();
            this.lblRed = new System.Windows.Forms.Label();
            this.lblChipTemperatureSensor = new System.Windows.Forms.Label();
            this.grpBoxOne = new System.Windows.Forms.GroupBox();
            this.grpBoxTwo = new System.Windows.Forms.GroupBox();
            this.lblOrange = new System.Windows.Forms.Label();
            this.picBoxOrange = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxOrange)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_TransientVoltageSuppressor
            // 
            this.btn_TransientVoltageSuppressor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_TransientVoltageSuppressor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_TransientVoltageSuppressor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_TransientVoltageSuppressor.Image = global::ELLATRO.SSQuickTuner.AppMain.Properties.Resources.Warning;
            this.btn_TransientVoltageSuppressor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_TransientVoltageSuppressor.Location = new System.Drawing.Point(252, 443);
            this.btn_TransientVoltageSuppressor.Name = "btn_TransientVoltageSuppressor";
            this.btn_TransientVoltageSuppressor.Size = new System.Drawing.Size(90, 25);
            this.btn_TransientVoltageSuppressor.TabIndex = 4;
            this.btn_TransientVoltageSuppressor.Text = " Close";
            this.btn_TransientVoltageSuppressor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_TransientVoltageSuppressor.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Location = new System.Drawing.Point(145, 443);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(101, 25);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // picBoxRed
            // 
            this.picBoxRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picBoxRed.BackColor = System.Drawing.Color.Red;
            this.picBoxRed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBoxRed.Location = new System.Drawing.Point(16, 419);
            this.picBoxRed.Name = "picBoxRed";
            this.picBoxRed.Size = new System.Drawing.Size(14, 14);
            this.picBoxRed.TabIndex = 5;
            this.picBoxRed.TabStop = false;
            // 
            // lblRed
            // 
            this.lblRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRed.Location = new System.Drawing.Point(16, 395);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(184, 18);
            this.lblRed.TabIndex = 6;
            this.lblRed.Text = "Alarm occurred but not cleared";
            // 
            // lblChipTemperatureSensor
            // 
            this.lblChipTemperatureSensor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChipTemperatureSensor.Location = new System.Drawing.Point(36, 419);
            this.lblChipTemperatureSensor.Name = "lblChipTemperatureSensor";
            this.lblChipTemperatureSensor.Size = new System.Drawing.Size(128, 18);
            this.lblChipTemperatureSensor.TabIndex = 6;
            this.lblChipTemperatureSensor.Text = "Alarm is still active";
            // 
            // grpBoxOne
            // 
            this.grpBoxOne.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxOne.Location = new System.Drawing.Point(19, 41);
            this.grpBoxOne.Name = "grpBoxOne";
            this.grpBoxOne.Size = new System.Drawing.Size(323, 145);
            this.grpBoxOne.TabIndex = 7;
            this.grpBoxOne.TabStop = false;
            this.grpBoxOne.Text = "Level 1";
            // 
            // grpBoxTwo
            // 
            this.grpBoxTwo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxTwo.Location = new System.Drawing.Point(19, 192);
            this.grpBoxTwo.Name = "grpBoxTwo";
            this.grpBoxTwo.Size = new System.Drawing.Size(323, 188);
            this.grpBoxTwo.TabIndex = 8;
            this.grpBoxTwo.TabStop = false;
            this.grpBoxTwo.Text = "Level 2";
            // 
            // lblOrange
            // 
            this.lblOrange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOrange.Location = new System.Drawing.Point(192, 419);
            this.lblOrange.Name = "lblOrange";
            this.lblOrange.Size = new System.Drawing.Size(128, 18);
            this.lblOrange.TabIndex = 10;
            this.lblOrange.Text = "Alarm drive reset";
            // 
            // picBoxOrange
            // 
            this.picBoxOrange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picBoxOrange.BackColor = System.Drawing.Color.Orange;
            this.picBoxOrange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBoxOrange.Location = new System.Drawing.Point(172, 419);
            this.picBoxOrange.Name = "picBoxOrange";
            this.picBoxOrange.Size = new System.Drawing.Size(14, 14);
            this.picBoxOrange.TabIndex = 9;
            this.picBoxOrange.TabStop = false;
            // 
            // AlarmHistoryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(354, 480);
            this.Controls.Add(this.lblOrange);
            this.Controls.Add(this.picBoxOrange);
            this.Controls.Add(this.grpBoxTwo);
            this.Controls.Add(this.grpBoxOne);
            this.Controls.Add(this.lblChipTemperatureSensor);
            this.Controls.Add(this.lblRed);
            this.Controls.Add(this.picBoxRed);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btn_TransientVoltageSuppressor);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlarmHistoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alarm History";
            this.Load += new System.EventHandler(this.AlarmHistoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxOrange)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
