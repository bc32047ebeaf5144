/*
 * Checks that impersonation tokens and impersonation identities occur together: if any token is an
 * impersonation token the identity must be an SoImpersonationIdentity, an SoImpersonationIdentity
 * without such a token is a mismatch, and every other case is no match.
 */
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System.Security.Principal;
using ZenreTix.License;

namespace ZenreTix.Security.Principal
{
    [SoIdentityValidator("SoImpersonationIdentityValidator")]
    public sealed class SoImpersonationIdentityValidator : ISoIdentityValidator
    {
        public TokenValidationResult TryValidateIdentity(IList<SecurityToken> tokens, ISoIdentity identity, SoConnection dbConnection,
            out string reason)	
        {
            reason = string.Empty;
            bool isImpersonationAssertion = false;
            // The whole list is scanned; one impersonation token anywhere is enough, and unlike
            // the resolver, subclasses count.
            foreach (SecurityToken token in tokens)
            {
                if (token is SoImpersonationSecurityToken)
                {
                    isImpersonationAssertion = true;
                }
            }

            if (isImpersonationAssertion)
            {
                if (identity is SoImpersonationIdentity)
                    return TokenValidationResult.OK;
                return TokenValidationResult.Mismatch;
            }

            if (identity is SoImpersonationIdentity)
                return TokenValidationResult.Mismatch;

            return TokenValidationResult.Nomatch;
        }
    }
}
