/*
 * Declares a source of JWT signing credentials and a plugin that validates a resolved identity
 * against the incoming claims identities.
 */
using System.Collections.Generic;
using System.Security.Principal;
using System.Security.Claims;
using Microsoft.Extensions.Logging;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using Microsoft.IdentityModel.Tokens;
using System.Security.Cryptography;

namespace ZenreTix.Security.Principal;

public interface IClaimsPrincipalJwtSigningCredentialsResolver
{
    SigningCredentials GetSigningCredentials();
}

public interface ISoIdentityValidator : IPlugin
{
    /// <summary>
    /// Takes the same identities and connection as ISoIdentityResolver.ResolveIdentityAsync plus
    /// the identity it resolved, and passes back a reason string through the out parameter.
    /// </summary>
    ZenreTix.Security.TokenValidationResult TryValidateIdentity(IEnumerable<ClaimsIdentity> identities, ClaimsIdentity resolvedIdentity, SoConnection dbConnection, out string reason);
}
