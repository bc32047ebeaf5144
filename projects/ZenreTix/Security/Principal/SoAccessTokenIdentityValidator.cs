/*
 * Decides whether a resolution is acceptable when an 8A: access token was supplied. If any
 * incoming identity carries the raw token claim, the resolved identity must have the SoAccessToken
 * authentication type, or the request is rejected. Requests without such a claim are returned as
 * Indifferent.
 */
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Security.Claims;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

namespace ZenreTix.Security.Principal;

/// <summary>
/// class <see cref="SoAccessTokenIdentityValidator"/> validates clients that use an 8A: access token for NSI.
/// </summary>
[SoIdentityValidator("SoAccessTokenIdentityValidator")]
internal class SoAccessTokenIdentityValidator : ISoIdentityValidator, IPlugin
{
    public TokenValidationResult TryValidateIdentity(IEnumerable<ClaimsIdentity> identities, ClaimsIdentity resolvedIdentity, ZenreTix.Data.SoConnection dbConnection, out string reason)
    {
        reason = string.Empty;
        var suppliesAccessToken = identities.HavingClaimsOfClaimType("http://schemes.zenretix.net/identity/8t_access_token").Any();
        var resolvedSoAccessToken = resolvedIdentity.AuthenticationType == SoAccessTokenIdentityResolver.DbCredentialType;

        if (suppliesAccessToken)
        {
            if (resolvedSoAccessToken)
            {
                return TokenValidationResult.Valid;
            }

            reason = "No matching identity for access token found.";
            return TokenValidationResult.Rejected;
        }

        return TokenValidationResult.Indifferent;
    }
}
