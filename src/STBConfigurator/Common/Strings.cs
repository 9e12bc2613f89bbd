namespace ELLATRO.STBConfigurator.Common
{
    /// <summary>
    /// Texts of the configuration file handling.
    /// </summary>
    public static class Strings
    {
        /// <summary>Filter of the configuration file dialogs.</summary>
        public const string FileFilter_ELLATRO_Configuration = "Configuration Files (*.stc)|*.stc|All Files (*.*)|*.*";
        /// <summary>Window title: {0} file name, {1} product name, {2} version.</summary>
        public const string ApplicationTitleWithProductVersion = "{0} - {1} {2}";
        /// <summary>Name of a drive parameter's changed flag.</summary>
        public const string Property_DataChanged = "DataChanged";
        /// <summary>The RS-485 address of a drive that has none.</summary>
        public const string NoRS485AddressText = "";

        /// <summary>
        /// Returns the hidden text number <paramref name="id"/> (a placeholder in this build).
        /// </summary>
        public static string eOK2mrJMYx(int id)
        {
            return juSj5tjhkMR6EjW3XR.Rydvcco66iJp9NGEA0.eOK2mrJMYx(id);
        }
    }
}
