// Stand-in for the outside ELLATRO.WinControl library: a command terminal, a read-only history
// above a command line; keys typed in the command line are raised as the terminal's KeyPress.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// A history box above a command line.
    /// </summary>
    public class SCLTerminal : UserControl
    {
        private readonly TextBox history;
        private readonly TextBox command;

        /// <summary>
        /// Creates an empty terminal.
        /// </summary>
        public SCLTerminal()
        {
            this.history = new TextBox();
            this.history.Multiline = true;
            this.history.ReadOnly = true;
            this.history.ScrollBars = ScrollBars.Vertical;
            this.history.Dock = DockStyle.Fill;
            this.history.Font = new Font(FontFamily.GenericMonospace, 9F);
            this.command = new TextBox();
            this.command.Dock = DockStyle.Bottom;
            this.command.Font = this.history.Font;
            this.command.KeyPress += (sender, e) => this.OnKeyPress(e);
            this.history.Click += (sender, e) => this.ReadBoxClick?.Invoke(this, EventArgs.Empty);
            this.Controls.Add(this.history);
            this.Controls.Add(this.command);
        }

        /// <summary>
        /// Raised when the history (the read box) is clicked.
        /// </summary>
        public event EventHandler ReadBoxClick;

        /// <summary>
        /// The text of the command line.
        /// </summary>
        public string Command
        {
            get { return this.command.Text; }
            set { this.command.Text = value; }
        }

        /// <summary>
        /// Adds <paramref name="text"/> at the end of the history and shows it.
        /// </summary>
        public void AppendHistory(string text)
        {
            this.history.AppendText(text);
        }

        /// <summary>
        /// Puts the keyboard focus on the command line.
        /// </summary>
        public void SetFocusToCommand()
        {
            this.command.Focus();
        }
    }
}
