namespace ELLATRO.STBConfigurator.Model
{
    /// <summary>
    /// One drive parameter: its value, the command that writes it ("prefix=value") and the
    /// command that reads it back, with the flags the upload and download keep on it. The
    /// download and upload code reach these members by name through reflection.
    /// </summary>
    /// <typeparam name="T">int, double or string.</typeparam>
    public class DownFieldInfo<T>
    {
        /// <summary>
        /// Creates a parameter written with <paramref name="sclCommand"/> and read with
        /// <paramref name="readCommand"/>; empty commands mean it is not written or not read.
        /// </summary>
        public DownFieldInfo(string sclCommand, string readCommand, T value)
        {
            this.SCLCommand = sclCommand;
            this.ReadCommandString_TX = readCommand;
            this.Value = value;
            this.Commond = value;
            this.Separator = string.Empty;
        }

        /// <summary>
        /// The value.
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// The command prefix that writes the value ("prefix=value"); empty when not written.
        /// </summary>
        public string SCLCommand { get; set; }

        /// <summary>
        /// The command that reads the value from the drive; empty when not read.
        /// </summary>
        public string ReadCommandString_TX { get; set; }

        /// <summary>
        /// The value as read from the drive; the same as <see cref="Value"/>.
        /// </summary>
        public T ReadWrite_YN
        {
            get { return this.Value; }
            set { this.Value = value; }
        }

        /// <summary>
        /// Text put between prefix and value instead of "=" when the value is written; usually empty.
        /// </summary>
        public string Separator { get; set; }

        /// <summary>
        /// True while the value differs from the drive's and still has to be downloaded.
        /// </summary>
        public bool DataChanged { get; set; }

        /// <summary>
        /// The changed flag, under the name the file opening code sets.
        /// </summary>
        public bool B
        {
            get { return this.DataChanged; }
            set { this.DataChanged = value; }
        }

        /// <summary>
        /// The changed flag, under the name the change check sets.
        /// </summary>
        public bool ValueHasChanged
        {
            get { return this.DataChanged; }
            set { this.DataChanged = value; }
        }

        /// <summary>
        /// True when the value was typed in the terminal and is to be downloaded.
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// The value typed in the terminal for this parameter.
        /// </summary>
        public T Commond { get; set; }
    }
}
