namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class IPTableForNoSwitchesForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grp_NAApplyTo = new System.Windows.Forms.GroupBox();
            this.ip_Netdrive = new IPAddressEditor.IPAddressControl();
            this.grp_serverIP = new System.Windows.Forms.GroupBox();
            this.ip_Server = new IPAddressEditor.IPAddressControl();
            this.grp_Recovery = new System.Windows.Forms.GroupBox();
            this.lbl_Time = new System.Windows.Forms.Label();
            this.nud_Time = new ELLATRO.WinControl.MyNumericUpDown();
            this.lbl_Time2 = new System.Windows.Forms.Label();
            this.btn_LoadFromFile = new System.Windows.Forms.Button();
            this.btn_SaveToFile = new System.Windows.Forms.Button();
            this.btn_Upload = new System.Windows.Forms.Button();
            this.btn_Download = new System.Windows.Forms.Button();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.grp_NAApplyTo.SuspendLayout();
            this.grp_serverIP.SuspendLayout();
            this.grp_Recovery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Time)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_NAApplyTo
            // 
            this.grp_NAApplyTo.Controls.Add(this.ip_Netdrive);
            this.grp_NAApplyTo.Location = new System.Drawing.Point(12, 222);
            this.grp_NAApplyTo.Name = "grp_NAApplyTo";
            this.grp_NAApplyTo.Size = new System.Drawing.Size(320, 58);
            this.grp_NAApplyTo.TabIndex = 43;
            this.grp_NAApplyTo.TabStop = false;
            this.grp_NAApplyTo.Text = "NUCLEO Netdrive";
            // 
            // ip_Netdrive
            // 
            this.ip_Netdrive.AllowInternalTab = false;
            this.ip_Netdrive.AutoHeight = true;
            this.ip_Netdrive.BackColor = System.Drawing.SystemColors.Window;
            this.ip_Netdrive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ip_Netdrive.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ip_Netdrive.Location = new System.Drawing.Point(28, 21);
            this.ip_Netdrive.MinimumSize = new System.Drawing.Size(102, 22);
            this.ip_Netdrive.Name = "ip_Netdrive";
            this.ip_Netdrive.ReadOnly = false;
            this.ip_Netdrive.Size = new System.Drawing.Size(266, 22);
            this.ip_Netdrive.TabIndex = 0;
            this.ip_Netdrive.Text = "192.168.000.100";
            // 
            // grp_serverIP
            // 
            this.grp_serverIP.Controls.Add(this.ip_Server);
            this.grp_serverIP.Location = new System.Drawing.Point(12, 144);
            this.grp_serverIP.Name = "grp_serverIP";
            this.grp_serverIP.Size = new System.Drawing.Size(320, 58);
            this.grp_serverIP.TabIndex = 44;
            this.grp_serverIP.TabStop = false;
            this.grp_serverIP.Text = "Server IP";
            // 
            // ip_Server
            // 
            this.ip_Server.AllowInternalTab = false;
            this.ip_Server.AutoHeight = true;
            this.ip_Server.BackColor = System.Drawing.SystemColors.Window;
            this.ip_Server.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ip_Server.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ip_Server.Location = new System.Drawing.Point(28, 24);
            this.ip_Server.MinimumSize = new System.Drawing.Size(102, 22);
            this.ip_Server.Name = "ip_Server";
            this.ip_Server.ReadOnly = false;
            this.ip_Server.Size = new System.Drawing.Size(266, 22);
            this.ip_Server.TabIndex = 0;
            this.ip_Server.Text = "192.168.000.100";
            // 
            // grp_Recovery
            // 
            this.grp_Recovery.Controls.Add(this.lbl_Time);
            this.grp_Recovery.Controls.Add(this.nud_Time);
            this.grp_Recovery.Controls.Add(this.lbl_Time2);
            this.grp_Recovery.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_Recovery.Location = new System.Drawing.Point(12, 74);
            this.grp_Recovery.Name = "grp_Recovery";
            this.grp_Recovery.Size = new System.Drawing.Size(510, 49);
            this.grp_Recovery.TabIndex = 42;
            this.grp_Recovery.TabStop = false;
            this.grp_Recovery.Text = "Address Recovery Time";
            // 
            // lbl_Time
            // 
            this.lbl_Time.AutoSize = true;
            this.lbl_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl_Time.Location = new System.Drawing.Point(7, 27);
            this.lbl_Time.Name = "lbl_Time";
            this.lbl_Time.Size = new System.Drawing.Size(180, 14);
            this.lbl_Time.TabIndex = 29;
            this.lbl_Time.Text = "After Loss Communication:";
            // 
            // nud_Time
            // 
            this.nud_Time.DefaultValue = 0D;
            this.nud_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nud_Time.Increment = 1D;
            this.nud_Time.IsEmpty = false;
            this.nud_Time.Location = new System.Drawing.Point(222, 21);
            this.nud_Time.Maximum = 100D;
            this.nud_Time.Minimum = 5D;
            this.nud_Time.Name = "nud_Time";
            this.nud_Time.Size = new System.Drawing.Size(72, 22);
            this.nud_Time.TabIndex = 0;
            this.nud_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Time.Value = 10D;
            // 
            // lbl_Time2
            // 
            this.lbl_Time2.AutoSize = true;
            this.lbl_Time2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl_Time2.Location = new System.Drawing.Point(300, 27);
            this.lbl_Time2.Name = "lbl_Time2";
            this.lbl_Time2.Size = new System.Drawing.Size(204, 14);
            this.lbl_Time2.TabIndex = 28;
            this.lbl_Time2.Text = "5 to 100 (x100ms) default is 10";
            // 
            // btn_LoadFromFile
            // 
            this.btn_LoadFromFile.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_LoadFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_LoadFromFile.Location = new System.Drawing.Point(383, 206);
            this.btn_LoadFromFile.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_LoadFromFile.Name = "btn_LoadFromFile";
            this.btn_LoadFromFile.Size = new System.Drawing.Size(110, 28);
            this.btn_LoadFromFile.TabIndex = 41;
            this.btn_LoadFromFile.Text = "Load IP Table";
            this.btn_LoadFromFile.UseVisualStyleBackColor = true;
            this.btn_LoadFromFile.Click += new System.EventHandler(this.btn_LoadFromFile_Click);
            // 
            // btn_SaveToFile
            // 
            this.btn_SaveToFile.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_SaveToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_SaveToFile.Location = new System.Drawing.Point(383, 240);
            this.btn_SaveToFile.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_SaveToFile.Name = "btn_SaveToFile";
            this.btn_SaveToFile.Size = new System.Drawing.Size(110, 28);
            this.btn_SaveToFile.TabIndex = 40;
            this.btn_SaveToFile.Text = "SAVE IP Table";
            this.btn_SaveToFile.UseVisualStyleBackColor = true;
            this.btn_SaveToFile.Click += new System.EventHandler(this.btn_SaveToFile_Click);
            // 
            // btn_Upload
            // 
            this.btn_Upload.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_Upload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Upload.Location = new System.Drawing.Point(383, 168);
            this.btn_Upload.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_Upload.Name = "btn_Upload";
            this.btn_Upload.Size = new System.Drawing.Size(110, 28);
            this.btn_Upload.TabIndex = 39;
            this.btn_Upload.Text = "Upload";
            this.btn_Upload.UseVisualStyleBackColor = true;
            this.btn_Upload.Click += new System.EventHandler(this.btn_Upload_Click);
            // 
            // btn_Download
            // 
            this.btn_Download.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_Download.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Download.Location = new System.Drawing.Point(383, 131);
            this.btn_Download.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_Download.Name = "btn_Download";
            this.btn_Download.Size = new System.Drawing.Size(110, 28);
            this.btn_Download.TabIndex = 38;
            this.btn_Download.Text = "Download";
            this.btn_Download.UseVisualStyleBackColor = true;
            this.btn_Download.Click += new System.EventHandler(this.btn_Download_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl_Title.Location = new System.Drawing.Point(12, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(510, 62);
            this.lbl_Title.TabIndex = 37;
            this.lbl_Title.Text = "Download reads the IP table from the drive. Change the server address, then Upload writes the table to the drive.";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Ok.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_Ok.Location = new System.Drawing.Point(383, 274);
            this.btn_Ok.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(110, 28);
            this.btn_Ok.TabIndex = 36;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            // 
            // IPTableForNoSwitchesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(523, 309);
            this.Controls.Add(this.grp_NAApplyTo);
            this.Controls.Add(this.grp_serverIP);
            this.Controls.Add(this.grp_Recovery);
            this.Controls.Add(this.btn_LoadFromFile);
            this.Controls.Add(this.btn_SaveToFile);
            this.Controls.Add(this.btn_Upload);
            this.Controls.Add(this.btn_Download);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.btn_Ok);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IPTableForNoSwitchesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IP Table";
            this.Load += new System.EventHandler(this.IPTableForm_Load);
            this.grp_NAApplyTo.ResumeLayout(false);
            this.grp_serverIP.ResumeLayout(false);
            this.grp_Recovery.ResumeLayout(false);
            this.grp_Recovery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Time)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grp_NAApplyTo;
        private IPAddressEditor.IPAddressControl ip_Netdrive;
        private System.Windows.Forms.GroupBox grp_serverIP;
        private IPAddressEditor.IPAddressControl ip_Server;
        private System.Windows.Forms.GroupBox grp_Recovery;
        private System.Windows.Forms.Label lbl_Time;
        private ELLATRO.WinControl.MyNumericUpDown nud_Time;
        private System.Windows.Forms.Label lbl_Time2;
        private System.Windows.Forms.Button btn_LoadFromFile;
        private System.Windows.Forms.Button btn_SaveToFile;
        private System.Windows.Forms.Button btn_Upload;
        private System.Windows.Forms.Button btn_Download;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Button btn_Ok;
    }
}
