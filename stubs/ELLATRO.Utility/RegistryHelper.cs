// Stand-in for the registry helper of the outside ELLATRO.Utility library: reads and writes the
// values under one key of the registry (under Mono, its file-backed registry).
using Microsoft.Win32;

namespace ELLATRO.Utility
{
    /// <summary>
    /// The registry hive a <see cref="RegistryHelper"/> works in.
    /// </summary>
    public enum RegDomain
    {
        /// <summary>HKEY_CURRENT_USER.</summary>
        CurrentUser
    }

    /// <summary>
    /// Values under one registry key.
    /// </summary>
    public class RegistryHelper
    {
        private readonly string path;

        /// <summary>
        /// Works on the key <paramref name="path"/> (e.g. "Software\Maker\Program") of the hive
        /// <paramref name="domain"/>; <see cref="RegDomain.CurrentUser"/> is the only hive.
        /// </summary>
        public RegistryHelper(string path, RegDomain domain)
        {
            this.path = path;
        }

        /// <summary>
        /// True when the key holds a value named <paramref name="name"/>.
        /// </summary>
        public bool IsRegeditKeyExist(string name)
        {
            return this.ReadRegeditKey(name) != null;
        }

        /// <summary>
        /// The value named <paramref name="name"/>, or null when there is none.
        /// </summary>
        public object ReadRegeditKey(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(this.path))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        /// <summary>
        /// Stores <paramref name="value"/> as text under <paramref name="name"/>, creating the key
        /// when needed.
        /// </summary>
        public void WriteRegeditKey(string name, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this.path))
            {
                key.SetValue(name, value == null ? string.Empty : value.ToString());
            }
        }
    }
}
