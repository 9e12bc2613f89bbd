using System.Drawing;

namespace ELLATRO.STBConfigurator.AppMain.Properties
{
    /// <summary>
    /// The program's texts and pictures.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The window icon of the dialogs (a blank placeholder).
        /// </summary>
        public static Icon Icon
        {
            get { return Icon.FromHandle(new Bitmap(16, 16).GetHicon()); }
        }

        /// <summary>
        /// Picture AMASplashImage (a blank placeholder).
        /// </summary>
        public static Bitmap AMASplashImage
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture AMPSplashImage (a blank placeholder).
        /// </summary>
        public static Bitmap AMPSplashImage
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture BlueSelect (a blank placeholder).
        /// </summary>
        public static Bitmap BlueSelect
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture DTSplashImage (a blank placeholder).
        /// </summary>
        public static Bitmap DTSplashImage
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture ELLATROSplashImage (a blank placeholder).
        /// </summary>
        public static Bitmap ELLATROSplashImage
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Text Int32_Type.
        /// </summary>
        public static string Int32_Type
        {
            get { return "Int32="; }
        }

        /// <summary>
        /// Picture Logo (a blank placeholder).
        /// </summary>
        public static Bitmap Logo
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Logo_AMA (a blank placeholder).
        /// </summary>
        public static Bitmap Logo_AMA
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Logo_AMP (a blank placeholder).
        /// </summary>
        public static Bitmap Logo_AMP
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Logo_DT (a blank placeholder).
        /// </summary>
        public static Bitmap Logo_DT
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_0.
        /// </summary>
        public static string MainForm_BuildInfomation_0
        {
            get { return "Tach out: {0}"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_AMP_HostComputer.
        /// </summary>
        public static string MainForm_BuildInfomation_AMP_HostComputer
        {
            get { return "Host computer"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Active_High_While_CCW_Move.
        /// </summary>
        public static string MainForm_BuildInfomation_Active_High_While_CCW_Move
        {
            get { return "Active High While CCW Move"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Active_High_While_CW_Move.
        /// </summary>
        public static string MainForm_BuildInfomation_Active_High_While_CW_Move
        {
            get { return "Active High While CW Move"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Active_high.
        /// </summary>
        public static string MainForm_BuildInfomation_Active_high
        {
            get { return "Active high"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Active_low.
        /// </summary>
        public static string MainForm_BuildInfomation_Active_low
        {
            get { return "Active low"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Brake_high.
        /// </summary>
        public static string MainForm_BuildInfomation_Brake_high
        {
            get { return "Brake high"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Brake_low.
        /// </summary>
        public static string MainForm_BuildInfomation_Brake_low
        {
            get { return "Brake low"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Change_Speed__NOT.
        /// </summary>
        public static string MainForm_BuildInfomation_Change_Speed__NOT
        {
            get { return "Change speed (not)"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Change_Speed__NOTSrv.
        /// </summary>
        public static string MainForm_BuildInfomation_Change_Speed__NOTSrv
        {
            get { return "Change speed (not servo)"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Continuously_low.
        /// </summary>
        public static string MainForm_BuildInfomation_Continuously_low
        {
            get { return "Continuously low"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Drive_Model_.
        /// </summary>
        public static string MainForm_BuildInfomation_Drive_Model_
        {
            get { return "Drive Model: "; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_ELLATRO__HostComputer.
        /// </summary>
        public static string MainForm_BuildInfomation_ELLATRO__HostComputer
        {
            get { return "Host computer"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Encoder_A_and_2.
        /// </summary>
        public static string MainForm_BuildInfomation_Encoder_A_and_2
        {
            get { return "Encoder A and B"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Fault_high.
        /// </summary>
        public static string MainForm_BuildInfomation_Fault_high
        {
            get { return "Fault high"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Fault_low.
        /// </summary>
        public static string MainForm_BuildInfomation_Fault_low
        {
            get { return "Fault low"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Firmware_Rev_.
        /// </summary>
        public static string MainForm_BuildInfomation_Firmware_Rev_
        {
            get { return "Firmware Rev: "; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Modbus.
        /// </summary>
        public static string MainForm_BuildInfomation_Modbus
        {
            get { return "Modbus mode, address {0} ({1}), transmit delay {2} ms"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Motor_active_high.
        /// </summary>
        public static string MainForm_BuildInfomation_Motor_active_high
        {
            get { return "Motor active high"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Motor_active_low.
        /// </summary>
        public static string MainForm_BuildInfomation_Motor_active_low
        {
            get { return "Motor active low"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Normal__Enable_and_Direction.
        /// </summary>
        public static string MainForm_BuildInfomation_Normal__Enable_and_Direction
        {
            get { return "Normal Enable and Direction"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Not_Set.
        /// </summary>
        public static string MainForm_BuildInfomation_Not_Set
        {
            get { return "Not Set"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Not_set.
        /// </summary>
        public static string MainForm_BuildInfomation_Not_set
        {
            get { return "Not set"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Not_set_brake_output_.
        /// </summary>
        public static string MainForm_BuildInfomation_Not_set_brake_output_
        {
            get { return "Not set brake output"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Not_set_fault_output.
        /// </summary>
        public static string MainForm_BuildInfomation_Not_set_fault_output
        {
            get { return "Not set fault output"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Not_set_motion_output.
        /// </summary>
        public static string MainForm_BuildInfomation_Not_set_motion_output
        {
            get { return "Not set motion output"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Position_drive.
        /// </summary>
        public static string MainForm_BuildInfomation_Position_drive
        {
            get { return "Position drive"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_RS232_Port__0.
        /// </summary>
        public static string MainForm_BuildInfomation_RS232_Port__0
        {
            get { return "RS-232 port: {0}"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Rotation_Enable.
        /// </summary>
        public static string MainForm_BuildInfomation_Rotation_Enable
        {
            get { return "Rotation Enable"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_SCL.
        /// </summary>
        public static string MainForm_BuildInfomation_SCL
        {
            get { return "SCL mode, RS-485 address {0} ({1}), transmit delay {2} ms"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_SCL_i.
        /// </summary>
        public static string MainForm_BuildInfomation_SCL_i
        {
            get { return "SCL mode with Q program, RS-485 address {0} ({1}), transmit delay {2} ms"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Servo_err__Stall______Limits_Exceeded__Active_high___0.
        /// </summary>
        public static string MainForm_BuildInfomation_Servo_err__Stall______Limits_Exceeded__Active_high___0
        {
            get { return "Servo error (stall, limits exceeded), active high: {0}"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_StatusCode3Minus2000WithQ_Program_runing.
        /// </summary>
        public static string MainForm_BuildInfomation_StatusCode3Minus2000WithQ_Program_runing
        {
            get { return "Status code 3 - 2000 with Q program running"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Steps_and_direction.
        /// </summary>
        public static string MainForm_BuildInfomation_Steps_and_direction
        {
            get { return "Steps and direction"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Torque__Positive_and_Negative.
        /// </summary>
        public static string MainForm_BuildInfomation_Torque__Positive_and_Negative
        {
            get { return "Torque (positive and negative)"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Two_Speed_mode__WithB38.
        /// </summary>
        public static string MainForm_BuildInfomation_Two_Speed_mode__WithB38
        {
            get { return "Two speed mode"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Velocity.
        /// </summary>
        public static string MainForm_BuildInfomation_Velocity
        {
            get { return "Velocity"; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_Version.
        /// </summary>
        public static string MainForm_BuildInfomation_Version
        {
            get { return " Version: "; }
        }

        /// <summary>
        /// Text MainForm_BuildInfomation_____.
        /// </summary>
        public static string MainForm_BuildInfomation_____
        {
            get { return "    "; }
        }

        /// <summary>
        /// Text MainForm_RefreshIOStatus__0_.
        /// </summary>
        public static string MainForm_RefreshIOStatus__0_
        {
            get { return "{0:0.000} V"; }
        }

        /// <summary>
        /// Picture RedSelect (a blank placeholder).
        /// </summary>
        public static Bitmap RedSelect
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Text System_Drawing_Font_.
        /// </summary>
        public static string System_Drawing_Font_
        {
            get { return "Microsoft Sans Serif"; }
        }
    }
}
