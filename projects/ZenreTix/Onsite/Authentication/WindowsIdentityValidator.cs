/*
 * Marks a resolved identity Valid when its authentication type is ActiveDirectory, the same value
 * as WindowsIdentityResolver.DbCredentialType, and it is authenticated. Any other identity gets
 * Indifferent. The raw identities and the connection are not consulted, and reason is always
 * empty.
 */
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Security;
using ZenreTix.Security.Principal;
using System.Collections.Generic;
using System.Security.Claims;

namespace ZenreTix.Onsite.Authentication
{
    [SoIdentityValidator("WindowsIdentityValidator")]
    public sealed class WindowsIdentityValidator : ISoIdentityValidator
    {
        public TokenValidationResult TryValidateIdentity(IEnumerable<ClaimsIdentity> identities, ClaimsIdentity resolvedIdentity, SoConnection dbConnection, out string reason)
        {
            reason = string.Empty;

            if (resolvedIdentity.AuthenticationType == "ActiveDirectory" && resolvedIdentity.IsAuthenticated)
                return TokenValidationResult.Valid;

            return TokenValidationResult.Indifferent;
        }
    }
}
