/*
 * Builds an SoLocalPrincipal when SoPrincipal is requested through the class factory in
 * tenant-system mode with a single constructor argument holding security tokens; in every other
 * case Create returns null.
 */
using System.IdentityModel.Tokens;
using System.Security.Principal;
using ZenreTix.Factory;

namespace ZenreTix.Security.Principal.Private
{
    [ClassFactory(
        typeof(SoPrincipal),
        FactoryPriority = FactoryPriority.Base
        )]
    public class PrivateLocalPrincipalFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (ZenreTix.Configuration.ConfigFile.Services.DefaultMode == ZenreTix.CRM.Services.ServiceMode.TenantSystem &&
                constructorArguments.Length == 1)
            {
                SecurityToken[] arguments = null;

                // The argument may be a token array or a single token. A single token is wrapped
                // in a one-element array, and anything else leaves arguments null.
                if (constructorArguments[0] is SecurityToken[])
                {
                    arguments = (SecurityToken[])constructorArguments[0];
                }
                else if (constructorArguments[0] is SecurityToken)
                {
                    arguments = new SecurityToken[] { (SecurityToken)constructorArguments[0] };
                }
                if (arguments != null)
                {
                    // An empty token array also yields null.
                    if (arguments.Length > 0)
                    {
                        return new SoLocalPrincipal(arguments);
                    }
                }
            }
            return null;
        }
    }
}
