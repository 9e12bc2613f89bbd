namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class InPositionSettingsForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.l_PosErrorRangeDesc = new System.Windows.Forms.Label();
            this.numericUpDown_INRANGE_COUNT = new ELLATRO.WinControl.MyNumericUpDown();
            this.myLabel5 = new System.Windows.Forms.Label();
            this.myLabel6 = new System.Windows.Forms.Label();
            this.numericUpDown_STATIC_INPOSITION_COUNT = new ELLATRO.WinControl.MyNumericUpDown();
            this.l_InPositionCount = new System.Windows.Forms.Label();
            this.l_PosErrorRange = new System.Windows.Forms.Label();
            this.myButtonCancel = new System.Windows.Forms.Button();
            this.myButtonOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_INRANGE_COUNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_STATIC_INPOSITION_COUNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.numericUpDown_STATIC_INPOSITION_COUNT);
            this.groupBox1.Controls.Add(this.l_InPositionCount);
            this.groupBox1.Controls.Add(this.l_PosErrorRange);
            this.groupBox1.Location = new System.Drawing.Point(12, 432);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(786, 74);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.l_PosErrorRangeDesc);
            this.panel1.Controls.Add(this.numericUpDown_INRANGE_COUNT);
            this.panel1.Controls.Add(this.myLabel5);
            this.panel1.Controls.Add(this.myLabel6);
            this.panel1.Location = new System.Drawing.Point(3, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(595, 29);
            this.panel1.TabIndex = 3;
            // 
            // l_PosErrorRangeDesc
            // 
            this.l_PosErrorRangeDesc.AutoSize = true;
            this.l_PosErrorRangeDesc.Location = new System.Drawing.Point(356, 4);
            this.l_PosErrorRangeDesc.Name = "l_PosErrorRangeDesc";
            this.l_PosErrorRangeDesc.Size = new System.Drawing.Size(185, 19);
            this.l_PosErrorRangeDesc.TabIndex = 33;
            this.l_PosErrorRangeDesc.Text = "label1";
            this.l_PosErrorRangeDesc.UseCompatibleTextRendering = true;
            // 
            // numericUpDown_INRANGE_COUNT
            // 
            this.numericUpDown_INRANGE_COUNT.DefaultValue = 0D;
            this.numericUpDown_INRANGE_COUNT.Increment = 1D;
            this.numericUpDown_INRANGE_COUNT.IsEmpty = false;
            this.numericUpDown_INRANGE_COUNT.Location = new System.Drawing.Point(134, 3);
            this.numericUpDown_INRANGE_COUNT.Maximum = 30000D;
            this.numericUpDown_INRANGE_COUNT.Minimum = 0D;
            this.numericUpDown_INRANGE_COUNT.Name = "numericUpDown_INRANGE_COUNT";
            this.numericUpDown_INRANGE_COUNT.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown_INRANGE_COUNT.TabIndex = 28;
            this.numericUpDown_INRANGE_COUNT.Value = 200D;
            this.numericUpDown_INRANGE_COUNT.ValueChanged += new System.EventHandler(this.numericTextBox_INRANGE_COUNT_Enter);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(3, 5);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(125, 19);
            this.myLabel5.TabIndex = 30;
            this.myLabel5.Text = "label1";
            this.myLabel5.UseCompatibleTextRendering = true;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(200, 4);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(86, 19);
            this.myLabel6.TabIndex = 32;
            this.myLabel6.Text = "= ##.### ms";
            this.myLabel6.UseCompatibleTextRendering = true;
            // 
            // numericUpDown_STATIC_INPOSITION_COUNT
            // 
            this.numericUpDown_STATIC_INPOSITION_COUNT.DefaultValue = 0D;
            this.numericUpDown_STATIC_INPOSITION_COUNT.Increment = 1D;
            this.numericUpDown_STATIC_INPOSITION_COUNT.IsEmpty = false;
            this.numericUpDown_STATIC_INPOSITION_COUNT.Location = new System.Drawing.Point(137, 15);
            this.numericUpDown_STATIC_INPOSITION_COUNT.Maximum = 32000D;
            this.numericUpDown_STATIC_INPOSITION_COUNT.Minimum = 0D;
            this.numericUpDown_STATIC_INPOSITION_COUNT.Name = "numericUpDown_STATIC_INPOSITION_COUNT";
            this.numericUpDown_STATIC_INPOSITION_COUNT.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown_STATIC_INPOSITION_COUNT.TabIndex = 27;
            this.numericUpDown_STATIC_INPOSITION_COUNT.Value = 200D;
            this.numericUpDown_STATIC_INPOSITION_COUNT.ValueChanged += new System.EventHandler(this.numericTextBox_STATIC_INPOSITION_COUNT_Enter);
            // 
            // l_InPositionCount
            // 
            this.l_InPositionCount.AutoSize = true;
            this.l_InPositionCount.Location = new System.Drawing.Point(203, 17);
            this.l_InPositionCount.Name = "l_InPositionCount";
            this.l_InPositionCount.Size = new System.Drawing.Size(40, 19);
            this.l_InPositionCount.TabIndex = 31;
            this.l_InPositionCount.Text = "count";
            this.l_InPositionCount.UseCompatibleTextRendering = true;
            // 
            // l_PosErrorRange
            // 
            this.l_PosErrorRange.AutoSize = true;
            this.l_PosErrorRange.Location = new System.Drawing.Point(6, 18);
            this.l_PosErrorRange.Name = "l_PosErrorRange";
            this.l_PosErrorRange.Size = new System.Drawing.Size(121, 19);
            this.l_PosErrorRange.TabIndex = 29;
            this.l_PosErrorRange.Text = "Position Error Range:";
            this.l_PosErrorRange.UseCompatibleTextRendering = true;
            // 
            // myButtonCancel
            // 
            this.myButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.myButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonCancel.Location = new System.Drawing.Point(723, 512);
            this.myButtonCancel.Name = "myButtonCancel";
            this.myButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.myButtonCancel.TabIndex = 1;
            this.myButtonCancel.Text = "FormCancel";
            this.myButtonCancel.UseVisualStyleBackColor = true;
            // 
            // myButtonOK
            // 
            this.myButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.myButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.myButtonOK.Location = new System.Drawing.Point(642, 512);
            this.myButtonOK.Name = "myButtonOK";
            this.myButtonOK.Size = new System.Drawing.Size(75, 25);
            this.myButtonOK.TabIndex = 2;
            this.myButtonOK.Text = "FormApply";
            this.myButtonOK.UseVisualStyleBackColor = true;
            this.myButtonOK.Click += new System.EventHandler(this.myButtonOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::ELLATRO.SSQuickTuner.AppMain.Properties.Resources.InPosition;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(786, 420);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // InPositionSettingsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(810, 549);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.myButtonOK);
            this.Controls.Add(this.myButtonCancel);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.Name = "InPositionSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "In-Position settings";
            this.Load += new System.EventHandler(this.InPositionSettingsForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_INRANGE_COUNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_STATIC_INPOSITION_COUNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private ELLATRO.WinControl.MyNumericUpDown numericUpDown_INRANGE_COUNT;
        private ELLATRO.WinControl.MyNumericUpDown numericUpDown_STATIC_INPOSITION_COUNT;
        private System.Windows.Forms.Label myLabel5;
        private System.Windows.Forms.Label myLabel6;
        private System.Windows.Forms.Label l_InPositionCount;
        private System.Windows.Forms.Label l_PosErrorRange;
        private System.Windows.Forms.Button myButtonCancel;
        private System.Windows.Forms.Button myButtonOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label l_PosErrorRangeDesc;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
