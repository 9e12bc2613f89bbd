using System;
using System.Windows.Forms;

using ELLATRO.STBConfigurator.BLL;


namespace ELLATRO.STBConfigurator.AppMain
{
    internal static class Program
    {
        [STAThread]
        internal static void Main()
        {
            try
            {
                AppSettings.log.InfoFormat(" >>>>>>>>>>>>>>>>> {0} - {1} - {2} >>>>>>>>>>>>>>>>> ", Application.ProductName, Application.ProductVersion, DateTime.Now);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // MainForm's constructor shows the splash itself and MainForm_Load closes it.
                // Run blocks until the main form closes, so the end-marker log line is written
                // only on a normal shutdown.
                Application.Run(new ELLATRO.STBConfigurator.AppMain.MainForm());

                AppSettings.log.InfoFormat(" <<<<<<<<<<<<<<<<< {0} - {1} - {2} <<<<<<<<<<<<<<<<< ", Application.ProductName, Application.ProductVersion, DateTime.Now);
            }
            catch (System.Exception e)
            {
                // Any exception escaping the message loop is logged instead of rethrown, so the
                // process then exits with no end marker.
                AppSettings.log.ErrorFormat("{0} - {1} {2} - {3} ",
                                            new object[]{DateTime.Now, e.Source, e.TargetSite, e.Message});
            }
        }
    }
}
