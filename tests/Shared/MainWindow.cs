using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.Comm.Core;
using ELLATRO.Comm.SCL;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's real main window (MainForm, named by each test project) on its own UI thread,
    /// started as Program.Main starts it, beside the drive stand-in. Every modal dialog it opens is answered (by <see cref="OnDialog"/>) and
    /// its text kept.
    /// </summary>
    public sealed partial class MainWindow : IDisposable
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        private static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");

        private readonly Thread ui;
        private readonly System.Threading.Timer watcher;
        private readonly List<string> dialogs = new List<string>();
        private readonly List<Form> answering = new List<Form>();
        private readonly Dictionary<Type, Func<Form, DialogResult>> answers = new Dictionary<Type, Func<Form, DialogResult>>();
        private readonly SCLWrapper drive;

        /// <summary>
        /// Starts the stand-in and the main window as Program.Main does (the constructor shows the
        /// splash, the message loop shows the window and runs MainForm_Load); returns once it is shown.
        /// </summary>
        public MainWindow()
        {
            this.Address = DriveStandIn.Address;
            this.drive = new SCLWrapper(EnumCommunicationType.UDP) { ExecuteTimeOut = 300 };
            this.drive.Open(this.Address);
            this.watcher = new System.Threading.Timer(state => this.AnswerDialogs(), null, 100, 100);
            ManualResetEvent shown = new ManualResetEvent(false);
            this.ui = new Thread(() =>
            {
                this.Form = new MainForm();
                this.Form.Shown += (sender, e) => shown.Set();
                Application.Run(this.Form);
            });
            this.ui.SetApartmentState(ApartmentState.STA);
            this.ui.Start();
            shown.WaitOne();
            this.StartDialogs = this.TakeDialogs();
        }

        /// <summary>The texts of the dialogs shown while the main window started.</summary>
        public List<string> StartDialogs { get; private set; }

        /// <summary>The main window.</summary>
        public MainForm Form { get; private set; }

        /// <summary>The stand-in's address, "127.0.0.1:port".</summary>
        public string Address { get; private set; }

        /// <summary>How message boxes are answered (at first No).</summary>
        public DialogResult MessageAnswer { get; set; }

        /// <summary>
        /// Answers the dialogs of type <typeparamref name="T"/> with <paramref name="answer"/>, run
        /// on the UI thread while the dialog shows; other dialogs are answered No.
        /// </summary>
        public void OnDialog<T>(Func<T, DialogResult> answer) where T : Form
        {
            lock (this.answers)
            {
                this.answers[typeof(T)] = dialog => answer((T)dialog);
            }
        }

        /// <summary>Forgets the answers given by <see cref="OnDialog"/> and <see cref="MessageAnswer"/>.</summary>
        public void ResetAnswers()
        {
            lock (this.answers)
            {
                this.answers.Clear();
            }

            this.MessageAnswer = DialogResult.No;
        }

        /// <summary>Runs <paramref name="action"/> on the UI thread.</summary>
        public void Ui(Action action)
        {
            this.Form.Invoke(action);
        }

        /// <summary>Runs <paramref name="func"/> on the UI thread and returns its result.</summary>
        public T Ui<T>(Func<T> func)
        {
            return (T)this.Form.Invoke(func);
        }

        /// <summary>A private field of the main window (read on the UI thread).</summary>
        public T Field<T>(string name)
        {
            return this.Ui(() => (T)typeof(MainForm).GetField(name, Members).GetValue(this.Form));
        }

        /// <summary>A private field of <paramref name="owner"/> (a dialog, a control).</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        /// <summary>Calls the event handler <paramref name="name"/> of <paramref name="owner"/> as a click does.</summary>
        public static void Call(object owner, string name)
        {
            owner.GetType().GetMethod(name, Members).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Calls the handler a click calls (on the UI thread) and returns the texts of the dialogs
        /// it opened.
        /// </summary>
        public List<string> Click(string handler)
        {
            MethodInfo method = typeof(MainForm).GetMethod(handler, Members);
            this.TakeDialogs();
            this.Ui(() => method.Invoke(this.Form, new object[] { null, EventArgs.Empty }));
            return this.TakeDialogs();
        }

        /// <summary>
        /// Sends <paramref name="command"/> to the stand-in on a link of the test's own and returns
        /// the answer: how the tests see what the drive holds.
        /// </summary>
        public string Drive(string command)
        {
            return this.drive.ExecuteSCLCommandWithResponse(command);
        }

        /// <summary>Waits until <paramref name="condition"/> holds; false after the time out.</summary>
        public bool WaitFor(Func<bool> condition, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }

                Thread.Sleep(50);
            }

            return true;
        }

        /// <summary>
        /// Closes the main window as its user does (the Exit menu item, the close button), from
        /// the message loop itself as a click is handled (under Mono a close handled inside the
        /// monitor's DoEvents loses the quit message); the program has ended once its message
        /// loop and thread end.
        /// </summary>
        public void Dispose()
        {
            this.ResetAnswers();
            this.Ui(() =>
            {
                EventHandler close = null;
                close = (sender, e) =>
                {
                    Application.Idle -= close;
                    this.Form.Close();
                };
                Application.Idle += close;
            });
            bool ended = this.ui.Join(10000);
            this.watcher.Dispose();
            this.drive.Close();
            Assert.True(ended);
        }

        /// <summary>The texts of the dialogs answered since the last call.</summary>
        private List<string> TakeDialogs()
        {
            lock (this.dialogs)
            {
                List<string> taken = new List<string>(this.dialogs);
                this.dialogs.Clear();
                return taken;
            }
        }

        /// <summary>
        /// Answers every modal dialog open over the main window, keeping its text (a message box:
        /// its message; another dialog: its type).
        /// </summary>
        private void AnswerDialogs()
        {
            List<Form> open = new List<Form>();
            try
            {
                foreach (Form form in Application.OpenForms)
                {
                    open.Add(form);
                }
            }
            catch (InvalidOperationException)
            {
                return;
            }

            foreach (Form form in open)
            {
                if (form == this.Form || !form.Modal || !form.IsHandleCreated)
                {
                    continue;
                }

                Form dialog = form;
                dialog.BeginInvoke((Action)(() =>
                {
                    if (!dialog.Visible || dialog.DialogResult != DialogResult.None || this.answering.Contains(dialog))
                    {
                        return;
                    }

                    this.answering.Add(dialog);
                    bool message = MessageBoxForm.IsInstanceOfType(dialog);
                    lock (this.dialogs)
                    {
                        this.dialogs.Add(message ? (string)MessageBoxForm.GetField("msgbox_text", Members).GetValue(dialog) : dialog.GetType().Name);
                    }

                    Func<Form, DialogResult> answer;
                    lock (this.answers)
                    {
                        this.answers.TryGetValue(dialog.GetType(), out answer);
                    }

                    try
                    {
                        dialog.DialogResult = message ? this.MessageAnswer : answer == null ? DialogResult.No : answer(dialog);
                    }
                    catch (Exception ex)
                    {
                        lock (this.dialogs)
                        {
                            this.dialogs.Add(ex.ToString());
                        }

                        dialog.DialogResult = DialogResult.Cancel;
                    }

                    dialog.Close();
                    this.answering.Remove(dialog);
                }));
            }
        }
    }

    /// <summary>
    /// The tests that share the drive stand-in and the main window run one after another.
    /// </summary>
    [CollectionDefinition("Drive")]
    public class DriveCollection : ICollectionFixture<MainWindow>
    {
    }
}
