using System;
using System.Windows.Forms;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public class Form1 : Form
    {
       
        private ELLATRO.SSQuickTuner.BLL.InputOutputControlHelper InputOutputControlHelper ;
        private System.ComponentModel.IContainer components = null;



        public Form1()
        {
            InputOutputControlHelper = new SSQuickTuner.BLL.InputOutputControlHelper();
            components = null;
            InitializeComponent();
        }

        private void motionSimulation21_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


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


        ELLATRO.WinControl.MotionSimulation2 motionSimulation21;
        ControlModeSCL controlModeSCL1;
        private void InitializeComponent()
        {
            this.motionSimulation21 = new ELLATRO.WinControl.MotionSimulation2();
            this.controlModeSCL1 = new ELLATRO.WinControl.ControlModeSCL();
            this.SuspendLayout();
            // 
            // motionSimulation21
            // 
            this.motionSimulation21.Accel = 100D;
            this.motionSimulation21.AccelDecimalPlaces = 3;
            this.motionSimulation21.AccelDefaultValue = 100D;
            this.motionSimulation21.AccelMaximum = 5000D;
            this.motionSimulation21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.motionSimulation21.BackColor = System.Drawing.Color.Transparent;
            this.motionSimulation21.CommandDistanceMinimum = -2147483647D;
            this.motionSimulation21.Decel = 100D;
            this.motionSimulation21.DecelDecimalPlaces = 3;
            this.motionSimulation21.DecelDefaultValue = 100D;
            this.motionSimulation21.DecelMaximum = 5000D;
            this.motionSimulation21.EnumHomingDirection = null;
            this.motionSimulation21.EnumMovetoSensorDirection = null;
            this.motionSimulation21.EnumStopWhen = null;
            this.motionSimulation21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motionSimulation21.HighActive = false;
            this.motionSimulation21.HomingAccelDecel = 100D;
            this.motionSimulation21.HomingAccelDecelDecimalPlaces = 3;
            this.motionSimulation21.HomingAccelDecelDefaultValue = 0D;
            this.motionSimulation21.HomingAccelDecelMaximum = 5000D;
            this.motionSimulation21.HomingAccelDecelMinimum = 0.167D;
            this.motionSimulation21.HomingDirection = null;
            this.motionSimulation21.HomingHintName = "HomingHintName";
            this.motionSimulation21.HomingHintText = "HomingHintText";
            this.motionSimulation21.HomingSpeed = 10D;
            this.motionSimulation21.HomingSpeedDecimalPlaces = 3;
            this.motionSimulation21.HomingSpeedDefaultValue = 0D;
            this.motionSimulation21.HomingSpeedMaximum = 100D;
            this.motionSimulation21.HomingSpeedMinimum = 0.025D;
            this.motionSimulation21.JogAccelDecel = 100D;
            this.motionSimulation21.JogAccelDecelDefaultValue = 0D;
            this.motionSimulation21.JogSpeed = 10D;
            this.motionSimulation21.JogSpeedDecimalPlaces = 3;
            this.motionSimulation21.JogSpeedDefaultValue = 0D;
            this.motionSimulation21.JogSpeedMaximum = 100D;
            this.motionSimulation21.JogSpeedMinimum = 0.025D;
            this.motionSimulation21.LimitInputText = "";
            this.motionSimulation21.Location = new System.Drawing.Point(53, 12);
            this.motionSimulation21.LowActive = false;
            this.motionSimulation21.MinimumSize = new System.Drawing.Size(200, 95);
            this.motionSimulation21.MoveToHomePositionVisible = true;
            this.motionSimulation21.MovetoSensorDirection = null;
            this.motionSimulation21.MovetoSensorVisible = true;
            this.motionSimulation21.Name = "motionSimulation21";
            this.motionSimulation21.SearchHomeVisible = true;
            this.motionSimulation21.Size = new System.Drawing.Size(732, 411);
            this.motionSimulation21.StopWhen = null;
            this.motionSimulation21.TabIndex = 51;
            this.motionSimulation21.Velocity = 10D;
            this.motionSimulation21.VelocityDefaultValue = 10D;
            this.motionSimulation21.VelocityMaximum = 80D;
            this.motionSimulation21.VelocityMinimum = 0D;
            // 
            // controlModeSCL1
            // 
            this.controlModeSCL1.AutoExecuteQProgramEnabled = true;
            this.controlModeSCL1.AutoExecuteQProgramVisible = true;
            this.controlModeSCL1.AxisHighLow = null;
            this.controlModeSCL1.BaudRate = null;
            this.controlModeSCL1.CommandMode = null;
            this.controlModeSCL1.CommandModeEnabled = false;
            this.controlModeSCL1.CommandModeVisible = false;
            this.controlModeSCL1.DataFormat = ELLATRO.WinControl.ControlModeSCL.EnumDataFormat.HEXadecimal;
            this.controlModeSCL1.EnumAxisHighLow = null;
            this.controlModeSCL1.EnumBaudRate = null;
            this.controlModeSCL1.EnumCommandMode = null;
            this.controlModeSCL1.EnumProtocol = null;
            this.controlModeSCL1.Location = new System.Drawing.Point(169, 520);
            this.controlModeSCL1.Name = "controlModeSCL1";
            this.controlModeSCL1.RS485AddressEditorVisible = false;
            this.controlModeSCL1.Size = new System.Drawing.Size(655, 174);
            this.controlModeSCL1.SSNodeIDSelectionVisible = true;
            this.controlModeSCL1.TabIndex = 52;
            this.controlModeSCL1.TransmitDelay = 2;
            this.controlModeSCL1.TransmitDelayEnabled = true;
            this.controlModeSCL1.TransmitDelayMaximum = 20;
            this.controlModeSCL1.TransmitDelayVisible = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 842);
            this.Controls.Add(this.controlModeSCL1);
            this.Controls.Add(this.motionSimulation21);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }
    }
}
