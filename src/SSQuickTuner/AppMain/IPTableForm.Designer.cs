namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class IPTableForm
    {
        private static readonly string formFontName = System.Drawing.SystemFonts.DefaultFont.FontFamily.Name;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.btnDownloadToDrive = new System.Windows.Forms.Button();
            this.btnUploadFromDrive = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.ipTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.grpIPRecovery = new System.Windows.Forms.GroupBox();
            this.numIPRecovery = new ELLATRO.WinControl.MyNumericUpDown();
            this.lblIPRecoveryUnit = new System.Windows.Forms.Label();
            this.grpIPRecovery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIPRecovery)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.Font = new System.Drawing.Font(formFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(252, 157);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 28);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNote.Font = new System.Drawing.Font(formFontName, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(12, 428);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(350, 36);
            this.lblNote.TabIndex = 26;
            this.lblNote.Text = "";
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(22, 9);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(53, 34);
            this.lblID.TabIndex = 27;
            this.lblID.Text = "";
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(130, 20);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(65, 14);
            this.lblIPAddress.TabIndex = 28;
            this.lblIPAddress.Text = "";
            // 
            // btnDownloadToDrive
            // 
            this.btnDownloadToDrive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownloadToDrive.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDownloadToDrive.Font = new System.Drawing.Font(formFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadToDrive.Location = new System.Drawing.Point(252, 49);
            this.btnDownloadToDrive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDownloadToDrive.Name = "btnDownloadToDrive";
            this.btnDownloadToDrive.Size = new System.Drawing.Size(110, 28);
            this.btnDownloadToDrive.TabIndex = 30;
            this.btnDownloadToDrive.Text = "";
            this.btnDownloadToDrive.UseVisualStyleBackColor = true;
            this.btnDownloadToDrive.Click += new System.EventHandler(this.btnDownloadToDrive_Click);
            // 
            // btnUploadFromDrive
            // 
            this.btnUploadFromDrive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadFromDrive.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUploadFromDrive.Font = new System.Drawing.Font(formFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUploadFromDrive.Location = new System.Drawing.Point(252, 13);
            this.btnUploadFromDrive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUploadFromDrive.Name = "btnUploadFromDrive";
            this.btnUploadFromDrive.Size = new System.Drawing.Size(110, 28);
            this.btnUploadFromDrive.TabIndex = 29;
            this.btnUploadFromDrive.Text = "";
            this.btnUploadFromDrive.UseVisualStyleBackColor = true;
            this.btnUploadFromDrive.Click += new System.EventHandler(this.btnUploadFromDrive_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnLoad.Font = new System.Drawing.Font(formFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.Location = new System.Drawing.Point(252, 85);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(110, 28);
            this.btnLoad.TabIndex = 32;
            this.btnLoad.Text = "";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSave.Font = new System.Drawing.Font(formFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(252, 121);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 28);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ipTableLayoutPanel
            // 
            this.ipTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ipTableLayoutPanel.ColumnCount = 2;
            this.ipTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.5F));
            this.ipTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.5F));
            this.ipTableLayoutPanel.Location = new System.Drawing.Point(12, 46);
            this.ipTableLayoutPanel.Name = "ipTableLayoutPanel";
            this.ipTableLayoutPanel.RowCount = 16;
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.25F));
            this.ipTableLayoutPanel.Size = new System.Drawing.Size(222, 379);
            this.ipTableLayoutPanel.TabIndex = 33;
            // 
            // grpIPRecovery
            // 
            this.grpIPRecovery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpIPRecovery.Controls.Add(this.numIPRecovery);
            this.grpIPRecovery.Controls.Add(this.lblIPRecoveryUnit);
            this.grpIPRecovery.Font = new System.Drawing.Font(formFontName, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpIPRecovery.Location = new System.Drawing.Point(12, 467);
            this.grpIPRecovery.Name = "grpIPRecovery";
            this.grpIPRecovery.Size = new System.Drawing.Size(222, 49);
            this.grpIPRecovery.TabIndex = 34;
            this.grpIPRecovery.TabStop = false;
            this.grpIPRecovery.Text = "";
            // 
            // numIPRecovery
            // 
            this.numIPRecovery.DefaultValue = 0D;
            this.numIPRecovery.Font = new System.Drawing.Font(formFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numIPRecovery.Increment = 1D;
            this.numIPRecovery.IsEmpty = false;
            this.numIPRecovery.Location = new System.Drawing.Point(25, 21);
            this.numIPRecovery.Maximum = 255D;
            this.numIPRecovery.Minimum = 5D;
            this.numIPRecovery.Name = "numIPRecovery";
            this.numIPRecovery.Size = new System.Drawing.Size(120, 22);
            this.numIPRecovery.TabIndex = 0;
            this.numIPRecovery.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numIPRecovery.Value = 10D;
            this.numIPRecovery.ValueChanged += new System.EventHandler(this.numIPRecovery_ValueChanged);
            // 
            // lblIPRecoveryUnit
            // 
            this.lblIPRecoveryUnit.AutoSize = true;
            this.lblIPRecoveryUnit.Font = new System.Drawing.Font(formFontName, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPRecoveryUnit.Location = new System.Drawing.Point(151, 23);
            this.lblIPRecoveryUnit.Name = "lblIPRecoveryUnit";
            this.lblIPRecoveryUnit.Size = new System.Drawing.Size(51, 14);
            this.lblIPRecoveryUnit.TabIndex = 28;
            this.lblIPRecoveryUnit.Text = "";
            // 
            // IPTableForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(374, 528);
            this.Controls.Add(this.grpIPRecovery);
            this.Controls.Add(this.ipTableLayoutPanel);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDownloadToDrive);
            this.Controls.Add(this.btnUploadFromDrive);
            this.Controls.Add(this.lblIPAddress);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font(formFontName, 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IPTableForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.IPTableForm_Load);
            this.grpIPRecovery.ResumeLayout(false);
            this.grpIPRecovery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIPRecovery)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Button btnDownloadToDrive;
        private System.Windows.Forms.Button btnUploadFromDrive;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TableLayoutPanel ipTableLayoutPanel;
        private System.Windows.Forms.GroupBox grpIPRecovery;
        private ELLATRO.WinControl.MyNumericUpDown numIPRecovery;
        private System.Windows.Forms.Label lblIPRecoveryUnit;
    }
}
