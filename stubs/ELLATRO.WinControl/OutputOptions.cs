// Stand-in for the outside ELLATRO.WinControl library: the editors of one digital output of an
// I/O settings panel (its option, brake times, in-position and motion counts, tach-out choice). The
// panel raises its output events with this part as the sender.
using System.Windows.Forms;

namespace ELLATRO.WinControl
{
    /// <summary>
    /// The settings of one digital output.
    /// </summary>
    public class OutputOptions : FlowLayoutPanel
    {
        internal readonly EnumComboBox OptionList = Parts.List(null);
        internal readonly MyNumericUpDown BrakeDelayBox = Parts.Number(0, 0, 32000);
        internal readonly MyNumericUpDown BrakeEngageBox = Parts.Number(0, 0, 32000);
        internal readonly MyNumericUpDown InPositionCountsBox = Parts.Number(0, 0, 65535);
        internal readonly MyNumericUpDown MotionCountsBox = Parts.Number(0, 0, 65535);
        internal readonly EnumComboBox TachOutList = Parts.List(null);
        internal readonly FlowLayoutPanel MotionPart;
        internal readonly FlowLayoutPanel TachOutPart;
        internal FieldRow Row;

        /// <summary>
        /// Builds the editors side by side.
        /// </summary>
        internal OutputOptions()
        {
            this.AutoSize = true;
            this.WrapContents = false;
            this.MotionPart = IOSettings.Part("In position / motion counts", this.InPositionCountsBox, this.MotionCountsBox);
            this.TachOutPart = IOSettings.Part("Tach out", this.TachOutList);
            this.Controls.AddRange(new Control[]
            {
                this.OptionList,
                IOSettings.Part("Brake delay / engage (ms)", this.BrakeDelayBox, this.BrakeEngageBox),
                this.MotionPart,
                this.TachOutPart
            });
        }

        /// <summary>
        /// The in-position counts of the output.
        /// </summary>
        public int InPositionCounts
        {
            get { return (int)this.InPositionCountsBox.Value; }
        }

        /// <summary>
        /// The motion counts of the output.
        /// </summary>
        public int MotionCounts
        {
            get { return (int)this.MotionCountsBox.Value; }
        }

        /// <summary>
        /// The tach-out choice of the output (a member of the panel's EnumTachOutOption), or null.
        /// </summary>
        public object TachOutOption
        {
            get { return this.TachOutList.Value; }
        }
    }
}
