/*
 * Adds database details to an environment info collection. In local service mode, the current
 * QuadaDor writes its own entries. Otherwise the plugin records that the database is remote, along
 * with the remote base URL and the expiry date of the server license.
 */
using System;
using System.Collections.Specialized;
using ZenreTix.CRM.Services;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.Data
{
    [SoEnvironmentInfoPlugin("QuadaDorEnvironmentInfoPlugin")]
    public class QuadaDorEnvironmentInfoPlugin : ISoEnvironmentInfoPlugin
    {
        public void UpdateEnvironmentInfo(NameValueCollection environmentInfo)
        {
            if (Configuration.ConfigFile.Services.DefaultMode == ServiceMode.Local)
                QuadaDor.GetCurrent()?.OnGetEnvironmentInfo(environmentInfo);
            else
                AddRemoteEnvironmentInfo(environmentInfo);
        }

        private void AddRemoteEnvironmentInfo(NameValueCollection environmentInfo)
        {
            // When there is no authenticated principal, the collection is left untouched.
            if (SoContext.IsAuthenticated && SoContext.CurrentPrincipal != null)
            {
                environmentInfo.Add("DatabaseName", "Remote");
                environmentInfo.Add("RemoteBaseUrl", Configuration.ConfigFile.Services.RemoteBaseURL);
                // A missing license or expiry date falls back to DateTime.MinValue, which is still
                // written as a long date string.
                DateTime dbExpDate = SoContext.CurrentPrincipal.GetLicense("zenretix.server")?.ExpiryDate ?? DateTime.MinValue;
                environmentInfo.Add("Database Expiration Date", dbExpDate.ToLongDateString());
            }
        }
    }
}
