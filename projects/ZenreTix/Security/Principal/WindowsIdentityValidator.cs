/*
 * Accepts an identity as valid when it is an SoWindowsIdentity and the token list holds at least
 * one WindowsSecurityToken. Any other identity type, or a list with no Windows token, gives
 * Invalid, and reason is always empty.
 */
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.Security.Principal;
using ZenreTix.Factory;
using ZenreTix.Data;

namespace ZenreTix.Security.Principal
{
    [SoIdentityValidator("WindowsIdentityValidator")]
    public sealed class WindowsIdentityValidator : ISoIdentityValidator
    {
        public TokenValidationResult TryValidateIdentity(IList<SecurityToken> tokens, ISoIdentity identity, SoConnection dbConnection, out string reason)
        {
            reason = string.Empty;

            if (identity is SoWindowsIdentity)
            {
                foreach (SecurityToken token in tokens)
                {
                    if (token is WindowsSecurityToken)
                    {
                        return TokenValidationResult.Valid;
                    }
                }
            }
            return TokenValidationResult.Invalid;
        }
    }
}
