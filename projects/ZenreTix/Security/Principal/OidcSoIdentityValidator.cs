/*
 * Checks whether an identity built from OIDC tokens still matches the tokens presented: an
 * OidcSoIdentity needs at least one OidcSecurityToken, and any other identity is left to other
 * validators as no match.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.Linq;

namespace ZenreTix.Security.Principal
{
    [SoIdentityValidator("SuperIdentityValidator")]
    internal class OidcSoIdentityValidator : ISoIdentityValidator
    {
        public const string Name = "SuperIdentityValidator";

        public TokenValidationResult TryValidateIdentity(IList<SecurityToken> tokens, ISoIdentity identity, SoConnection dbConnection, out string reason)
        {
            reason = string.Empty;

            if (identity is OidcSoIdentity)
            {
                if (tokens.OfType<OidcSecurityToken>().Any())
                {
                    return TokenValidationResult.OK;
                }

                // An OIDC identity with no OIDC token among the tokens is reported as a mismatch.
                return TokenValidationResult.Mismatch;
            }

            return TokenValidationResult.Nomatch;
        }
    }
}
