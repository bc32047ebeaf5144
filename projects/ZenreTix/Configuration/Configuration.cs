/*
 * Gives the CRM layer read access to server version, license, database identity and configuration
 * values. Typed config getters parse a string value and return 0 or false when the value is
 * missing or cannot be parsed.
 */
using System;
using System.Configuration;

namespace ZenreTix.Configuration
{
    public class Configuration : CRM.IConfiguration
    {
        public string NetServerVersionFullName
        {
            get { return NetServerVersion.FullName; }
        }

        public bool HasLicense(string licenseName)
        {
            return SoContext.CurrentPrincipal.HasLicense(licenseName);
        }

        public string DatabaseOwnerName
        {
            get
            {
                return SoSystemInfo.GetCurrent().CompanyName;
            }
        }

        public string DatabaseSerialNumber
        {
            get
            {
                return SoSystemInfo.GetCurrent().License.SerialNr;
            }
        }

        public string DatabaseType
        {
            get
            {
                // Travel is tested last, so a database flagged as both satellite and travel
                // reports "travel".
                SoSystemInfo info = SoSystemInfo.GetCurrent();
                string rt = "central";
                if (info.IsSatellite)
                {
                    rt = "satellite";
                }
                if (info.IsOnTravel)
                {
                    rt = "travel";
                }
                return rt;
            }
        }

        /// <summary>
        /// Splits a path at its last slash into a section and a key. For example,
        /// "Security/Plugin/Domain" reads key "Domain" from section "Security/Plugin". Paths whose
        /// last slash is at index 0 or 1, or that have no slash at all, return null.
        /// </summary>
        public string GetConfigString(string path)
        {
            path = path ?? "";
            int slash = path.LastIndexOf('/');
            if (slash <= 1)
                return null;

            string key = path.Substring(slash + 1);
            path = path.Substring(0, slash);
            if (string.IsNullOrEmpty(path))
                return null;
            return ConfigFile.GetConfig(path)[key];
        }

        public int GetConfigInt(string path)
        {
            string rt = GetConfigString(path);
            rt = rt ?? "";
            int i = 0;
            // A failed parse leaves i at 0, so "abc", an empty value and a missing value all
            // return 0.
            int.TryParse(rt, out i);
            return i;
        }

        public bool GetConfigBool(string path)
        {
            string rt = GetConfigString(path);
            rt = rt ?? "";
            bool b = false;
            // bool.TryParse accepts "true" or "false" in any letter case. Anything else, including
            // "1", gives false.
            bool.TryParse(rt, out b);
            return b;
        }
    }
}
