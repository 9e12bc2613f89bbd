namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts of the input lamps.
    /// </summary>
    public class ConstResourece
    {
        /// <summary>
        /// The one instance.
        /// </summary>
        public static readonly ConstResourece Ins = new ConstResourece();

        private ConstResourece()
        {
        }

        /// <summary>
        /// Lamp of an input: {0} its function.
        /// </summary>
        public string InputOutput_Input
        {
            get { return "{0}"; }
        }
    }
}
