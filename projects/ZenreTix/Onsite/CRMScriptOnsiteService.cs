/*
 * Runs and validates CRMScript through an RTE client. ExecuteAsync sends the script together with
 * an access token and the callback base URL, which it reads from the CRMBaseURL system preference.
 * ValidateAsync passes verification straight to the client. Callback access tokens are cached per
 * associate id for an hour in a MemoryCache shared across the process, so repeated calls for the
 * same associate reuse one token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.CRMScript.RTE.Client;
using ZenreTix.Security.Principal;
using System.Runtime.Caching;

namespace ZenreTix.Onsite
{
    public class CRMScriptOnsiteService : ZenreTix.CRM.Script.CRMScriptServiceBase {
        private readonly IRTEClient _rteClient;
        private readonly ILogger<CRMScriptOnsiteService> _logger;

        public CRMScriptOnsiteService(IRTEClient rteClient, ILogger<CRMScriptOnsiteService> logger)
        {
            _rteClient = rteClient;
            _logger = logger;
        }


        public async override Task<Response2> ExecuteAsync(Scriptwithcontext body, string accessToken, int timeout, CancellationToken cancellationToken)
        {
            // The base URL is read from the preference on every execute; it is not cached.
            var baseUrl = await GetCallbackBaseUrl().ConfigureAwait(false);
            return await _rteClient.ScriptAsync(accessToken, baseUrl, timeout, body, cancellationToken).ConfigureAwait(false);
        }

        public override async Task<Response> ValidateAsync(Scriptwithoutcontext body, CancellationToken cancellationToken)
        {
            return await _rteClient.VerifyAsync(body, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Static, so every instance of the service in the process shares this cache.
        /// </summary>
        private static readonly MemoryCache s_accessTokenCache = new MemoryCache("AccessTokenCache");

        protected async override Task<string> GetCallbackAccessTokenAsync(CancellationToken cancellationToken)
        {
            // The key is only the associate id, such as "42", so one associate gets the same token
            // across all of its sessions and callers.
            string cacheKey = $"{SoContext.CurrentPrincipal.GetAssociateId()}";

            if (s_accessTokenCache.Get(cacheKey) is string tokenCache) {
                return tokenCache;
            }

            var token = await SoContext.CurrentPrincipal.GetAccessTokenAsync(cancellationToken: cancellationToken);

            // Absolute expiry 3600 seconds from now; the token's own lifetime is not read.
            s_accessTokenCache.Set(cacheKey, token, DateTimeOffset.Now.AddSeconds(3600));

            return token;
        }

        protected async override Task<string> GetCallbackBaseUrl()
        {
            return await ZenreTix.Data.SoPreference.GetPreferenceAsync("System", "CRMBaseURL").ConfigureAwait(false);
        }
    }
}
