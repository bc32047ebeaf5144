/*
 * Plugin contract that judges a list of security tokens and returns one of three results.
 */
using System.Collections.Generic;
using ZenreTix.Factory;
using System.IdentityModel.Tokens;

namespace ZenreTix.Security
{
    public interface ISoSecurityTokenValidator : IPlugin
    {
        /// <summary>
        /// Because reason is an out parameter, every implementation must assign it before returning
        /// normally.
        /// </summary>
        TokenValidationResult TryValidateTokens(IList<SecurityToken> tokens, out string reason);
    }

    public enum TokenValidationResult
    {
        Indifferent,
        Valid,
        Rejected
    }
}
