/*
 * Moves external access and refresh tokens in and out of the database through AccessGateway. One
 * path decrypts the incoming pair before saving it, one saves the pair as given, and one reads the
 * pair back by the key the save returned. Reading looks up two rows by key and auth type and
 * assembles them into a TokenManagementInfo.
 */
using ZenreTix.Util;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class TokenManagementInfoImplementation
    {
        public static string DecryptAndSaveExternalTokens(TokenManagementInfo tokenManagementInfo)
        {
            var accessToken = tokenManagementInfo.AccessToken;
            var refreshToken = tokenManagementInfo.RefreshToken;
            // DecryptTokens rewrites both locals through ref, so the values saved below are the
            // decrypted ones; when it returns false nothing is saved and the caller gets an empty
            // string.
            if (!AccessGateway.DecryptTokens(ref accessToken, ref refreshToken, tokenManagementInfo.Provider))
            {
                return string.Empty;
            }
            AccessGateway.TokenManagementInfo clearTokenManagementInfo = new AccessGateway.TokenManagementInfo()
            {
                AccessToken = accessToken,
                RefreshToken = refreshToken,
                TokenProvider = tokenManagementInfo.Provider
            };

            // The string SaveTokensToDb returns is handed back to the caller unchanged.
            return AccessGateway.SaveTokensToDb(clearTokenManagementInfo, "");
        }

        /// <summary>
        /// Same as DecryptAndSaveExternalTokens except that DecryptTokens is skipped, so the tokens
        /// are stored exactly as they arrive.
        /// </summary>
        public static string SaveExternalTokens(TokenManagementInfo tokenManagementInfo)
        {

            var accessToken = tokenManagementInfo.AccessToken;
            var refreshToken = tokenManagementInfo.RefreshToken;
            AccessGateway.TokenManagementInfo clearTokenManagementInfo = new AccessGateway.TokenManagementInfo()
            {
                AccessToken = accessToken,
                RefreshToken = refreshToken,
                TokenProvider = tokenManagementInfo.Provider
            };

            return AccessGateway.SaveTokensToDb(clearTokenManagementInfo, "");
        }

        /// <summary>
        /// Returns the tokens saved under the key (see <see cref="AccessGateway.SaveTokensToDb"/>)
        /// as they are stored, encrypted with the installation's key, so that they can be handed
        /// back to <see cref="DecryptAndSaveExternalTokens"/>. A key with no saved access token
        /// gives null.
        /// </summary>
        public static TokenManagementInfo GetExternalTokens(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            // The access token row decides whether anything is stored for the key; without it no
            // refresh token is looked up.
            ServiceAuthRow accessTokenRow = GetTokenRow(key, "AccessGatewayAccessToken");
            if (accessTokenRow.IsNew)
            {
                return null;
            }

            ServiceAuthRow refreshTokenRow = GetTokenRow(key, "AccessGatewayRefreshToken");
            TokenManagementInfo tokenManagementInfo = new TokenManagementInfo();
            tokenManagementInfo.Provider = accessTokenRow.Server;
            tokenManagementInfo.AccessToken = accessTokenRow.Password;
            // A key with an access token but no refresh token row gives an empty refresh token,
            // not null.
            tokenManagementInfo.RefreshToken = refreshTokenRow.IsNew ? string.Empty : refreshTokenRow.Password;
            return tokenManagementInfo;
        }

        static ServiceAuthRow GetTokenRow(string key, string authType)
        {
            ServiceAuthRow.CustomSearch search = new ServiceAuthRow.CustomSearch();
            // A row matches only when both the username column equals the key and the auth type
            // matches, with both values sent as query parameters.
            search.Restriction = search.TableInfo.Username.Equal(S.Parameter(key)).And(search.TableInfo.AuthType.Equal(S.Parameter(authType)));
            return ServiceAuthRow.GetFromCustomSearch(search);
        }
    }
}
