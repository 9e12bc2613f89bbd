/*
 * Checks start-up and connection through the shared MainWindow fixture: the main window is shown
 * with its controls after the splash is gone, and Connect opens the communication wrapper at the
 * fixture's Address.
 */
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.BLL;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Program 1's jobs, each through the main window's own handler, against the drive stand-in.
    /// </summary>
    [Collection("Drive")]
    public class MainFormJobTests
    {
        private readonly MainWindow window;

        public MainFormJobTests(MainWindow window)
        {
            this.window = window;
            this.window.ResetAnswers();
        }

        [Fact]
        public void StartShowsTheMainWindowAfterTheSplash()
        {
            // The list of what came up while the program started is empty, so start-up raised no
            // message or dialog.
            Assert.Empty(this.window.StartDialogs);
            Assert.True(this.window.Ui(() => this.window.Form.Visible && this.window.Form.Controls.Count > 0));
            // IsDisposed shows that the splash was closed and released, not only hidden.
            Assert.True(this.window.Field<Form>("splashForm").IsDisposed);
        }

        [Fact]
        public void ConnectsOverEthernetAndChecksTheDrive()
        {
            Assert.True(this.window.Connect());
            Assert.True(AppSettings.CurrentCommunicationWrapper.IsOpen);
            Assert.Equal(this.window.Address, AppSettings.CurrentCommunicationWrapper.Address);
        }
    }
}
