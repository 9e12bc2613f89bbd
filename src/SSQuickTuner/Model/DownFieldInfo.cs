using System;

namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// One drive parameter: its value, the command that reads or writes it on the drive, and
    /// whether it differs from the value last read from the drive.
    /// </summary>
    /// <typeparam name="T">The value type: byte, int, double or string.</typeparam>
    public class DownFieldInfo<T> : ICloneable
    {
        /// <summary>
        /// A parameter sent and read with the command <paramref name="sclCommand"/>.
        /// </summary>
        public DownFieldInfo(string sclCommand)
            : this(sclCommand, default(T))
        {
        }

        /// <summary>
        /// A parameter sent and read with the command <paramref name="sclCommand"/>, starting at
        /// <paramref name="value"/>.
        /// </summary>
        public DownFieldInfo(string sclCommand, T value)
        {
            this.SCLCommand = sclCommand;
            this.FirmwareCommand = sclCommand;
            this.Units = string.Empty;
            this.Value = value;
        }

        /// <summary>
        /// The parameter value.
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// The command word that reads ("CMD=?") or writes the value; empty when the parameter
        /// is never sent.
        /// </summary>
        public string SCLCommand { get; set; }

        /// <summary>
        /// The command word the configuration download writes as "CMD=value".
        /// </summary>
        public string FirmwareCommand { get; set; }

        /// <summary>
        /// The units written between the command and a bracketed value; empty for none.
        /// </summary>
        public string Units { get; set; }

        /// <summary>
        /// The number format the value is sent in (e.g. "0.00"); empty for the plain number.
        /// </summary>
        public string DisplayFormat { get; set; }

        /// <summary>
        /// True for a value the drive only reports.
        /// </summary>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// True when the value differs from the drive's and has to be downloaded.
        /// </summary>
        public bool IsChanged { get; set; }

        /// <summary>
        /// A copy of this parameter.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
