using System;
using System.Security.Cryptography;

namespace ZenreTix.Security.Principal;

/// <summary>
/// An application's access token for one associate in one database context. It travels encrypted
/// as "8A:{context}.{encrypted JSON}" (see <see cref="SoAccessTokenHelper"/>); the nonce is also
/// stored in the token's credentials row, so a token is only valid while that row is.
/// </summary>
public class SoAccessToken
{
    private const string Prefix = "8A:";

    public string ApplicationToken { get; set; }

    public string ContextIdentifier { get; set; }

    public int AssociateId { get; set; }

    public string Nonce { get; set; }

    public DateTime ValidFrom { get; set; }

    public DateTime ValidTo { get; set; }

    public string SessionKey { get; set; }

    public int LoginId { get; set; }

    public int UserId { get; set; }

    /// <summary>
    /// A token for the signed-in user in the current database context, valid from now for
    /// <paramref name="expiresIn"/> seconds, with a fresh random nonce.
    /// </summary>
    public static SoAccessToken CreateDefault(string applicationToken, uint expiresIn)
    {
        var nonce = new byte[24];
        using (var rng = RandomNumberGenerator.Create())
            rng.GetBytes(nonce);

        var now = DateTime.UtcNow;
        return new SoAccessToken
        {
            ApplicationToken = applicationToken,
            ContextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier,
            AssociateId = SoContext.CurrentPrincipal.GetAssociateId(),
            Nonce = Convert.ToBase64String(nonce),
            ValidFrom = now,
            ValidTo = now.AddSeconds(expiresIn),
        };
    }

    /// <summary>
    /// Splits "8A:{context}.{content}" into the readable context identifier and the encrypted
    /// content; false for anything else.
    /// </summary>
    public static bool TryParse(string accessTokenData, out string contextIdentifier, out string content)
    {
        contextIdentifier = null;
        content = null;
        if (accessTokenData == null || !accessTokenData.StartsWith(Prefix, StringComparison.Ordinal))
            return false;

        int dot = accessTokenData.IndexOf('.', Prefix.Length);
        if (dot <= Prefix.Length || dot == accessTokenData.Length - 1)
            return false;

        contextIdentifier = accessTokenData.Substring(Prefix.Length, dot - Prefix.Length);
        content = accessTokenData.Substring(dot + 1);
        return true;
    }
}
