/*
 * Votes Valid for a resolved identity of authentication type "CRM5/PASSWORD" when any supplied
 * identity has a password-scheme claim, and Indifferent otherwise; reason is always empty and
 * dbConnection is not read.
 */
namespace ZenreTix.Security.Principal
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Claims;
    using Data;
    using ZenreTix.Contracts.Identity;
    using ZenreTix.Security.Claims;

    [SoIdentityValidator("UserNameIdentityValidator")]
    public sealed class UserNameIdentityValidator : ISoIdentityValidator
    {
        public TokenValidationResult TryValidateIdentity(IEnumerable<ClaimsIdentity> identities, ClaimsIdentity resolvedIdentity, SoConnection dbConnection, out string reason)
        {
            reason = string.Empty;
            // Both checks must hold: a password claim under any other authentication type still
            // gives Indifferent.
            if (resolvedIdentity.AuthenticationType == "CRM5/PASSWORD" &&
                    identities.AllClaims().Where(c => c.Type == "http://schemes.zenretix.net/identity/password").Any())
            {
                return TokenValidationResult.Valid;
            }

            return TokenValidationResult.Indifferent;
        }
    }
}
