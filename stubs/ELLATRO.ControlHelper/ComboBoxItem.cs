// Stand-in for the outside ELLATRO.ControlHelper library: one entry of a combo box, a shown text
// with the value it stands for.
namespace ELLATRO.ControlHelper
{
    /// <summary>
    /// A combo box entry: Text is shown, Value is what the entry stands for.
    /// </summary>
    public class ComboBoxItem
    {
        /// <summary>
        /// Creates an empty entry.
        /// </summary>
        public ComboBoxItem()
        {
        }

        /// <summary>
        /// Creates an entry showing text for value; tag is kept with it.
        /// </summary>
        public ComboBoxItem(string text, object value, object tag)
        {
            this.Text = text;
            this.Value = value;
            this.Tag = tag;
        }

        /// <summary>
        /// The text shown in the list.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The value the entry stands for.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Any object kept with the entry.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// The shown text, so a combo box lists the entry by it.
        /// </summary>
        public override string ToString()
        {
            return this.Text ?? string.Empty;
        }
    }
}
