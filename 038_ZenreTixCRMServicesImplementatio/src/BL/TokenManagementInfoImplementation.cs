using ZenreTix.Util;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class TokenManagementInfoImplementation
    {
        /// <summary>
        /// Returns an empty string without saving anything when the tokens cannot be decrypted for
        /// the given provider.
        /// </summary>
        public static string DecryptAndSaveExternalTokens(TokenManagementInfo tokenManagementInfo)
        {
            var accessToken = tokenManagementInfo.AccessToken;
            var refreshToken = tokenManagementInfo.RefreshToken;
            // Decryption rewrites the local copies in place; the incoming object keeps its
            // encrypted values.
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

            return AccessGateway.SaveTokensToDb(clearTokenManagementInfo, "");
        }

        /// <summary>
        /// Stores the tokens exactly as received, with no decryption step, so callers must already
        /// hold clear values.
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
    }
}
