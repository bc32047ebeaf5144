/*
 * Turns each plain username/password token into Windows security tokens by logging the user on to
 * Windows, trying the name as given and again with the computer's domain. Logons that fail give no
 * identity and are skipped. An identity already present, in the original list or among those found
 * so far, is not added twice. New tokens are gathered first and appended to the caller's list at
 * the end, and the return value says whether any were added.
 */
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Security.Util;
using ZenreTix.Threading;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Management;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;

namespace ZenreTix.Security.Principal
{
    public static class UsernamePasswordWindowsTokenSupplier
    {
        public static bool ConvertUserToWindowsTokens(IList<SecurityToken> tokens)
        {
            using (SoTimer.Start(SoTimerType.MethodCall, nameof(UsernamePasswordWindowsTokenSupplier), nameof(ConvertUserToWindowsTokens)))
            {
                // With integration disabled in config, no Windows logon is tried and the list is
                // left unchanged.
                if (ConfigFile.Security.ActiveDirectoryCredentialPlugin.DisableIntegration)
                    return false;

                List<SecurityToken> toBeAdded 
                    = new List<SecurityToken>(2);
                
                foreach (SecurityToken token in tokens)
                {
                    UserNameSecurityToken userToken = token as UserNameSecurityToken;
                    // Only username tokens are used, and those whose UserName is a credentials
                    // ticket are skipped.
                    if (userToken != null && !SoCredentialsSecurityToken.IsUserNameTicket(userToken.UserName))
                    {
                        // we can create WindowsSecurityTokens from the username/password.
                        if (userToken.UserName.Contains(@"\"))
                        {
                            string[] split = userToken.UserName.Split('\\');

                            // Validate the user in the 2 possible domains; if the credential doesn't work,
                            // we just get a NULL window identity 
                            AddIdentity(tokens, toBeAdded, WindowsIdentityHelper.TryLogonUser(split[1], split[0], userToken.Password, WindowsIdentityHelper.LogonType.NetworkCleartext, WindowsIdentityHelper.LogonProvider.Default));
                        }
                        else
                        {
                            // With no backslash, the logon uses a null domain.
                            AddIdentity(tokens, toBeAdded, WindowsIdentityHelper.TryLogonUser(userToken.UserName,
                                    null, userToken.Password, WindowsIdentityHelper.LogonType.NetworkCleartext, WindowsIdentityHelper.LogonProvider.Default));
                        }

                        string domain;
                        // A second attempt uses the machine's domain with the full UserName as
                        // typed. When the machine has no domain, this repeats the null-domain
                        // logon, and AddIdentity drops the duplicate identity.
                        if (TryGetDomain(out domain))
                        {                            
                            AddIdentity(tokens, toBeAdded, WindowsIdentityHelper.TryLogonUser(userToken.UserName,
                                domain, userToken.Password, WindowsIdentityHelper.LogonType.NetworkCleartext, WindowsIdentityHelper.LogonProvider.Default));
                        }
                    }
                }

                // Appended only after the loop, since adding to tokens while enumerating it would
                // break the enumeration.
                foreach (var item in toBeAdded)
                {
                    tokens.Add(item);
                }

                return toBeAdded.Count > 0;
            }
        }

        private static bool TryGetDomain(out string domain)
        {
            using (SoTimer.Start(SoTimerType.MethodCall, nameof(UsernamePasswordWindowsTokenSupplier), nameof(TryGetDomain)))
            {
                domain = string.Empty;
                // this code is a variation of the most commonly suggested way to retrieve the domain name, based on the win32 api

                try
                {
                    // Reads the Domain property of this computer's Win32_ComputerSystem instance
                    // through WMI.
                    using (ManagementObject wql = new ManagementObject("Win32_ComputerSystem.Name='" + Environment.MachineName + "'"))
                    {
                        // Doing this we avoid to invoke the NetGetDCName(), 
                        // which is the suggested procedure to get domain names 
                        wql.Get();

                        string domainRaw = wql["domain"] as string;
                        if (!string.IsNullOrEmpty(domainRaw))
                        {
                            domain = domainRaw;
                            return true;
                        }

                        // No domain signifies that the computer system is not a member of any domain,
                        // which is usually not an error condition.
                        domain = null; //set to null to avoid AddIdentity() from generating two WindowsIdentityTokens if the computer is not using active directory.
                        // Returns true with a null domain: the lookup worked, and the machine
                        // simply has no domain.
                        return true;
                    }
                }
                catch
                {
                    // Any failure, such as WMI being unavailable, yields false, and the domain
                    // attempt is skipped.
                    return false;
                }
            }
        }

        private static void AddIdentity(IList<SecurityToken> tokens, List<SecurityToken> toBeAdded, WindowsIdentity identity)
        {
            using (SoTimer.Start(SoTimerType.MethodCall, nameof(UsernamePasswordWindowsTokenSupplier), nameof(AddIdentity)))
            {
                // A failed logon yields null and adds nothing.
                if (identity == null)
                    return;

                foreach (var token in tokens)
                {
                    WindowsSecurityToken wToken = token as WindowsSecurityToken;
                    // Duplicates are found by SecurityIdentifier value equality on the user SID,
                    // first among the caller's tokens, then among those already queued.
                    if (wToken != null && wToken.WindowsIdentity.User == identity.User)
                        return;
                }

                foreach (SecurityToken token in toBeAdded)
                {
                    WindowsSecurityToken wToken = token as WindowsSecurityToken;
                    if (wToken != null && wToken.WindowsIdentity.User == identity.User)
                        return;
                }

                toBeAdded.Add(new WindowsSecurityToken(identity));
            }
        }
    }
}
