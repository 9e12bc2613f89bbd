// Stand-in for the outside ELLATRO.QProgramPlatform library: the Q program editor. One tab per
// segment holds the segment name, a table of its 62 command lines (the line the drive is executing
// is marked) and the segment's Upload, Download, Execute and Clear buttons, which raise events
// naming the segment; the transfer itself is done by the handlers. The editor checks, opens, saves
// and prints the program or one segment.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ELLATRO.QProgramPlatform.Enums;

namespace ELLATRO.QProgramPlatform
{
    /// <summary>
    /// Editor of a Q program made of numbered segments.
    /// </summary>
    public class QProgramEditor : UserControl
    {
        private const string ProgramFileFilter = "Q program files (*.qprg)|*.qprg|All files (*.*)|*.*";
        private const string SegmentFileFilter = "Q segment files (*.qseg)|*.qseg|All files (*.*)|*.*";

        private readonly TabControl tabSegments;
        private readonly List<SegmentPage> pages = new List<SegmentPage>();
        private string databasePath = string.Empty;
        private bool chinese;

        /// <summary>
        /// Creates the editor with 12 empty segments.
        /// </summary>
        public QProgramEditor()
        {
            this.tabSegments = new TabControl();
            this.tabSegments.Dock = DockStyle.Fill;
            this.Controls.Add(this.tabSegments);
            this.MaxSegment = 12;
        }

        #region Events

        /// <summary>Raised by a segment's Download button.</summary>
        public event EventHandler<ButtonEventArgs> DownloadButtonClick;

        /// <summary>Raised by a segment's Upload button.</summary>
        public event EventHandler<ButtonEventArgs> UploadButtonClick;

        /// <summary>Raised by a segment's Execute button.</summary>
        public event EventHandler<ButtonEventArgs> ExecuteButtonClick;

        /// <summary>Raised by a segment's Clear button.</summary>
        public event EventHandler<ButtonEventArgs> ClearButtonClick;

        #endregion

        #region Properties

        /// <summary>
        /// Number of segments; segments above a smaller number are dropped.
        /// </summary>
        public int MaxSegment
        {
            get
            {
                return this.pages.Count;
            }
            set
            {
                while (this.pages.Count > value)
                {
                    SegmentPage last = this.pages[this.pages.Count - 1];
                    this.pages.Remove(last);
                    this.tabSegments.TabPages.Remove(last);
                    last.Dispose();
                }

                while (this.pages.Count < value)
                {
                    SegmentPage page = new SegmentPage(this, this.pages.Count + 1);
                    this.pages.Add(page);
                    this.tabSegments.TabPages.Add(page);
                }
            }
        }

        /// <summary>
        /// The segment shown, counted from 1.
        /// </summary>
        public int CurrentSegment
        {
            get
            {
                return this.tabSegments.SelectedIndex + 1;
            }
            set
            {
                if (value >= 1 && value <= this.pages.Count)
                {
                    this.tabSegments.SelectedIndex = value - 1;
                }
            }
        }

        /// <summary>
        /// The product line the editor works for.
        /// </summary>
        public CompanyFlag CompanyFlag { get; set; }

        /// <summary>
        /// Drive model number set by SetModelNo.
        /// </summary>
        public int ModelNo { get; private set; }

        /// <summary>
        /// Drive sub-model number set by SetModelNo.
        /// </summary>
        public int SubModelNo { get; private set; }

        /// <summary>
        /// Whether the user is warned about commands that write non-volatile memory.
        /// </summary>
        public bool NVCommandWarning { get; set; }

        #endregion

        #region Set-up

        /// <summary>
        /// Names the command database: its folder and file name.
        /// </summary>
        public void SetDatabase(string folder, string fileName)
        {
            this.databasePath = Path.Combine(folder ?? string.Empty, fileName ?? string.Empty);
        }

        /// <summary>
        /// Sets the drive model and sub-model the program is written for.
        /// </summary>
        public void SetModelNo(int modelNo, int subModelNo)
        {
            this.ModelNo = modelNo;
            this.SubModelNo = subModelNo;
        }

        /// <summary>
        /// Shows the captions in the language given ("zh-CN" for Chinese, else English).
        /// </summary>
        public void ChangeCurrentLanguage(string language)
        {
            this.chinese = string.Equals(language, "zh-CN", StringComparison.OrdinalIgnoreCase);
            foreach (SegmentPage page in this.pages)
            {
                page.ApplyCaptions();
            }
        }

        #endregion

        #region Segment content

        /// <summary>
        /// The lines of a segment from the first to the last one that is not empty; an empty list
        /// (and a message) for a segment the editor does not have.
        /// </summary>
        public List<string> GetCommandList(int segment, ref string message)
        {
            SegmentPage page = this.PageOf(segment);
            if (page == null)
            {
                message = string.Format("Segment {0} does not exist.", segment);
                return new List<string>();
            }

            return page.ToSegment().Lines;
        }

        /// <summary>
        /// Replaces the lines of a segment.
        /// </summary>
        public void SetCommandList(int segment, List<string> commands)
        {
            SegmentPage page = this.PageOf(segment);
            if (page != null)
            {
                page.SetLines(commands);
            }
        }

        /// <summary>
        /// The rows of a segment's table: column 0 the command, column 1 the comment.
        /// </summary>
        public string[,] GetQSegmentContent(int segment)
        {
            SegmentPage page = this.PageOf(segment);
            return page == null ? new string[0, 2] : page.GetContent();
        }

        /// <summary>
        /// The name of a segment.
        /// </summary>
        public string GetSegmentName(int segment)
        {
            SegmentPage page = this.PageOf(segment);
            return page == null ? string.Empty : page.SegmentName;
        }

        /// <summary>
        /// Names a segment.
        /// </summary>
        public void SetSegmentName(int segment, string name)
        {
            SegmentPage page = this.PageOf(segment);
            if (page != null)
            {
                page.SegmentName = name;
            }
        }

        /// <summary>
        /// Checks the lines of a segment; errorLine gets the first bad line or 0. A segment the
        /// editor does not have has nothing to check.
        /// </summary>
        public ProgramLineValidation CheckProgram(int segment, ref int errorLine)
        {
            SegmentPage page = this.PageOf(segment);
            if (page == null)
            {
                errorLine = 0;
                return ProgramLineValidation.OK;
            }

            return page.ToSegment().Check(ref errorLine);
        }

        /// <summary>
        /// Marks the line the drive is executing in a segment (counted from 1); 0 clears the mark.
        /// </summary>
        public void SetCurrentQueueNumber(int segment, int queueNumber)
        {
            SegmentPage page = this.PageOf(segment);
            if (page != null)
            {
                page.MarkLine(queueNumber);
            }
        }

        #endregion

        #region Buttons

        /// <summary>Enables or disables a segment's Upload button.</summary>
        public void SetUploadButtonEnable(int segment, bool enabled)
        {
            SegmentPage page = this.PageOf(segment);
            if (page != null)
            {
                page.UploadButton.Enabled = enabled;
            }
        }

        /// <summary>Enables or disables a segment's Download button.</summary>
        public void SetDownloadButtonEnable(int segment, bool enabled)
        {
            SegmentPage page = this.PageOf(segment);
            if (page != null)
            {
                page.DownloadButton.Enabled = enabled;
            }
        }

        /// <summary>Enables or disables a segment's Execute button.</summary>
        public void SetExecuteButtonEnable(int segment, bool enabled)
        {
            SegmentPage page = this.PageOf(segment);
            if (page != null)
            {
                page.ExecuteButton.Enabled = enabled;
            }
        }

        /// <summary>Enables or disables a segment's Clear button.</summary>
        public void SetClearButtonEnable(int segment, bool enabled)
        {
            SegmentPage page = this.PageOf(segment);
            if (page != null)
            {
                page.ClearButton.Enabled = enabled;
            }
        }

        #endregion

        #region Files and printing

        /// <summary>
        /// Lets the user pick a program file and loads every segment from it; segments the file
        /// does not hold are emptied.
        /// </summary>
        public void OpenQProgamFile()
        {
            string path = AskOpenPath(ProgramFileFilter);
            if (path == null)
            {
                return;
            }

            List<QSegment> segments = ReadOrShowError(path);
            if (segments == null)
            {
                return;
            }

            foreach (SegmentPage page in this.pages)
            {
                QSegment found = segments.Find(s => s.Number == page.Number);
                page.SegmentName = found == null ? string.Empty : found.Name;
                page.SetLines(found == null ? new List<string>() : found.Lines);
            }
        }

        /// <summary>
        /// Lets the user pick a file and saves every segment to it.
        /// </summary>
        public void SaveQProgramFile()
        {
            string path = AskSavePath(ProgramFileFilter, "QProgram.qprg");
            if (path != null)
            {
                WriteOrShowError(path, this.AllSegments());
            }
        }

        /// <summary>
        /// Lets the user pick a segment file and loads it into the given segment.
        /// </summary>
        public void OpenQSegmentFile(int segment)
        {
            SegmentPage page = this.PageOf(segment);
            string path = page == null ? null : AskOpenPath(SegmentFileFilter);
            if (path == null)
            {
                return;
            }

            List<QSegment> segments = ReadOrShowError(path);
            if (segments == null || segments.Count == 0)
            {
                return;
            }

            page.SegmentName = segments[0].Name;
            page.SetLines(segments[0].Lines);
        }

        /// <summary>
        /// Lets the user pick a file and saves the given segment to it.
        /// </summary>
        public void SaveQSegmentFile(int segment)
        {
            SegmentPage page = this.PageOf(segment);
            string path = page == null ? null : AskSavePath(SegmentFileFilter, string.Format("Segment{0}.qseg", segment));
            if (path != null)
            {
                WriteOrShowError(path, new List<QSegment> { page.ToSegment() });
            }
        }

        /// <summary>
        /// The lines to print: each segment that has lines, with its numbered lines.
        /// </summary>
        public List<string> GetPrintLines()
        {
            return QSegment.GetPrintLines(this.AllSegments());
        }

        /// <summary>
        /// Prints the program after the user picks a printer.
        /// </summary>
        public void PrintQProgram()
        {
            List<string> lines = this.GetPrintLines();
            int next = 0;
            using (Font font = new Font(FontFamily.GenericMonospace, 10F))
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = "Q Program";
                document.PrintPage += (sender, e) =>
                {
                    float lineHeight = font.GetHeight(e.Graphics);
                    float y = e.MarginBounds.Top;
                    while (next < lines.Count && y + lineHeight <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += lineHeight;
                        next++;
                    }

                    e.HasMorePages = next < lines.Count;
                };
                dialog.Document = document;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        /// <summary>
        /// Shows which data registers the program's register commands (names starting with R,
        /// the register being the first character of the parameter) use, and on which lines.
        /// </summary>
        public void ShowRegisterUsage()
        {
            SortedDictionary<char, List<string>> usage = new SortedDictionary<char, List<string>>();
            foreach (QSegment segment in this.AllSegments())
            {
                for (int i = 0; i < segment.Lines.Count; i++)
                {
                    string command = QSegment.CommandPart(segment.Lines[i]).Trim();
                    if (command.Length > 2 && char.ToUpperInvariant(command[0]) == 'R' && char.IsLetter(command[1]))
                    {
                        char register = command.Substring(2).TrimStart()[0];
                        if (!usage.ContainsKey(register))
                        {
                            usage[register] = new List<string>();
                        }

                        usage[register].Add(string.Format("{0}/{1}", segment.Number, i + 1));
                    }
                }
            }

            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<char, List<string>> entry in usage)
            {
                text.AppendLine(string.Format("{0}: {1}", entry.Key, string.Join(", ", entry.Value)));
            }

            string caption = this.chinese ? "寄存器使用 (段/行)" : "Register usage (segment/line)";
            MessageBox.Show(text.Length > 0 ? text.ToString() : (this.chinese ? "无" : "None"), caption,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Private Methods

        private SegmentPage PageOf(int segment)
        {
            return (segment >= 1 && segment <= this.pages.Count) ? this.pages[segment - 1] : null;
        }

        private List<QSegment> AllSegments()
        {
            List<QSegment> segments = new List<QSegment>();
            foreach (SegmentPage page in this.pages)
            {
                segments.Add(page.ToSegment());
            }

            return segments;
        }

        private static string AskOpenPath(string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = filter;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        private static string AskSavePath(string filter, string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter;
                dialog.FileName = fileName;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        private static List<QSegment> ReadOrShowError(string path)
        {
            try
            {
                return QSegment.ReadFile(path);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Q Program", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private static void WriteOrShowError(string path, List<QSegment> segments)
        {
            try
            {
                QSegment.WriteFile(path, segments);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Q Program", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RaiseButton(EventHandler<ButtonEventArgs> handler, int segment)
        {
            if (handler != null)
            {
                handler(this, new ButtonEventArgs(segment));
            }
        }

        #endregion

        /// <summary>
        /// The tab of one segment: name, line table and buttons.
        /// </summary>
        private sealed class SegmentPage : TabPage
        {
            private readonly QProgramEditor owner;
            private readonly Label lblName;
            private readonly TextBox txtName;
            private readonly DataGridView grid;

            public SegmentPage(QProgramEditor owner, int number)
            {
                this.owner = owner;
                this.Number = number;

                this.lblName = new Label();
                this.lblName.AutoSize = true;
                this.lblName.Anchor = AnchorStyles.Left;
                this.txtName = new TextBox();
                this.txtName.Width = 200;
                this.txtName.TextChanged += (sender, e) => this.UpdateTitle();

                this.UploadButton = this.NewButton(() => owner.UploadButtonClick);
                this.DownloadButton = this.NewButton(() => owner.DownloadButtonClick);
                this.ExecuteButton = this.NewButton(() => owner.ExecuteButtonClick);
                this.ClearButton = this.NewButton(() => owner.ClearButtonClick);

                FlowLayoutPanel top = new FlowLayoutPanel();
                top.Dock = DockStyle.Top;
                top.AutoSize = true;
                top.WrapContents = false;
                top.Controls.AddRange(new Control[]
                {
                    this.lblName, this.txtName, this.UploadButton, this.DownloadButton, this.ExecuteButton, this.ClearButton
                });

                this.grid = new DataGridView();
                this.grid.Dock = DockStyle.Fill;
                this.grid.AllowUserToAddRows = false;
                this.grid.AllowUserToDeleteRows = false;
                this.grid.AllowUserToResizeRows = false;
                this.grid.RowHeadersVisible = false;
                this.grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.grid.Columns.Add("Line", "#");
                this.grid.Columns.Add("Command", string.Empty);
                this.grid.Columns[0].ReadOnly = true;
                this.grid.Columns[0].Width = 40;
                this.grid.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;
                this.grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                foreach (DataGridViewColumn column in this.grid.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                this.SetRowCount(QSegment.MaxLines);

                this.Controls.Add(this.grid);
                this.Controls.Add(top);
                this.ApplyCaptions();
                this.UpdateTitle();
            }

            public int Number { get; private set; }

            public Button UploadButton { get; private set; }

            public Button DownloadButton { get; private set; }

            public Button ExecuteButton { get; private set; }

            public Button ClearButton { get; private set; }

            public string SegmentName
            {
                get
                {
                    return this.txtName.Text;
                }
                set
                {
                    this.txtName.Text = value ?? string.Empty;
                }
            }

            public void ApplyCaptions()
            {
                bool chinese = this.owner.chinese;
                this.lblName.Text = chinese ? "名称" : "Name";
                this.UploadButton.Text = chinese ? "上传" : "Upload";
                this.DownloadButton.Text = chinese ? "下载" : "Download";
                this.ExecuteButton.Text = chinese ? "执行" : "Execute";
                this.ClearButton.Text = chinese ? "清除" : "Clear";
                this.grid.Columns[1].HeaderText = chinese ? "命令" : "Command";
            }

            /// <summary>
            /// The segment as the table holds it, up to the last line that is not empty.
            /// </summary>
            public QSegment ToSegment()
            {
                QSegment segment = new QSegment(this.Number);
                segment.Name = this.txtName.Text;
                foreach (DataGridViewRow row in this.grid.Rows)
                {
                    object value = row.Cells[1].Value;
                    segment.Lines.Add(value == null ? string.Empty : value.ToString());
                }

                segment.TrimEnd();
                return segment;
            }

            public void SetLines(List<string> lines)
            {
                this.grid.EndEdit();
                this.SetRowCount(Math.Max(QSegment.MaxLines, lines.Count));
                for (int i = 0; i < this.grid.RowCount; i++)
                {
                    this.grid.Rows[i].Cells[1].Value = i < lines.Count ? lines[i] : string.Empty;
                }

                this.MarkLine(0);
            }

            public string[,] GetContent()
            {
                string[,] content = new string[this.grid.RowCount, 2];
                for (int i = 0; i < this.grid.RowCount; i++)
                {
                    object value = this.grid.Rows[i].Cells[1].Value;
                    string line = value == null ? string.Empty : value.ToString();
                    content[i, 0] = QSegment.CommandPart(line);
                    content[i, 1] = QSegment.CommentPart(line);
                }

                return content;
            }

            public void MarkLine(int lineNumber)
            {
                for (int i = 0; i < this.grid.RowCount; i++)
                {
                    this.grid.Rows[i].DefaultCellStyle.BackColor = i == lineNumber - 1 ? Color.Yellow : Color.Empty;
                }
            }

            private void SetRowCount(int count)
            {
                this.grid.RowCount = count;
                for (int i = 0; i < count; i++)
                {
                    this.grid.Rows[i].Cells[0].Value = i + 1;
                }
            }

            private void UpdateTitle()
            {
                this.Text = this.txtName.Text.Length > 0
                    ? string.Format("{0}: {1}", this.Number, this.txtName.Text)
                    : this.Number.ToString();
            }

            private Button NewButton(Func<EventHandler<ButtonEventArgs>> eventOf)
            {
                Button button = new Button();
                button.AutoSize = true;
                button.Click += (sender, e) => this.owner.RaiseButton(eventOf(), this.Number);
                return button;
            }
        }
    }
}
