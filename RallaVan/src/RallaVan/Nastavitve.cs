/*
 * Reads and writes string settings under a fixed registry subkey, in either the current user's
 * hive or the local machine hive. Each public property maps to one value name: getters go through
 * ReadValue or ReadValueLM, setters through WriteValue or WriteValueLM. Every call opens and
 * closes the key itself, so no handle is kept between calls. The value name idStranke is stored
 * separately in each hive, and the two copies are not kept in sync.
 */
namespace RallaVan
{
    public static class Nastavitve
    {
        public static string RegKey = @"Software\\Velrilor\\RalreVio\\Nastavitve";
        public static string RegKeyLM = @"SOFTWARE\\Velrilor\\RalreVio\\Nastavitve";
        /// <summary>
        /// Returns DefaultValue when either the subkey or the value is absent, and otherwise the
        /// value's ToString text. Non-string registry data therefore also comes back as text.
        /// </summary>
        static string ReadValue(string Key, string DefaultValue)
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegKey);

            if (rk == null) return DefaultValue;

            object result = rk.GetValue(Key);
            rk.Close();

            if (result == null) return DefaultValue;

            return result.ToString();
        }

        static string ReadValueLM(string Key, string DefaultValue)
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegKeyLM);

            if (rk == null) return DefaultValue;

            object result = rk.GetValue(Key);
            rk.Close();

            if (result == null) return DefaultValue;

            return result.ToString();
        }

        /// <summary>
        /// OpenSubKey returns null when the subkey does not exist yet. In that case CreateSubKey
        /// builds it and returns it already writable, so SetValue works on the first write too.
        /// </summary>
        static void WriteValueLM(string Key, string Value)
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegKeyLM, true);

            if(rk==null)
                rk = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(RegKeyLM);

            rk.SetValue(Key, Value);
            rk.Close();
        }

        static void WriteValue(string Key, string Value)
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegKey, true);

            if (rk == null)
                rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegKey);

            rk.SetValue(Key, Value);
            rk.Close();
        }

        /// <summary>
        /// An empty string means nothing is stored under the local machine key.
        /// </summary>
        public static string idStrankeLM
        {
            get { return ReadValueLM("idStranke", ""); }
            set { WriteValueLM("idStranke", value); }
        }

        public static string idStranke
        {
            get { return ReadValue("idStranke", ""); }
            set { WriteValue("idStranke", value); }
        }

        public static string oddaljeniZagon
        {
            get { return ReadValue("oddaljeniZagon", ""); }
            set { WriteValue("oddaljeniZagon", value); }
        }

    }
}
