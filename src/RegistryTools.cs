using Microsoft.Win32;

namespace ZalriLor
{
    /// <summary>
    /// Reads and writes the program's settings under HKEY_CURRENT_USER\Software.
    /// </summary>
    public static class RegistryTools
    {
        /// <summary>
        /// Returns the stored value, or defaultValue when the key or the value is missing.
        /// </summary>
        public static object GetRegistryKey(string keyName, string valueName, object defaultValue)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\" + keyName))
            {
                if (key == null)
                    return defaultValue;

                return key.GetValue(valueName, defaultValue);
            }
        }

        /// <summary>
        /// Stores the value, creating the key when needed.
        /// </summary>
        public static void SaveRegistryKey(string keyName, string valueName, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\" + keyName))
            {
                key.SetValue(valueName, value);
            }
        }
    }
}
