/*
 * A fixed-size modal dialog with a message, Yes and No buttons and a checkbox. Caption, Message
 * and DontShowWarningAgain read and write the form title, the label text and the checkbox state
 * directly. The buttons carry DialogResult.Yes and DialogResult.No, so ShowDialog returns
 * whichever was clicked. ControlBox is off, so those buttons are the only way to close it.
 * Language text is applied on Load.
 */
#region Using directives

using ELLATRO.SSQuickTuner.BLL;
using System;
using System.Windows.Forms;
using System.Drawing;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class WarningWhenTuningwithoutLimitForm : Form
    {
        public string Caption
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value;
            }
        }

        public string Message 
        {
            get
            {
                return label1.Text;
            }
            set
            {
                label1.Text = value;
            }
        }

        /// <summary>
        /// The value is read straight from checkBox1, so it reflects the choice only while the form
        /// and its controls still exist.
        /// </summary>
        public bool DontShowWarningAgain
        {
            get
            {
                return checkBox1.Checked;
            }
            set
            {
                checkBox1.Checked = value;
            }
        }

        public WarningWhenTuningwithoutLimitForm()
        {
            dvEigp5kxdPu5cnxcL.vPZk95dT1x1jeEDkGR.FJZGkixzYqkp3();
            components = null;
            InitializeComponent();
        }

        #region Event Handlers

        /// <summary>
        /// Runs on Load, after any Caption or Message a caller set before showing the dialog.
        /// </summary>
        private void WarningWhenTuningwithoutLimitForm_Load(object sender, EventArgs e)
        {
            AppSettings.GlobalLanguageHelper.SetLanguage(this);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Visual Component Designer generated code


        private void InitializeComponent() {
            label1 = new Label();
            btnNo = new Button();
            btnYes = new Button();
            checkBox1 = new CheckBox();
            SuspendLayout();

            label1.Anchor = ((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            label1.Font = new Font(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(28), 10.5F, ((FontStyle)((FontStyle.Regular))), GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(12, 9);
            label1.Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(910);
            label1.Size = new Size(510, 51);
            label1.TabIndex = 0;

            btnNo.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            btnNo.DialogResult = DialogResult.No;
            btnNo.Location = new Point(447, 74);
            btnNo.Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(936);
            btnNo.Size = new Size(75, 23);
            btnNo.TabIndex = 2;
            btnNo.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(952);
            btnNo.UseVisualStyleBackColor = true;

            btnYes.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            btnYes.DialogResult = DialogResult.Yes;
            btnYes.Location = new Point(366, 74);
            btnYes.Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(960);
            btnYes.Size = new Size(75, 23);
            btnYes.TabIndex = 1;
            btnYes.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(978);
            btnYes.UseVisualStyleBackColor = true;

            checkBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            checkBox1.AutoSize = true;
            checkBox1.CheckAlign = ContentAlignment.TopLeft;
            checkBox1.Location = new Point(12, 79);
            checkBox1.Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(95670);
            checkBox1.Size = new Size(199, 18);
            checkBox1.TabIndex = 4;
            checkBox1.Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(95722);
            checkBox1.TextAlign = ContentAlignment.TopLeft;
            checkBox1.UseVisualStyleBackColor = true;

            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(534, 109);
            ControlBox = false;
            Controls.Add(checkBox1);
            Controls.Add(btnYes);
            Controls.Add(btnNo);
            Controls.Add(label1);
            Font = new Font(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(28), 9F, ((FontStyle)((FontStyle.Regular))), GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(95786);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(95856);
            Load += new EventHandler(WarningWhenTuningwithoutLimitForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        System.ComponentModel.IContainer components;
        Label label1;
        Button btnNo;
        Button btnYes;
        CheckBox checkBox1;
    }
}
