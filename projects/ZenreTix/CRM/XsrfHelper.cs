/*
 * Reads and writes, per host, the list of paths kept in the tab-separated "XSRF" preference. When
 * there is no authenticated context, each method holds a raw connection for the preference access
 * and disposes it in finally. Reading falls back to three built-in paths when the stored value is
 * empty or the read throws.
 */
using System;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM
{
    public class XsrfHelper
    {
        public static string[] GetXsrfPaths(string hostname)
        {
            // No raw connection is opened for an authenticated context, so dbConnection stays null
            // and the finally block skips disposal.
            var dbConnection = (SoContext.IsAuthenticated) ? null : ConnectionFactory.BeginUseRawConnection();
            try
            {
                // A null hostname maps to the machine name, so null callers on one machine share a
                // single preference key.
                hostname = hostname ?? System.Environment.MachineName;

                var stringPaths = SoPreference.GetString("XSRF", hostname, null);

                // A stored value of "/a\t/b" yields two paths.
                if (stringPaths.IsNullOrEmpty()) return new[] { "/BlueMoonBasis/WebService/", "/ReportSvr/services/RS_ScriptControlSvr.asmx", "/ReportSvr/services/RS_EaiWebSvr.asmx" };

                else return stringPaths.Split('\t');
            }
            catch (Exception e)
            {
                SoLogger.LogError<XsrfHelper>("GetXsrfPaths error: {exception}", e.Message);
                return new[] { "/BlueMoonBasis/WebService/", "/ReportSvr/services/RS_ScriptControlSvr.asmx", "/ReportSvr/services/RS_EaiWebSvr.asmx" };
            }
            finally
            {
                 dbConnection?.Dispose();
            }
        }

        public static void SetXsrfPaths(string hostname, string[] paths)
        {
            var dbConnection = (SoContext.IsAuthenticated) ? null : ConnectionFactory.BeginUseRawConnection();
            try
            {
                hostname = hostname ?? System.Environment.MachineName;
                // Null paths are stored as an empty string, which GetXsrfPaths then reads as empty
                // and answers with the defaults.
                paths = paths ?? new string[0];

                // Distinct drops repeated paths and keeps the first occurrence of each.
                var stringPaths = String.Join("\t", paths.Distinct());

                SoPreference.SetPreference("XSRF", hostname, stringPaths, 0, PreferenceLevel.Database, true, true);
            }
            catch (Exception e)
            {
                // Failures are only logged; the caller is not told that the paths were not saved.
                SoLogger.LogError<XsrfHelper>("SetXsrfPaths error: {exception}", e.Message);
            }
            finally
            {
                 dbConnection?.Dispose();
            }
        }
    }
}
