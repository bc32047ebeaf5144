using static ZenreTix.Configuration.ConfigFile;
using ZenreTix.Configuration;
using ZenreTix.Exceptions;
using System.IdentityModel.Tokens;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Impersonated anonymous security token for the configured username and password.
    /// Throws if anonymous access is not allowed in config
    /// </summary>
    public class SoAnonymousSecurityToken : UserNameSecurityToken
    {
        /// <summary>
        /// Username and password are read from configuration before the permission check runs,
        /// because the base constructor executes first.
        /// </summary>
        public SoAnonymousSecurityToken() : base(
            ConfigFile.Data.ImplicitAnonymous.SoUser,
            ConfigFile.Data.ImplicitAnonymous.SoPassword
        )
        {
	        // The token is refused after construction whenever anonymous access is disabled in
	        // configuration.
	        if (!ConfigFile.Data.ImplicitAnonymousAllowed.Allowed)
	        {
		        throw new SoSessionException("Anonymous access is not permitted");
	        }
        }
    }
}
