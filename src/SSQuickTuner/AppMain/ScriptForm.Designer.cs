namespace ELLATRO.SSQuickTuner.AppMain {
    partial class ScriptForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  Script Editor

        private void InitializeComponent() {
            this.groupBoxFunction = new System.Windows.Forms.GroupBox();
            this.checkBoxHeartBeat = new System.Windows.Forms.CheckBox();
            this.buttonClearCmd = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxOneTime = new System.Windows.Forms.CheckBox();
            this.buttonRun = new System.Windows.Forms.Button();
            this.buttonSaveAs = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.richTextBoxCommand = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonPause = new System.Windows.Forms.Button();
            this.groupBoxOutput = new System.Windows.Forms.GroupBox();
            this.richTextBoxOneTimeCmd = new System.Windows.Forms.TextBox();
            this.groupBoxCommand = new System.Windows.Forms.GroupBox();
            this.txt_Command = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBoxFunction.SuspendLayout();
            this.groupBoxOutput.SuspendLayout();
            this.groupBoxCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFunction
            // 
            this.groupBoxFunction.Controls.Add(this.checkBoxHeartBeat);
            this.groupBoxFunction.Controls.Add(this.buttonClearCmd);
            this.groupBoxFunction.Controls.Add(this.buttonCancel);
            this.groupBoxFunction.Controls.Add(this.checkBoxOneTime);
            this.groupBoxFunction.Controls.Add(this.buttonRun);
            this.groupBoxFunction.Controls.Add(this.buttonSaveAs);
            this.groupBoxFunction.Controls.Add(this.buttonOpen);
            this.groupBoxFunction.Controls.Add(this.richTextBoxCommand);
            this.groupBoxFunction.Controls.Add(this.label2);
            this.groupBoxFunction.Controls.Add(this.buttonPause);
            this.groupBoxFunction.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFunction.Location = new System.Drawing.Point(12, 13);
            this.groupBoxFunction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxFunction.Name = "groupBoxFunction";
            this.groupBoxFunction.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxFunction.Size = new System.Drawing.Size(364, 302);
            this.groupBoxFunction.TabIndex = 0;
            this.groupBoxFunction.TabStop = false;
            this.groupBoxFunction.Text = "Script Editor";
            // 
            // checkBoxHeartBeat
            // 
            this.checkBoxHeartBeat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHeartBeat.Location = new System.Drawing.Point(247, 197);
            this.checkBoxHeartBeat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxHeartBeat.Name = "checkBoxHeartBeat";
            this.checkBoxHeartBeat.Size = new System.Drawing.Size(117, 36);
            this.checkBoxHeartBeat.TabIndex = 9;
            this.checkBoxHeartBeat.Text = "Stop Heartbeat";
            this.checkBoxHeartBeat.UseVisualStyleBackColor = true;
            // 
            // buttonClearCmd
            // 
            this.buttonClearCmd.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonClearCmd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearCmd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClearCmd.Location = new System.Drawing.Point(247, 97);
            this.buttonClearCmd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonClearCmd.Name = "buttonClearCmd";
            this.buttonClearCmd.Size = new System.Drawing.Size(111, 29);
            this.buttonClearCmd.TabIndex = 8;
            this.buttonClearCmd.Text = "Delete";
            this.buttonClearCmd.UseVisualStyleBackColor = true;
            this.buttonClearCmd.Click += new System.EventHandler(this.buttonClearCmd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(247, 234);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(111, 29);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // checkBoxOneTime
            // 
            this.checkBoxOneTime.AutoSize = true;
            this.checkBoxOneTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxOneTime.Location = new System.Drawing.Point(247, 171);
            this.checkBoxOneTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxOneTime.Name = "checkBoxOneTime";
            this.checkBoxOneTime.Size = new System.Drawing.Size(97, 18);
            this.checkBoxOneTime.TabIndex = 6;
            this.checkBoxOneTime.Text = "One Execution";
            this.checkBoxOneTime.UseVisualStyleBackColor = true;
            // 
            // buttonRun
            // 
            this.buttonRun.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonRun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRun.Location = new System.Drawing.Point(247, 134);
            this.buttonRun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(111, 29);
            this.buttonRun.TabIndex = 4;
            this.buttonRun.Text = "Download";
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveAs.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveAs.Location = new System.Drawing.Point(247, 60);
            this.buttonSaveAs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(111, 29);
            this.buttonSaveAs.TabIndex = 3;
            this.buttonSaveAs.Text = "Save";
            this.buttonSaveAs.UseVisualStyleBackColor = true;
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpen.Location = new System.Drawing.Point(247, 23);
            this.buttonOpen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(111, 29);
            this.buttonOpen.TabIndex = 2;
            this.buttonOpen.Text = "Open";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // richTextBoxCommand
            // 
            this.richTextBoxCommand.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxCommand.ForeColor = System.Drawing.Color.Blue;
            this.richTextBoxCommand.Location = new System.Drawing.Point(6, 23);
            this.richTextBoxCommand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.richTextBoxCommand.Multiline = true;
            this.richTextBoxCommand.Name = "richTextBoxCommand";
            this.richTextBoxCommand.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.richTextBoxCommand.Size = new System.Drawing.Size(235, 240);
            this.richTextBoxCommand.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(194, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "Format: CMD #1 #2 … #N\r\nEx. DI 3 0 0";
            // 
            // buttonPause
            // 
            this.buttonPause.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPause.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPause.Location = new System.Drawing.Point(247, 134);
            this.buttonPause.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(111, 29);
            this.buttonPause.TabIndex = 10;
            this.buttonPause.Text = "Pause";
            this.buttonPause.UseVisualStyleBackColor = true;
            this.buttonPause.Visible = false;
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // groupBoxOutput
            // 
            this.groupBoxOutput.Controls.Add(this.richTextBoxOneTimeCmd);
            this.groupBoxOutput.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOutput.Location = new System.Drawing.Point(382, 13);
            this.groupBoxOutput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxOutput.Size = new System.Drawing.Size(240, 207);
            this.groupBoxOutput.TabIndex = 5;
            this.groupBoxOutput.TabStop = false;
            this.groupBoxOutput.Text = "Results";
            this.groupBoxOutput.UseCompatibleTextRendering = true;
            // 
            // richTextBoxOneTimeCmd
            // 
            this.richTextBoxOneTimeCmd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxOneTimeCmd.BackColor = System.Drawing.Color.White;
            this.richTextBoxOneTimeCmd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxOneTimeCmd.Location = new System.Drawing.Point(6, 23);
            this.richTextBoxOneTimeCmd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.richTextBoxOneTimeCmd.Multiline = true;
            this.richTextBoxOneTimeCmd.Name = "richTextBoxOneTimeCmd";
            this.richTextBoxOneTimeCmd.ReadOnly = true;
            this.richTextBoxOneTimeCmd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.richTextBoxOneTimeCmd.Size = new System.Drawing.Size(228, 176);
            this.richTextBoxOneTimeCmd.TabIndex = 0;
            // 
            // groupBoxCommand
            // 
            this.groupBoxCommand.Controls.Add(this.txt_Command);
            this.groupBoxCommand.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCommand.Location = new System.Drawing.Point(382, 261);
            this.groupBoxCommand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxCommand.Name = "groupBoxCommand";
            this.groupBoxCommand.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxCommand.Size = new System.Drawing.Size(240, 54);
            this.groupBoxCommand.TabIndex = 4;
            this.groupBoxCommand.TabStop = false;
            this.groupBoxCommand.Text = "Command";
            // 
            // txt_Command
            // 
            this.txt_Command.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Command.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Command.Location = new System.Drawing.Point(6, 23);
            this.txt_Command.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Command.Name = "txt_Command";
            this.txt_Command.Size = new System.Drawing.Size(228, 22);
            this.txt_Command.TabIndex = 0;
            this.txt_Command.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Command_KeyDown);
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(524, 228);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(92, 25);
            this.button2.TabIndex = 11;
            this.button2.Text = "Clear Monitor";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ScriptForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(634, 328);
            this.Controls.Add(this.groupBoxOutput);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBoxCommand);
            this.Controls.Add(this.groupBoxFunction);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.Icon;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScriptForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Script Editor";
            this.Activated += new System.EventHandler(this.ScriptForm_Activated);
            this.Deactivate += new System.EventHandler(this.ScriptForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScriptForm_FormClosing);
            this.Load += new System.EventHandler(this.ScriptForm_Load);
            this.groupBoxFunction.ResumeLayout(false);
            this.groupBoxFunction.PerformLayout();
            this.groupBoxOutput.ResumeLayout(false);
            this.groupBoxOutput.PerformLayout();
            this.groupBoxCommand.ResumeLayout(false);
            this.groupBoxCommand.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBoxFunction;
        private System.Windows.Forms.TextBox richTextBoxCommand;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Button buttonSaveAs;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.CheckBox checkBoxOneTime;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonClearCmd;
        private System.Windows.Forms.GroupBox groupBoxOutput;
        private System.Windows.Forms.TextBox richTextBoxOneTimeCmd;
        private System.Windows.Forms.GroupBox groupBoxCommand;
        public System.Windows.Forms.TextBox txt_Command;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBoxHeartBeat;
        private System.Windows.Forms.Button buttonPause;

    }
}
