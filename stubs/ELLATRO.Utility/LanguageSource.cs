// Stand-in for the language resources of the outside ELLATRO.Utility library: a resource manager
// over the texts of ELLATRO.Globalization ("LanguageSource.<name>"), giving the name itself when
// no text is stored.
using System.Resources;
using ELLATRO.Globalization;

namespace ELLATRO.Utility
{
    /// <summary>
    /// Holder of the language resource manager.
    /// </summary>
    public static class LanguageSource
    {
        private static readonly ResourceManager Manager = new TextResourceManager();

        /// <summary>
        /// Texts of the chosen language by name.
        /// </summary>
        public static ResourceManager LanguageResManager
        {
            get { return Manager; }
        }

        private sealed class TextResourceManager : ResourceManager
        {
            public override string GetString(string name)
            {
                return TextStore.Find("LanguageSource." + name, name);
            }
        }
    }
}
