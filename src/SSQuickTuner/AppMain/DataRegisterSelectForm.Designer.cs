namespace ELLATRO.SSQuickTuner.AppMain
{
    partial class DataRegisterSelectForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpNR = new System.Windows.Forms.GroupBox();
            this.lstNR = new System.Windows.Forms.ListBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpR4 = new System.Windows.Forms.GroupBox();
            this.lstR4 = new System.Windows.Forms.ListBox();
            this.grpR5 = new System.Windows.Forms.GroupBox();
            this.lstR5 = new System.Windows.Forms.ListBox();
            this.grpNR.SuspendLayout();
            this.grpR4.SuspendLayout();
            this.grpR5.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpNR
            // 
            this.grpNR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpNR.Controls.Add(this.lstNR);
            this.grpNR.Location = new System.Drawing.Point(12, 12);
            this.grpNR.Name = "grpNR";
            this.grpNR.Size = new System.Drawing.Size(240, 306);
            this.grpNR.TabIndex = 0;
            this.grpNR.TabStop = false;
            this.grpNR.Text = "NR";
            // 
            // lstNR
            // 
            this.lstNR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstNR.DisplayMember = "Text";
            this.lstNR.FormattingEnabled = true;
            this.lstNR.ItemHeight = 14;
            this.lstNR.Location = new System.Drawing.Point(6, 20);
            this.lstNR.Name = "lstNR";
            this.lstNR.ScrollAlwaysVisible = true;
            this.lstNR.Size = new System.Drawing.Size(228, 270);
            this.lstNR.TabIndex = 2;
            this.lstNR.ValueMember = "Value";
            this.lstNR.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            this.lstNR.DoubleClick += new System.EventHandler(this.ListBox_DoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(666, 324);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(585, 324);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // grpR4
            // 
            this.grpR4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpR4.Controls.Add(this.lstR4);
            this.grpR4.Location = new System.Drawing.Point(258, 12);
            this.grpR4.Name = "grpR4";
            this.grpR4.Size = new System.Drawing.Size(240, 306);
            this.grpR4.TabIndex = 3;
            this.grpR4.TabStop = false;
            this.grpR4.Text = "R4";
            // 
            // lstR4
            // 
            this.lstR4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstR4.DisplayMember = "Text";
            this.lstR4.FormattingEnabled = true;
            this.lstR4.ItemHeight = 14;
            this.lstR4.Location = new System.Drawing.Point(6, 20);
            this.lstR4.Name = "lstR4";
            this.lstR4.ScrollAlwaysVisible = true;
            this.lstR4.Size = new System.Drawing.Size(228, 270);
            this.lstR4.TabIndex = 3;
            this.lstR4.ValueMember = "Value";
            this.lstR4.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            this.lstR4.DoubleClick += new System.EventHandler(this.ListBox_DoubleClick);
            // 
            // grpR5
            // 
            this.grpR5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpR5.Controls.Add(this.lstR5);
            this.grpR5.Location = new System.Drawing.Point(504, 12);
            this.grpR5.Name = "grpR5";
            this.grpR5.Size = new System.Drawing.Size(240, 306);
            this.grpR5.TabIndex = 4;
            this.grpR5.TabStop = false;
            this.grpR5.Text = "R5";
            // 
            // lstR5
            // 
            this.lstR5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstR5.DisplayMember = "Text";
            this.lstR5.FormattingEnabled = true;
            this.lstR5.ItemHeight = 14;
            this.lstR5.Location = new System.Drawing.Point(6, 20);
            this.lstR5.Name = "lstR5";
            this.lstR5.ScrollAlwaysVisible = true;
            this.lstR5.Size = new System.Drawing.Size(228, 270);
            this.lstR5.TabIndex = 4;
            this.lstR5.ValueMember = "Value";
            this.lstR5.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            this.lstR5.DoubleClick += new System.EventHandler(this.ListBox_DoubleClick);
            // 
            // DataRegisterSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(745, 351);
            this.ControlBox = false;
            this.Controls.Add(this.grpR5);
            this.Controls.Add(this.grpR4);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpNR);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DataRegisterSelectForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Data Register";
            this.Load += new System.EventHandler(this.DataRegisterSelectForm_Load);
            this.grpNR.ResumeLayout(false);
            this.grpR4.ResumeLayout(false);
            this.grpR5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpNR;
        private System.Windows.Forms.ListBox lstNR;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpR4;
        private System.Windows.Forms.ListBox lstR4;
        private System.Windows.Forms.GroupBox grpR5;
        private System.Windows.Forms.ListBox lstR5;
    }
}
