/*
 * Resolves identities that carry user-name and password claims. It performs a Windows network
 * cleartext logon with them, then maps the resulting token to an associate through the shared
 * credential lookup. The whole resolver is skipped when the IgnoreADUsernameAuthentication setting
 * is on. Logon first uses the name as given, then falls back to the machine's domain read through
 * WMI. It is registered with int.MaxValue, the highest order value here.
 */
using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Security;
using ZenreTix.Security.Claims;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Security.Claims;
using System.Security.Principal;
using System.Threading.Tasks;
using System;
using static ZenreTix.Security.Util.WindowsIdentityHelper;

namespace ZenreTix.Onsite.Authentication
{
    [SoIdentityResolver("WindowsUserNamePasswordIdentityResolver", int.MaxValue)]
    public class WindowsUserNamePasswordIdentityResolver : WindowsIdentityResolver
    {
        public async override Task<(ClaimsIdentity, string)> ResolveIdentityAsync(IEnumerable<ClaimsIdentity> identities, SoConnection dbConnection)
        {
            string reason = null;

            if (QuadaDor.GetCurrent().IgnoreADUsernameAuthentication)
                return (null, reason);

            var passwordClaims = identities.HavingClaimsOfClaimType("http://schemes.zenretix.net/identity/password");
            foreach (ClaimsIdentity identity in passwordClaims)
            {
                // Both claims must be present and the logon must succeed before the database is
                // queried; an identity that fails any step is skipped and the next one is tried.
                if (identity.Claims.TryGetValue("http://schemes.zenretix.net/identity/user_name", out string username)
                    && identity.Claims.TryGetValue("http://schemes.zenretix.net/identity/password", out string password)
                    && TryLogOnUser(username, password, out WindowsIdentity windowsIdentity))
                {
                    // The logged-on token goes through the same person filter that
                    // WindowsPersonIdentityResolver uses.
                    var claimsIdentity = await ResolveFilteredIdentityAsync(new[] { windowsIdentity }, dbConnection, wsi => IsAPerson(wsi) && wsi.IsAuthenticated);

                    if (claimsIdentity != null)
                        return (claimsIdentity, reason);
                }
            }

            return (null, reason);
        }

 
        static public bool TryLogOnUser(string userName, string password, out WindowsIdentity identity)
        {
            if (userName.Contains("\\")) //domain\username
            {
                var parts = userName.Split('\\');
                identity = TryLogonUser(parts[1], parts[0], password, LogonType.NetworkCleartext, LogonProvider.Default);
                if (identity != null)
                    return true;
            }
            else
            {
                // A name without a domain is first tried with a null domain.
                identity = TryLogonUser(userName, null, password, LogonType.NetworkCleartext, LogonProvider.Default);
            }

            // Fallback to the machine's domain when WMI can be read; if the machine reports no
            // domain, domain is null here and the retry again passes a null domain.
            if (identity == null && TryGetDomain(out string domain))
            {
                identity = TryLogonUser(userName, domain, password, LogonType.NetworkCleartext, LogonProvider.Default);
            }

            return identity != null;
        }

        /// <summary>
        /// Reads the domain of this computer from the WMI Win32_ComputerSystem object, timed by
        /// SoTimer. It returns true whenever the query succeeds, setting domain to null if the
        /// value is empty, and returns false only when WMI throws.
        /// </summary>
        static bool TryGetDomain(out string domain)
        {
            using ( SoTimer.Start(SoTimerType.MethodCall, "UsernamePasswordWindowsTokenSupplier", nameof(TryGetDomain)) ) {
                domain = string.Empty;
                try
                {
                    using (var computer = new ManagementObject("Win32_ComputerSystem.Name='" + System.Environment.MachineName + "'"))
                    {
                        computer.Get();
                        var d = computer["domain"] as string;
                        if (!string.IsNullOrEmpty(d))
                        {
                            domain = d;
                            return true;
                        }
                        domain = null;
                        return true;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }
    }
}
