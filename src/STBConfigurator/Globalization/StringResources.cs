namespace ELLATRO.STBConfigurator.Globalization
{
    /// <summary>
    /// Texts of the configurator that the code reaches by name or by number.
    /// </summary>
    public class StringResources
    {
        private static readonly StringResources instance = new StringResources();

        /// <summary>
        /// The one set of texts.
        /// </summary>
        public static StringResources Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The home switch item of input X1.
        /// </summary>
        public string ELLATRO_STL_430
        {
            get { return "X1"; }
        }

        /// <summary>
        /// The home switch item of input X2.
        /// </summary>
        public string ELLATRO_STL_432
        {
            get { return "X2"; }
        }

        /// <summary>
        /// The home switch item of input X3.
        /// </summary>
        public string ELLATRO_STL_434
        {
            get { return "X3"; }
        }

        /// <summary>
        /// Returns the hidden text number <paramref name="id"/> (a placeholder in this build).
        /// </summary>
        public string eOK2mrJMYx(int id)
        {
            return juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(id);
        }
    }
}
