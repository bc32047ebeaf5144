/*
 * Converts 8A: access tokens between their encrypted string form, SoAccessToken objects and claims
 * identities. Encrypt serializes a token to JSON and encrypts it, keeping the context identifier
 * readable in front. Decrypt parses that identifier, switches to that database context when it
 * differs from the current one, then decrypts and deserializes. GetClaimsIdentity spreads a token
 * over individual claims plus the raw string. TryGetFromClaimsIdentity reads a token back,
 * preferring the individual claims and falling back to decrypting the raw one.
 */
using Newtonsoft.Json;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Security.Claims;
using System;
using System.Security;
using System.Security.Claims;
using System.Security.Cryptography;

namespace ZenreTix.Security.Principal;

public static class SoAccessTokenHelper
{
    public static SoAccessToken Decrypt(string accessTokenData)
    {
        if (string.IsNullOrWhiteSpace(accessTokenData))
        {
            throw new ArgumentNullException(nameof(accessTokenData));
        }

        // If the string cannot be parsed, null is returned without any decryption.
        if (SoAccessToken.TryParse(accessTokenData, out var contextIdentifier, out var content))
        {
            // The context switch is scoped to this method. When the token already belongs to the
            // current context nothing is entered; otherwise the entered context is disposed on
            // exit, so decryption runs against the token's own database.
            using var _ = string.Equals(contextIdentifier, QuadaDorContext.GetCurrent().ContextIdentifier, StringComparison.OrdinalIgnoreCase)
                ? null
                : QuadaDorContext.EnterDatabaseContext(contextIdentifier);

            try
            {
                var plainText = ZenreTix.Security.Cryptography.Symmetric.Decrypt(content);
                if (string.IsNullOrWhiteSpace(plainText))
                {
                    return null;
                }

                return JsonConvert.DeserializeObject<SoAccessToken>(plainText);
            }
            catch (Exception ex)
            {
                SoLogger.LogError<SoAccessToken>(ex);
            }
        }

        return null;
    }

    public static string Encrypt(this SoAccessToken token)
    {
        string text = JsonConvert.SerializeObject(token);
        // The output form is 8A:, the context identifier, a dot, then the encrypted JSON.
        return $"8A:{token.ContextIdentifier}.{ZenreTix.Security.Cryptography.Symmetric.Encrypt(text)}";
    }

    public static bool TryGetFromClaimsIdentity(ClaimsIdentity identity, out SoAccessToken accessToken)
    {
        // All six claims must be present and parse. The token is then rebuilt from them with only
        // these six properties set, without decrypting anything.
        if (identity.Claims.TryGetValue("http://schemes.zenretix.net/identity/client_secret", out var clientSecret)
            && identity.Claims.TryGetValue("http://schemes.zenretix.net/identity/ctx", out var ctx)
            && identity.Claims.TryGetInt32Value("http://schemes.zenretix.net/identity/associateid", out var associateId)
            && identity.Claims.TryGetValue("http://schemes.zenretix.net/identity/8t_access_token_nonce", out var nonce)
            && identity.Claims.TryGetDateTimeValue("nbf", out var validFrom)
            && identity.Claims.TryGetDateTimeValue("exp", out var validTo))
        {
            accessToken = new SoAccessToken
            {
                ApplicationToken = clientSecret,
                ContextIdentifier = ctx,
                AssociateId = associateId,
                Nonce = nonce,
                ValidFrom = validFrom,
                ValidTo = validTo,
            };
            return true;
        }

        if (identity.Claims.TryGetValue("http://schemes.zenretix.net/identity/8t_access_token", out var encryptedToken))
        {
            // Returns true even when Decrypt yields null; SoAccessTokenIdentityResolver checks the
            // token for null itself.
            accessToken = Decrypt(encryptedToken);
            return true;
        }

        accessToken = null;
        return false;
    }

    public static ClaimsIdentity GetClaimsIdentity(SoAccessToken accessToken, string accessTokenData)
    {
        if (accessToken == null)
        {
            throw new ArgumentException("AccessToken not valid or null.", nameof(accessToken));
        }

        if (accessTokenData == null)
        {
            throw new ArgumentNullException(nameof(accessTokenData), "8A: access token is null!");
        }

        var builder = new ClaimsIdentityBuilder(SoAccessTokenIdentityResolver.DbCredentialType)
            .AddClaim("http://schemes.zenretix.net/identity/client_secret", accessToken.ApplicationToken)
            .AddClaim("http://schemes.zenretix.net/identity/ctx", accessToken.ContextIdentifier)
            .AddClaim("http://schemes.zenretix.net/identity/associateid", accessToken.AssociateId)
            .AddClaim("http://schemes.zenretix.net/identity/8t_access_token_nonce", accessToken.Nonce)
            .AddClaim("nbf", accessToken.ValidFrom)
            .AddClaim("exp", accessToken.ValidTo);

        // The raw token claim is added only for strings in the 8A: form. For example, "8A:ctx.abc"
        // is kept, while any other string contributes only the six field claims.
        if (accessTokenData?.StartsWith("8A:") == true)
        {
            builder.AddClaim("http://schemes.zenretix.net/identity/8t_access_token", accessTokenData);
        }

        return builder.Build();
    }
}
