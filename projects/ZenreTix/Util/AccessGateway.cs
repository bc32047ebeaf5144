using System;
using ZenreTix.Configuration;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Security.Cryptography;

namespace ZenreTix.Util
{
    /// <summary>
    /// Access gateway support on this server: the tenant's gateway client credentials and the
    /// external (OAuth) tokens of mail accounts, both kept in service_auth rows with their secrets
    /// encrypted by the installation's symmetric key. Anything that needs the gateway's sign-in
    /// service itself (an access token for the tenant, refreshing a token, registering a further
    /// redirect URI) is not available to this server and fails with an error saying so.
    /// </summary>
    public static class AccessGateway
    {
        /// <summary>
        /// Start of a mail account password that is not a password but the key of external tokens
        /// saved by <see cref="SaveTokensToDb"/>.
        /// </summary>
        public const string TokenKeyPrefix = "accessgateway:";

        // auth_type values of the rows holding the two tokens of one key; the key is kept in
        // username and the token provider in server.
        const string AccessTokenAuthType = "AccessGatewayAccessToken";
        const string RefreshTokenAuthType = "AccessGatewayRefreshToken";

        /// <summary>
        /// External tokens in clear text, as handed to <see cref="SaveTokensToDb"/>.
        /// </summary>
        public class TokenManagementInfo
        {
            public string AccessToken { get; set; }
            public string RefreshToken { get; set; }
            public string TokenProvider { get; set; }
        }

        /// <summary>
        /// A stored mail password is returned as it is. A token key (see
        /// <see cref="TokenKeyPrefix"/>) is replaced by the saved access token; with
        /// <paramref name="update"/> set the token would have to be refreshed by the gateway's
        /// sign-in service, which is not available to this server, so an exception is thrown.
        /// </summary>
        public static string ResolvePassword(string password, bool update)
        {
            if (string.IsNullOrEmpty(password) || !password.StartsWith(TokenKeyPrefix, StringComparison.Ordinal))
            {
                return password;
            }

            ServiceAuthRow accessTokenRow = GetTokenRow(password, AccessTokenAuthType);
            if (accessTokenRow.IsNew)
            {
                throw new SoException("No access token is saved for the mail account's token key.");
            }

            if (update)
            {
                throw new SoException("The access token from " + accessTokenRow.Server + " was refused and must be refreshed, but refreshing needs the access gateway's sign-in service, which is not available to this server.");
            }

            return Symmetric.Decrypt(accessTokenRow.Password);
        }

        /// <summary>
        /// Decrypts both tokens in place with the installation's symmetric key. Returns false, and
        /// leaves the tokens as they were, when either of them can't be decrypted.
        /// </summary>
        public static bool DecryptTokens(ref string accessToken, ref string refreshToken, string provider)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                return false;
            }

            try
            {
                string clearAccessToken = Symmetric.Decrypt(accessToken);
                string clearRefreshToken = string.IsNullOrEmpty(refreshToken) ? refreshToken : Symmetric.Decrypt(refreshToken);
                accessToken = clearAccessToken;
                refreshToken = clearRefreshToken;
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves the tokens, encrypted, for the current associate and returns their key. An empty
        /// <paramref name="key"/> gets a new one; a key already in use has its tokens replaced.
        /// </summary>
        public static string SaveTokensToDb(TokenManagementInfo tokenManagementInfo, string key)
        {
            if (tokenManagementInfo == null || string.IsNullOrEmpty(tokenManagementInfo.AccessToken))
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(key))
            {
                key = TokenKeyPrefix + Guid.NewGuid().ToString("N");
            }

            SaveTokenRow(key, AccessTokenAuthType, tokenManagementInfo.TokenProvider, tokenManagementInfo.AccessToken);
            SaveTokenRow(key, RefreshTokenAuthType, tokenManagementInfo.TokenProvider, tokenManagementInfo.RefreshToken ?? string.Empty);

            return key;
        }

        /// <summary>
        /// Loads a service_auth row and decrypts its password. An id of 0, or one that does not
        /// exist, gives a new, empty row.
        /// </summary>
        public static ServiceAuthRow GetAndDecryptServiceAuthRowFromId(int serviceAuthId)
        {
            ServiceAuthRow serviceAuthRow = new ServiceAuthRow.IdxServiceAuthId(serviceAuthId);
            if (!serviceAuthRow.IsNew && !string.IsNullOrEmpty(serviceAuthRow.Password))
            {
                serviceAuthRow.Password = Symmetric.Decrypt(serviceAuthRow.Password);
            }

            return serviceAuthRow;
        }

        /// <summary>
        /// Encrypts the row's password and saves the row; the returned row carries the
        /// ServiceAuthId it was saved with.
        /// </summary>
        public static ServiceAuthRow EncryptAndSaveServiceAuthRow(ServiceAuthRow serviceAuthRow)
        {
            serviceAuthRow.Password = Symmetric.Encrypt(serviceAuthRow.Password ?? string.Empty);
            serviceAuthRow.Save();
            return serviceAuthRow;
        }

        /// <summary>
        /// The tenant's access token has to be issued by the access gateway's sign-in service,
        /// which is not available to this server, so this always throws.
        /// </summary>
        public static string GetAccessGatewayAccessToken()
        {
            throw new SoException("No access token can be had for the access gateway at " + ConfigFile.AccessGateway.BaseUrl + ": it must be issued by the gateway's sign-in service, which is not available to this server.");
        }

        /// <summary>
        /// True when the redirect URI is the one stored with the tenant's gateway registration
        /// (preference NetServices/AccessGatewayTenantInfo).
        /// </summary>
        public static bool IsUriRegistered(string redirectUri)
        {
            if (string.IsNullOrEmpty(redirectUri))
            {
                return false;
            }

            ServiceAuthRow tenantRow = new ServiceAuthRow.IdxServiceAuthId(SoPreference.GetInt("NetServices", "AccessGatewayTenantInfo", 0));
            return !tenantRow.IsNew && string.Equals(tenantRow.Server, redirectUri, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A further redirect URI has to be registered by the access gateway's service, which this
        /// server has no access to, so this always throws.
        /// </summary>
        public static void RegisterNewUri(string redirectUri)
        {
            throw new SoException("The redirect URI " + redirectUri + " can't be registered: registering it needs the access gateway's service at " + ConfigFile.AccessGateway.BaseUrl + ", which is not available to this server.");
        }

        static ServiceAuthRow GetTokenRow(string key, string authType)
        {
            ServiceAuthRow.CustomSearch search = new ServiceAuthRow.CustomSearch();
            search.Restriction = search.TableInfo.Username.Equal(S.Parameter(key)).And(search.TableInfo.AuthType.Equal(S.Parameter(authType)));
            return ServiceAuthRow.GetFromCustomSearch(search);
        }

        static void SaveTokenRow(string key, string authType, string provider, string token)
        {
            ServiceAuthRow tokenRow = GetTokenRow(key, authType);
            if (tokenRow.IsNew)
            {
                tokenRow.Username = key;
                tokenRow.AuthType = authType;
                tokenRow.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            }

            tokenRow.Server = provider ?? string.Empty;
            tokenRow.Password = Symmetric.Encrypt(token);
            tokenRow.AuthStatus = ServiceAuthStatus.Initialized;
            tokenRow.Save();
        }
    }
}
