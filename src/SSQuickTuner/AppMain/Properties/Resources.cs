using System.Drawing;

using ELLATRO.SSQuickTuner.BLL;

namespace ELLATRO.SSQuickTuner.AppMain.Properties
{
    /// <summary>
    /// The program's texts and pictures; every picture is a blank placeholder.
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
        /// The text stored under <paramref name="name"/> in the language in use, else the name.
        /// </summary>
        public static string GetString(string name)
        {
            return AppSettings.GlobalLanguageHelper.GetCaption(name);
        }

        /// <summary>
        /// Picture AMA (a blank placeholder).
        /// </summary>
        public static Bitmap AMA
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture AMP (a blank placeholder).
        /// </summary>
        public static Bitmap AMP
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Axis1 (a blank placeholder).
        /// </summary>
        public static Bitmap Axis1
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Axis1_Grey (a blank placeholder).
        /// </summary>
        public static Bitmap Axis1_Grey
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Axis2 (a blank placeholder).
        /// </summary>
        public static Bitmap Axis2
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Axis2_Grey (a blank placeholder).
        /// </summary>
        public static Bitmap Axis2_Grey
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Axis3 (a blank placeholder).
        /// </summary>
        public static Bitmap Axis3
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Axis3_Grey (a blank placeholder).
        /// </summary>
        public static Bitmap Axis3_Grey
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Axis4 (a blank placeholder).
        /// </summary>
        public static Bitmap Axis4
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Axis4_Grey (a blank placeholder).
        /// </summary>
        public static Bitmap Axis4_Grey
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture DT (a blank placeholder).
        /// </summary>
        public static Bitmap DT
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture ELLATRO (a blank placeholder).
        /// </summary>
        public static Bitmap ELLATRO
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Home (a blank placeholder).
        /// </summary>
        public static Bitmap Home
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture InPosition (a blank placeholder).
        /// </summary>
        public static Bitmap InPosition
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Phone (a blank placeholder).
        /// </summary>
        public static Bitmap Phone
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture QuadratureAB (a blank placeholder).
        /// </summary>
        public static Bitmap QuadratureAB
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture QuadratureBA (a blank placeholder).
        /// </summary>
        public static Bitmap QuadratureBA
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Splash (a blank placeholder).
        /// </summary>
        public static Bitmap Splash
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Splash_AMA (a blank placeholder).
        /// </summary>
        public static Bitmap Splash_AMA
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Splash_AMP1 (a blank placeholder).
        /// </summary>
        public static Bitmap Splash_AMP1
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Splash_DT (a blank placeholder).
        /// </summary>
        public static Bitmap Splash_DT
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture STF_Splash_AMP (a blank placeholder).
        /// </summary>
        public static Bitmap STF_Splash_AMP
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Tool (a blank placeholder).
        /// </summary>
        public static Bitmap Tool
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Picture Warning (a blank placeholder).
        /// </summary>
        public static Bitmap Warning
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Text CCwPulse.
        /// </summary>
        public static string CCwPulse
        {
            get { return "CCW pulse"; }
        }

        /// <summary>
        /// Text CwPulse.
        /// </summary>
        public static string CwPulse
        {
            get { return "CW pulse"; }
        }

        /// <summary>
        /// Text Direction.
        /// </summary>
        public static string Direction
        {
            get { return "Direction"; }
        }

        /// <summary>
        /// Text Enable.
        /// </summary>
        public static string Enable
        {
            get { return "Enable"; }
        }

        /// <summary>
        /// Text ForwardPositionLimitSwitch.
        /// </summary>
        public static string ForwardPositionLimitSwitch
        {
            get { return "Forward position limit switch"; }
        }

        /// <summary>
        /// Text LimitVelocity.
        /// </summary>
        public static string LimitVelocity
        {
            get { return "Velocity limit"; }
        }

        /// <summary>
        /// Text msgInitializingInformation.
        /// </summary>
        public static string msgInitializingInformation
        {
            get { return "{0}"; }
        }

        /// <summary>
        /// Text Pulse.
        /// </summary>
        public static string Pulse
        {
            get { return "Pulse"; }
        }

        /// <summary>
        /// Text QuadratureA.
        /// </summary>
        public static string QuadratureA
        {
            get { return "Quadrature A"; }
        }

        /// <summary>
        /// Text QuadratureB.
        /// </summary>
        public static string QuadratureB
        {
            get { return "Quadrature B"; }
        }

        /// <summary>
        /// Text ReverseJogTrialRun.
        /// </summary>
        public static string ReverseJogTrialRun
        {
            get { return "Reverse jog trial run"; }
        }

        /// <summary>
        /// Text string_input03.
        /// </summary>
        public static string string_input03
        {
            get { return "Input 3 ({0})"; }
        }

        /// <summary>
        /// Text string_input04.
        /// </summary>
        public static string string_input04
        {
            get { return "Input 4 ({0})"; }
        }

        /// <summary>
        /// Text string_input05.
        /// </summary>
        public static string string_input05
        {
            get { return "Input 5 ({0})"; }
        }

        /// <summary>
        /// Text string_input06.
        /// </summary>
        public static string string_input06
        {
            get { return "Input 6 ({0})"; }
        }

        /// <summary>
        /// Text string_input07.
        /// </summary>
        public static string string_input07
        {
            get { return "Input 7 ({0})"; }
        }

        /// <summary>
        /// Text TorqueCommand.
        /// </summary>
        public static string TorqueCommand
        {
            get { return "Torque command"; }
        }

        /// <summary>
        /// Text VelocityCommand.
        /// </summary>
        public static string VelocityCommand
        {
            get { return "Velocity command"; }
        }
    }
}
