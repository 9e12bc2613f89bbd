/*
 * A modal dialog that collects a four-character password of letters and digits. The text box caps
 * typed input at four characters, and a key filter drops any keystroke other than ASCII letters,
 * digits, Enter and Backspace. The OK handler rejects any other length, while Cancel closes
 * through its preset DialogResult. Callers prefill or read the value through Password.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class PasswordInputForm : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private GroupBox gb_Password;
        private TextBox tb_Password;
        private Button btCancel;
        private Button btOk;

        public string Password
        {
            get { return this.tb_Password.Text; }
            set { this.tb_Password.Text = value; }
        }

        public PasswordInputForm()
        {
            this.components = null;
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (this.tb_Password.Text.Length != 4)
            {
                // Returning before DialogResult is set keeps the dialog open so the entry can be
                // corrected.
                MessageBox.Show("密码仅限4位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void tb_Password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled = true discards the key; '\r' and 8 (Backspace) pass so Enter and deleting
            // still work.
            if ((e.KeyChar < 'A' || e.KeyChar > 'Z') && (e.KeyChar < 'a' || e.KeyChar > 'z') && (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void PasswordInputForm_Load(object sender, EventArgs e)
        {
            ELLATRO.SSQuickTuner.BLL.AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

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
            this.gb_Password = new GroupBox();
            this.tb_Password = new TextBox();
            this.btCancel = new Button();
            this.btOk = new Button();
            this.gb_Password.SuspendLayout();
            this.SuspendLayout();
            //
            // gb_Password
            //
            this.gb_Password.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gb_Password.Controls.Add(this.tb_Password);
            this.gb_Password.Location = new Point(12, 12);
            this.gb_Password.Name = "gb_Password";
            this.gb_Password.Size = new Size(238, 82);
            this.gb_Password.TabIndex = 0;
            this.gb_Password.TabStop = false;
            this.gb_Password.Text = "輸入密碼";
            //
            // tb_Password
            //
            this.tb_Password.Location = new Point(66, 20);
            this.tb_Password.MaxLength = 4;
            this.tb_Password.Name = "tb_Password";
            this.tb_Password.Size = new Size(100, 21);
            this.tb_Password.TabIndex = 1;
            this.tb_Password.KeyPress += new KeyPressEventHandler(tb_Password_KeyPress);
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(152, 105);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(75, 25);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            //
            // btOk
            //
            this.btOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btOk.Location = new Point(56, 105);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(75, 25);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "確定";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new EventHandler(btOk_Click);
            //
            // PasswordInputForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(262, 142);
            this.ControlBox = false;
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.gb_Password);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "PasswordInputForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "開啟密碼保護";
            this.Load += new EventHandler(PasswordInputForm_Load);
            this.gb_Password.ResumeLayout(false);
            this.gb_Password.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
