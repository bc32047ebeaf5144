/*
 * Finds the database context for a request from a ticket credential, but only in tenant-system
 * mode. TryResolveContext stops at the first token that is an SoCredentialsSecurityToken or a
 * user-name token starting with '7T:', and passes its user name to SoCredentialsIdentityResolver
 * to get the context.
 */
using ZenreTix.Data;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IdentityModel.Tokens;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Get the database from username baked into the 7T string
    /// </summary>
    [ContextResolverPluginAttribute("Context from Ticket", 0)]
    public class TicketContextResolver : IContextResolverPlugin, ISoSecurityTokenSupplier
    {
        public bool TryResolveContext(SecurityToken[] tokens, out string context)
        {
            if (ZenreTix.Configuration.ConfigFile.Services.DefaultMode == ZenreTix.CRM.Services.ServiceMode.TenantSystem)
            {
                foreach (SecurityToken token in tokens)
                {
                    var userNameToken = token as UserNameSecurityToken;

                    if ((token is SoCredentialsSecurityToken) || (userNameToken != null && userNameToken.UserName.StartsWith("7T:")))
                    {
                        context = ZenreTix.Security.Principal.SoCredentialsIdentityResolver.ResolveTicketDatabaseContextidentifier(userNameToken.UserName);
                        return true;
                    }
                }
            }
            // Reached outside tenant-system mode, or when no token qualifies.
            context = string.Empty;
            return false;
        }


        /// <summary>
        /// Adds no tokens.
        /// </summary>
        public void AppendSecurityToken(IList<SecurityToken> tokens)
        {
        }
    }
}
