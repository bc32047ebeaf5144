using ZenreTix.Data;
using ZenreTix.Security.Claims;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;

namespace ZenreTix.Security.Principal;

/// <summary>
/// class <see cref="UserNameIdentityResolver"/> lets the client authenticate with a user name (or
/// e-mail address) and the password of its CRM5/PASSWORD credential.
/// </summary>
[SoIdentityResolver("UserNameIdentityResolver", 5000)]
public sealed class UserNameIdentityResolver : AssociateResolver
{
    public const string DbCredentialType = "CRM5/PASSWORD";

    /// <summary>
    /// Tries each identity carrying a password claim in order and returns the first whose user
    /// name and password match an active credential row.
    /// </summary>
    public override async Task<(ClaimsIdentity, string)> ResolveIdentityAsync(IEnumerable<ClaimsIdentity> identities, SoConnection dbConnection)
    {
        string reason = null;

        foreach (var identity in identities.HavingClaimsOfClaimType("http://schemes.zenretix.net/identity/password"))
        {
            if (!identity.Claims.TryGetValue("http://schemes.zenretix.net/identity/user_name", out string userName)
                || !identity.Claims.TryGetValue("http://schemes.zenretix.net/identity/password", out string password))
            {
                continue;
            }

            var (name, assocId, credId) = await ResolveFromUsernamePasswordAsync(userName, password, dbConnection, DbCredentialType);
            if (assocId == 0)
            {
                reason = $"No associate with user name {userName} and matching password found.";
                continue;
            }

            return (new NSIdentityClaimValues
            {
                AssociateId = assocId,
                Associate = name,
            }.GetClaimsIdentity(
                DbCredentialType,
                new Claim(ShortClaimNames.CredentialsId, credId.ToString())
            ), null);
        }

        return (null, reason);
    }
}
