/*
 * Turns Windows security tokens into CRM identities by looking up an active credential whose
 * search name is the account SID. The abstract base walks the token list and passes each Windows
 * token through a filter supplied by a subclass. It returns the first identity found in the
 * database. The three resolvers differ only in their filter: authenticated people, authenticated
 * anonymous or system accounts, and Windows tokens produced from user-name tokens. A match records
 * the credential's last use and wraps the token in an SoWindowsIdentity.
 */
using SoLicense;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.Security.Principal;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Resolves the identity from a Windows token. This method always
    /// checks the database synchronously.
    /// </summary>
    public abstract class WindowsIdentityResolver : AssociateResolver<WindowsSecurityToken>
    {
        /// <summary>
        /// Filter supplied by a subclass to choose which Windows tokens are looked up.
        /// </summary>
        protected delegate bool AcceptToken(SecurityToken token);

        public const string DbCredentialType = "ActiveDirectory";

        protected ISoIdentity ResolveFilteredIdentity(IList<SecurityToken> tokens, SoConnection dbConnection, AcceptToken tokenFilter)
        {
            // Tokens are tried in list order. A token that passes the filter but has no matching
            // credential does not stop the search, and null is returned when none match.
            foreach (SecurityToken token in tokens)
            {
                if (token is WindowsSecurityToken)
                {
                    if (tokenFilter(token))
                    {
                        ISoIdentity identity = ResolveFromToken(dbConnection, (WindowsSecurityToken)token);
                        if (identity != null)
                        {
                            return identity;
                        }
                    }
                }
            }
            return null;
        }

        private ISoIdentity ResolveFromToken(SoConnection dbConnection, WindowsSecurityToken windowsToken)
        {
            CredentialsTableInfo ti = TablesInfo.GetCredentialsTableInfo();
            AssociateTableInfo ati = TablesInfo.GetAssociateTableInfo();

            // Credentials are joined to their associate so the associate id and name come back in
            // the same row.
            Select q = S.NewSelect("WindowsIdentityResolver");
            q.JoinRestriction.InnerJoin(ati.AssociateId.Equal(ti.AssociateId));
            var sid = windowsToken.WindowsIdentity.User.ToString();

            // The credential must be of type ActiveDirectory, have the token's SID as its search
            // name, be active, and be inside its ValidFrom to ValidTo window at the current UTC
            // time. Its associate must also not be deleted.
            q.Restriction = ti.CredentialType.Equal(S.Parameter(DbCredentialType))
                .And(ti.SearchName.Like(S.Parameter(sid)))
                .And(ti.ValidFrom.LessThanOrEqual(S.Parameter(DateTime.UtcNow)))
                .And(ti.ValidTo.GreaterThanOrEqual(S.Parameter(DateTime.UtcNow)))
                .And(ti.IsActive.Equal(S.Parameter(1)));
            q.RestrictionAnd(ati.Deleted.Equal(S.Parameter(0)));

            q.ReturnFields.Add(ti.CredentialsId);
            q.ReturnFields.Add(ati.AssociateId);
            q.ReturnFields.Add(ati.Name);

            int credentialsId = 0;
            int associateId = 0;
            string associateName = string.Empty;

            using (QueryExecutionHelper execute = new QueryExecutionHelper(q, dbConnection))
            {
                // Exactly one matching row is required. No row returns null, and so does a second
                // row, so a SID tied to several credentials resolves to no identity.
                if (execute.Reader.Read())
                {
                    credentialsId = execute.Reader.GetInt32(ti.CredentialsId);
                    associateId = execute.Reader.GetInt32(ati.AssociateId);
                    associateName = execute.Reader.GetString(ati.Name);
                }
                else
                {
                    return null;
                }

                if (execute.Reader.Read())
                {
                    // More than one credential was found
                    return null;
                }
            }

            // Only after a unique match is the credential's last use recorded and the identity
            // built.
            UpdateCredentialsLastUsed(ti, credentialsId, dbConnection, DateTime.MaxValue);

            return new SoWindowsIdentity(credentialsId, associateName, associateId, windowsToken);
        }

        /// <summary>
        /// Anonymous and system accounts are not treated as people; every other Windows identity
        /// is.
        /// </summary>
        protected bool IsAPerson(WindowsIdentity wsi)
        {
            return !wsi.IsAnonymous && !wsi.IsSystem;
        }
    }


    [SoIdentityResolver("WindowsPersonIdentityResolver", 3000)]
    public sealed class WindowsPersonIdentityResolver : WindowsIdentityResolver
    {
        /// <summary>
        /// Resolves the identity from an associate.  This can block while waiting for
        /// information so only use this is you really have to
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <param name="tokens"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        public override ISoIdentity ResolveIdentity(IList<SecurityToken> tokens, SoConnection dbConnection, out string reason)
        {
            // reason is always null for this resolver, whether or not an identity is found.
            reason = null; //unknown success
            
            return ResolveFilteredIdentity(tokens, dbConnection, delegate(SecurityToken token)
                                                             {
                                                                 WindowsSecurityToken wToken = token as WindowsSecurityToken;
                                                                 if (wToken != null)
                                                                 {
                                                                     WindowsIdentity wsi = wToken.WindowsIdentity;
                                                                     // Accepts authenticated Windows identities that are
                                                                     // neither anonymous nor system.
                                                                     return IsAPerson(wsi) && wsi.IsAuthenticated;
                                                                 }
                                                                 return false;
                                                             });
        }
    }


    [SoIdentityResolver("WindowsOtherIdentityResolver", 7000)]
    public sealed class WindowsOtherIdentityResolver : WindowsIdentityResolver
    {
        /// <summary>
        /// Resolves the identity from an associate.  This can block while waiting for
        /// information so only use this is you really have to
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <param name="tokens"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        public override ISoIdentity ResolveIdentity(IList<SecurityToken> tokens, SoConnection dbConnection, out string reason)
        {
            reason = null; //unknown success

            return ResolveFilteredIdentity(tokens, dbConnection, delegate(SecurityToken token)
                                                             {
                                                                 WindowsSecurityToken wToken = token as WindowsSecurityToken;
                                                                 if (wToken != null)
                                                                 {
                                                                     WindowsIdentity wsi = wToken.WindowsIdentity;
                                                                     // The inverse of the person filter: it accepts
                                                                     // authenticated identities that are anonymous or
                                                                     // system.
                                                                     return !IsAPerson(wsi) && wsi.IsAuthenticated;
                                                                 }
                                                                 return false;
                                                             });
        }
    }

    [SoIdentityResolver("UserNameAsWindowsIdentityResolver", 6000)]
    public sealed class UserNameAsWindowsIdentityResolver : WindowsIdentityResolver
    {
        /// <summary>
        /// Resolves the identity from an associate.  This can block while waiting for
        /// information so only use this is you really have to
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <param name="tokens"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        public override ISoIdentity ResolveIdentity(IList<SecurityToken> tokens, SoConnection dbConnection, out string reason)
        {
            reason = null; // unknown success
            // When the current QuadaDor setting IgnoreADUsernameAuthentication is on, user-name
            // tokens are never tried as Windows accounts.
            if (QuadaDor.GetCurrent().IgnoreADUsernameAuthentication)
            {
                return null;
            }

            // The database lookup runs only when ConvertUserToWindowsTokens reports success for
            // the token list; otherwise null is returned.
            if (UsernamePasswordWindowsTokenSupplier.ConvertUserToWindowsTokens(tokens))
            {
                ISoIdentity soIdentity = ResolveFilteredIdentity(tokens, dbConnection, delegate(SecurityToken token)
                {
                    // The direct cast cannot fail, because ResolveFilteredIdentity only calls the
                    // filter for WindowsSecurityToken instances. Unlike the other two filters,
                    // this one does not exclude anonymous or system accounts.
                    WindowsSecurityToken wToken = (WindowsSecurityToken)token;
                    WindowsIdentity wsi = wToken.WindowsIdentity;
                    return wsi.IsAuthenticated;
                });
                return soIdentity;
            }
            
            return null;
        }
    }
}
