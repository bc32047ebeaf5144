/*
 * A SecurityTokenProvider whose GetTokenCore throws NotImplementedException on every call,
 * whatever the timeout, so it never hands out a token.
 */
using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;

namespace ZenreTix.Security.Principal
{
    public sealed class SoCredentialsSecurityTokenProvider : SecurityTokenProvider
    {
        protected override SecurityToken GetTokenCore(TimeSpan timeout)
        {
            throw new NotImplementedException();
        }
    }
}
