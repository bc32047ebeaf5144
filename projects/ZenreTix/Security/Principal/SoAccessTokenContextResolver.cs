/*
 * Extracts the context string from an access token carried in the user name of a credentials
 * token, but only when the configured default service mode is Portable. In any other mode, or when
 * no suitable token is found, it reports failure with an empty context, and AppendSecurityToken
 * adds nothing.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.Linq;
using ZenreTix.CRM.Services;
using ZenreTix.Configuration;

namespace ZenreTix.Security.Principal
{
    [ContextResolverPlugin("Context from SoAccessToken", 1)]
    public class SoAccessTokenContextResolver : IContextResolverPlugin, ISoSecurityTokenSupplier
    {
        public bool TryResolveContext(SecurityToken[] tokens, out string context)
        {
            return TryResolveContextFromAccessToken(tokens, out context);
        }

        public static bool TryResolveContextFromAccessToken(SecurityToken[] tokens, out string context)
        {
            if (ConfigFile.Services.DefaultMode == ServiceMode.Portable)
            {
                foreach (SecurityToken token in tokens)
                {
                    UserNameSecurityToken credentialsSecurityToken = token as UserNameSecurityToken;
                    // The first token that is a SoCredentialsSecurityToken, or a user-name token
                    // whose name begins with the literal prefix, decides the outcome; later tokens
                    // are not examined.
                    if (token is SoCredentialsSecurityToken || 
                        (credentialsSecurityToken != null && credentialsSecurityToken.UserName.StartsWith("8A:")))
                    {
                        string associate;
                        return SoAccessToken.TryParse(credentialsSecurityToken.UserName, out context, out associate);
                    }
                }
            }

            context = string.Empty;
            return false;
        }

        public void AppendSecurityToken(IList<SecurityToken> tokens)
        {
        }
    }
}
