/*
 * Serves as class factory for SoPrincipal and builds a SoRemoteWcfPrincipal in WCF service mode.
 * Create takes exactly one constructor argument: either a SecurityToken array or a single
 * SecurityToken, which it wraps in a one-element array. Any other mode, argument count or argument
 * type yields null.
 */
using System;
using ZenreTix.Security.Principal;
using System.Security.Permissions;
using ZenreTix.Plugins;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Services.WcfProxy.Private
{
    [ClassFactory(typeof(ZenreTix.Security.Principal.SoPrincipal))]
    public class PrivateRemoteWcfPrincipalFactory : IPrivateFactory
    {
        #region IPrivateFactory Members

        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (ZenreTix.Configuration.ConfigFile.Services.DefaultMode == ServiceMode.WCF)
            {
                if (constructorArguments.Length == 1)
                {
                    System.IdentityModel.Tokens.SecurityToken[] tokens = null;
                    if (constructorArguments[0] is System.IdentityModel.Tokens.SecurityToken[])
                    {
                        tokens = (System.IdentityModel.Tokens.SecurityToken[])constructorArguments[0];
                    }

                    if (constructorArguments[0] is System.IdentityModel.Tokens.SecurityToken)
                    {
                        tokens = new System.IdentityModel.Tokens.SecurityToken[] { 
                            (System.IdentityModel.Tokens.SecurityToken)constructorArguments[0] 
                        };
                    }

                    // An empty token array is refused as well, so the principal is always built
                    // with at least one token.
                    if (tokens != null && tokens.Length > 0)
                    {
                        return new SoRemoteWcfPrincipal(tokens);
                    }
                }
            }
            return null;
        }

        #endregion
    }
}
