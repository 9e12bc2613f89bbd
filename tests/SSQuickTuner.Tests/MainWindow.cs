global using MainForm = ELLATRO.SSQuickTuner.AppMain.MainForm;
using System;
using System.Reflection;
using System.Windows.Forms;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;

namespace Tests
{
    /// <summary>
    /// How program 1's main window connects to the drive stand-in, and how its file dialogs are
    /// answered.
    /// </summary>
    public sealed partial class MainWindow
    {
        /// <summary>Connects to the main stand-in, as <see cref="ConnectTo"/> does.</summary>
        public bool Connect()
        {
            return this.ConnectTo(this.Address);
        }

        /// <summary>
        /// Connects as the user does: the communication type "Ethernet", the address
        /// <paramref name="address"/>, the Com Port button, then Check Drive (again, as a user
        /// would, while the drive is not found). True once the drive is connected.
        /// </summary>
        public bool ConnectTo(string address)
        {
            this.Ui(() =>
            {
                CommunicationSettingsLite settings = this.Form.uc_CommunicationSettingsMSeries;
                for (int index = 0; settings.CommunicationType != CommunicationSettingsLite.EnumCommunicationTypeEx.Ethernet; index++)
                {
                    settings.PortIndex = index;
                }

                settings.IPAddress = address;
            });
            this.Click("toolStripButtonComPort_Click");
            for (int attempt = 0; attempt < 5; attempt++)
            {
                this.Click("btn_CheckDrive_Click");
                if (this.WaitFor(() => AppState.DriveIsConnected, 1000))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Answers the file dialogs (open or save) as a user does: the file name
        /// <paramref name="path"/> typed, then the Open or Save button. A print dialog is cancelled.
        /// </summary>
        public void AnswerFileDialogs(string path)
        {
            Type dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            Func<Form, DialogResult> answer = form =>
            {
                FileDialog owner = Get<CommonDialog>(form, "owner") as FileDialog;
                if (owner == null)
                {
                    return DialogResult.Cancel;
                }

                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Members).GetValue(owner)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Members).GetValue(owner)).PerformClick();
                return DialogResult.OK;
            };
            typeof(MainWindow).GetMethod("OnDialog").MakeGenericMethod(dialogForm).Invoke(this, new object[] { answer });
        }
    }
}
