using System.Collections.Generic;
using Microsoft.Win32;

namespace LorvoNo.DataDirector.Admin
{
    /// <summary>
    /// The ODBC data source names (DSNs) the table setup may connect through: the user's and the
    /// machine's, as the ODBC administrator registers them, each name once and sorted.
    /// </summary>
    internal static class ODBCDataSources
    {
        private const string DataSourcesKey = @"SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources";

        internal static List<string> GetODBCDataSources()
        {
            List<string> names = new List<string>();
            foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                using (RegistryKey key = root.OpenSubKey(DataSourcesKey, false))
                {
                    if (key == null)
                    {
                        continue;
                    }
                    foreach (string name in key.GetValueNames())
                    {
                        if (!names.Contains(name))
                        {
                            names.Add(name);
                        }
                    }
                }
            }
            names.Sort();
            return names;
        }
    }
}
