using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// The base of the program's forms and of the main window.
    /// </summary>
    public class BaseForm : Form
    {
    }
}
