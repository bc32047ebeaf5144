/*
 * Sends HTTP requests to internal services and signs them with JWTs minted from per-service
 * settings. The public send methods retry failed sends and optionally enforce a per-service
 * timeout. Each attempt builds a fresh request through CreateRequest, which attaches the caller's
 * bearer token or one produced by GenerateToken. The body helpers read the response, log it, check
 * the status and may deserialize JSON with Newtonsoft.Json. The shared HttpClient and logger are
 * static, and the preset service configs are static and read from appSettings when the statics are
 * first initialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Security.Claims;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;
using ILogger = Microsoft.Extensions.Logging.ILogger;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

using Newtonsoft.Json;

using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.Util
{
    public class HttpHelper
    {
        /// <summary>
        /// One client instance is shared by every call, so per-call limits are applied through
        /// cancellation tokens rather than by changing settings on the client.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient();

        /// <summary>
        /// Resolved once through ClassFactory when the type's statics initialize, and used by every
        /// helper below.
        /// </summary>
        private static readonly ILogger _logger = ClassFactory.CreateRequired<ILogger<HttpHelper>>();

        /// <summary>
        /// Describes how to mint a token for one target service (issuer, audience, key, whether
        /// user claims are added) and how many attempts and how long a call may take.
        /// </summary>
        public class HttpServiceJwtConfig
        {
            public string Issuer { get; set; }
            public string Audience { get; set; }
            public string SigningKey { get; set; }
            public bool RequiresClaims { get; set; }
            /// <summary>
            /// When null, both send methods fall back to 5 attempts.
            /// </summary>
            public int? NumberOfAttempts { get; set; }

            /// <summary>
            /// Applied only when a caller passes respectConfiguredTimeout as true; otherwise only
            /// the caller's token can cancel the send.
            /// </summary>
            public int Timeout { get; set; }  // in seconds

            // used by ZFD to correctly track claim for customer that doesn't have it, that's the only login able to use ZFD simulation
            internal string OverrideContextIdentifier =>
                SoContext.IsAuthenticated &&
                SoContext.CurrentPrincipal != null &&
                SoContext.CurrentPrincipal.GetContextIdentifier() == "Default" &&
                SoSystemInfo.GetCurrent().License.SerialNr == "1010000014" &&
                SoSystemInfo.GetCurrent().License.CompanyName.ToLowerInvariant() == "statezerodatabase" ? "Cust1234" : null;

            /// <summary>
            /// Returns the setting even when it is missing or blank, after logging a warning that
            /// lists every appSettings key found, so a preset can end up with a null SigningKey.
            /// </summary>
            private static string GetConfig(string key)
            {
                string resp = ConfigFile.GetAppSetting(key);
                if (String.IsNullOrWhiteSpace(resp))
                {
                    System.Collections.Specialized.NameValueCollection keys = ConfigFile.GetConfig("appSettings");
                    var keysList = string.Join(",", keys.AllKeys);

                    SoLogger.LogWarning<HttpServiceJwtConfig>($"Missing required value for '{key}' in web.config AppSettings! Keys found: '{keysList}'");
                }

                return resp;
            }

            /// <summary>
            /// The presets are built once and keep whatever configuration values were present at
            /// that moment.
            /// </summary>
            public static HttpServiceJwtConfig VideoMeetings { get; } = new HttpServiceJwtConfig
            {
                Issuer = GetConfig("Online_PrincipleName"),
                Audience = GetConfig("VideoMeeting_Fileset_Audience"),
                SigningKey = GetConfig("VideoMeeting_Fileset_SigningKey"),
                RequiresClaims = true,
                Timeout = 60  // in seconds
            };

            public static HttpServiceJwtConfig HugoAI_User { get; } = new HttpServiceJwtConfig
            {
                Issuer = GetConfig("Fileset_PrincipleName"),
                Audience = GetConfig("HugoAI_Fileset_Audience"),
                SigningKey = GetConfig("HugoAI_Fileset_SigningKey"),
                RequiresClaims = true,
                Timeout = 120  // in seconds
            };

            /// <summary>
            /// Identical to HugoAI_User except that RequiresClaims is false, so its token carries
            /// only the "ctx" claim.
            /// </summary>
            public static HttpServiceJwtConfig HugoAI { get; } = new HttpServiceJwtConfig
            {
                Issuer = GetConfig("Fileset_PrincipleName"),
                Audience = GetConfig("HugoAI_Fileset_Audience"),
                SigningKey = GetConfig("HugoAI_Fileset_SigningKey"),
                RequiresClaims = false,
                Timeout = 120  // in seconds
            };

            public static HttpServiceJwtConfig RagAI { get; } = new HttpServiceJwtConfig
            {
                Issuer = GetConfig("Fileset_PrincipleName"),
                Audience = GetConfig("RagAI_Fileset_Audience"),
                SigningKey = GetConfig("RagAI_Fileset_SigningKey"),
                RequiresClaims = true,
                Timeout = 60  // in seconds
            };

            /// <summary>
            /// 660 seconds is 11 minutes, the longest timeout of the presets, and it takes effect
            /// only with respectConfiguredTimeout.
            /// </summary>
            public static HttpServiceJwtConfig ZFD { get; } = new HttpServiceJwtConfig
            {
                Issuer = GetConfig("Fileset_PrincipleName"),
                Audience = GetConfig("ZFD_Fileset_Audience"),
                SigningKey = GetConfig("ZFD_Fileset_SigningKey"),
                RequiresClaims = true,
                Timeout = 660  // in seconds
            };

        }

        /// <summary>
        /// Mapped to HttpMethod by GetHttpMethodFrom; only PUT and POST requests are given a body.
        /// </summary>
        public enum RequestType
        {
            GET,
            PUT,
            POST,
            DELETE
        }

        /// <summary>
        /// Sends up to NumberOfAttempts requests and returns the first response the client
        /// produces, whatever its status code; only thrown exceptions trigger another attempt.
        /// </summary>
        public static async Task<HttpResponseMessage> GetResponseAsync(string url, HttpServiceJwtConfig config, RequestType requestType = RequestType.GET, object? @object = null, string? bearerToken = null, bool respectConfiguredTimeout = false, CancellationToken cancellationToken = default)
        {
            // With a null config or null NumberOfAttempts this is 5. With 0 the loop never runs
            // and the method goes straight to the AggregateException with no inner exceptions.
            int numAttempts = config?.NumberOfAttempts ?? 5;
            var exceptions = new List<Exception>(numAttempts);

            // A request message cannot be sent twice, so each pass builds a new one, which also
            // mints a new token when none was passed in.
            for (var i = 0; i < numAttempts; i++)
            {
                using HttpRequestMessage request = CreateRequest(url, config, requestType, @object, bearerToken);

                try
                {
                    if (respectConfiguredTimeout)
                    {
                        // Timeout is in seconds, so ZFD's 660 becomes 660000 ms, and a null config
                        // gives 30000 ms.
                        using var tokenSource = new CancellationTokenSource((config?.Timeout ?? 30) * 1000);
                        using CancellationTokenSource linkedTokenSource = CancellationTokenSource.CreateLinkedTokenSource(tokenSource.Token, cancellationToken);

                        // The linked token fires when either the configured timeout elapses or the
                        // caller cancels.
                        return await _httpClient.SendAsync(request, linkedTokenSource.Token).ConfigureAwait(false);
                    }

                    // A 4xx or 5xx reply is returned here as a normal response and is not retried.
                    return await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
                }
                catch (TaskCanceledException) when (cancellationToken.IsCancellationRequested)
                {
                    // Only cancellation requested by the caller escapes at once; a timeout from
                    // the local token source fails this filter, is recorded below and leads to
                    // another attempt.
                    throw;
                }
                catch (Exception e)
                {
                    // The next attempt starts immediately, with no delay between tries.
                    exceptions.Add(e);
                }
            }

            // Every collected exception is attached, so callers can see why each attempt failed.
            throw new AggregateException($"Tried HTTP call {numAttempts} times, with the attached exceptions", exceptions);
        }

        /// <summary>
        /// Same retry and timeout rules as GetResponseAsync, but for a ready-made HttpContent,
        /// which is reused across attempts instead of being rebuilt.
        /// </summary>
        public static async Task<HttpResponseMessage> GetResponseWithContentAsync(string url, HttpServiceJwtConfig config, RequestType requestType, HttpContent? content, string? bearerToken = null, string? apiKey = null, bool respectConfiguredTimeout = false, CancellationToken cancellationToken = default)
        {
            if (content is not null)
                // eagerly buffer content into memory to support reuse across attempts
                await content.LoadIntoBufferAsync();

            int numAttempts = config?.NumberOfAttempts ?? 5;
            var exceptions = new List<Exception>(numAttempts);

            for (var i = 0; i < numAttempts; i++)
            {
                using HttpRequestMessage request = CreateRequest(url, config, requestType, content, bearerToken);
                
                try
                {
                    if (respectConfiguredTimeout)
                    {
                        using var tokenSource = new CancellationTokenSource((config?.Timeout ?? 30) * 1000);
                        using CancellationTokenSource linkedTokenSource = CancellationTokenSource.CreateLinkedTokenSource(tokenSource.Token, cancellationToken);

                        return await _httpClient.SendAsync(request, linkedTokenSource.Token);
                    }

                    return await _httpClient.SendAsync(request, cancellationToken);
                }
                catch (TaskCanceledException) when (cancellationToken.IsCancellationRequested)
                {
                    throw;
                }
                catch (Exception e)
                {
                    // detach the shared content so disposing this request leaves it usable for the next attempt
                    request.Content = null;
                    exceptions.Add(e);
                }
            }

            throw new AggregateException($"Tried HTTP call {numAttempts} times, with the attached exceptions", exceptions);
        }

        public static async Task<string> GetResponseBodyAsync(string url, HttpServiceJwtConfig config, RequestType requestType = RequestType.GET, object? @object = null, bool respectConfiguredTimeout = false, CancellationToken cancellationToken = default)
        {
            // No bearer token is passed, so authentication comes only from the token generated
            // from config.
            HttpResponseMessage response = await GetResponseAsync(url, config, requestType, @object, respectConfiguredTimeout: respectConfiguredTimeout, cancellationToken: cancellationToken).ConfigureAwait(false);

            // The body is read before the status check so that failing responses are logged with
            // their content.
            string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            _logger.LogInformation("GetResponseBodyAsync {statusCode} {reasonPhrase} {responseBody}", response.StatusCode, response.ReasonPhrase, responseBody);

            // Throws HttpRequestException for non-success codes after the log entry has been
            // written.
            response.EnsureSuccessStatusCode();

            return responseBody;
        }

        public static async Task<T?> GetObjectFromHttpAsync<T>(string url, HttpServiceJwtConfig config, RequestType requestType = RequestType.GET, object? @object = null, bool respectConfiguredTimeout = false, CancellationToken cancellationToken = default)
        {
            // The response text is parsed as JSON into T; the literal text null yields the default
            // of T.
            return JsonConvert.DeserializeObject<T>(await GetResponseBodyAsync(url, config, requestType, @object, respectConfiguredTimeout, cancellationToken).ConfigureAwait(false))!;
        }

        public static async Task<T?> GetObjectFromHttpSyncWithContentAsync<T>(string url, RequestType requestType, HttpContent? content, bool respectConfiguredTimeout = false, CancellationToken cancellationToken = default)
        {
            // Passes a null config, so no token is generated, no Authorization header is sent, and
            // the defaults of 5 attempts and 30 seconds apply.
            return await GetObjectFromHttpSyncWithContentAsync<T>(url, null, requestType, content, respectConfiguredTimeout, cancellationToken);

        }

        public static async Task<T?> GetObjectFromHttpSyncWithContentAsync<T>(string url, HttpServiceJwtConfig? config, RequestType requestType, HttpContent? content, bool respectConfiguredTimeout = false, CancellationToken cancellationToken = default)
        {
            HttpResponseMessage response = await GetResponseWithContentAsync(url, config, requestType, content, respectConfiguredTimeout: respectConfiguredTimeout, cancellationToken: cancellationToken);

            string responseBody = await response.Content.ReadAsStringAsync();

            _logger.LogInformation("GetResponseBody {statusCode} {reasonPhrase} {responseBody}", response.StatusCode, response.ReasonPhrase, responseBody);

            response.EnsureSuccessStatusCode();

            // Unlike GetObjectFromHttpAsync, parsing happens after the status check on the same
            // buffered text.
            return JsonConvert.DeserializeObject<T>(responseBody);
        }

        /// <summary>
        /// Turns any non-HttpContent body into JSON text; for GET and DELETE the body is dropped
        /// before serialization.
        /// </summary>
        private static HttpRequestMessage CreateRequest(string url, HttpServiceJwtConfig? config, RequestType requestType, object? content, string? bearerToken)
        {
            HttpContent? httpContent = null;

            if (content is not null && (requestType == RequestType.POST || requestType == RequestType.PUT))
            {
                httpContent = content is HttpContent httpContentValue
                    ? httpContentValue
                    : CreateStringContentFromObject(content);
            }

            return CreateRequest(url, config, requestType, httpContent, bearerToken);
        }

        private static HttpRequestMessage CreateRequest(string url, HttpServiceJwtConfig? config, RequestType requestType, HttpContent? content, string? bearerToken)
        {
            // A caller-supplied token takes precedence; otherwise one is generated for every
            // request, and it stays null when the config has no SigningKey or token creation
            // fails.
            if (string.IsNullOrWhiteSpace(bearerToken) && config is not null)
                bearerToken = GenerateToken(config);

            // Only whether a token is present is logged, never its value.
            _logger.LogInformation("Sync BearerToken present: {hasBearerToken}", !string.IsNullOrWhiteSpace(bearerToken));

            var request = new HttpRequestMessage
            {
                RequestUri = new Uri(url),
                Method = GetHttpMethodFrom(requestType)
            };

            if (!string.IsNullOrWhiteSpace(bearerToken))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearerToken);

            // The same PUT/POST check as the object overload, so HttpContent passed directly with
            // GET or DELETE is also left off.
            if (content is not null && (requestType == RequestType.PUT || requestType == RequestType.POST))
                request.Content = content;

            return request;
        }

        /// <summary>
        /// An undefined enum value, for example one cast from an int, throws
        /// InvalidEnumArgumentException.
        /// </summary>
        private static HttpMethod GetHttpMethodFrom(RequestType requestType) =>
            requestType switch
            {
                RequestType.GET => HttpMethod.Get,
                RequestType.PUT => HttpMethod.Put,
                RequestType.POST => HttpMethod.Post,
                RequestType.DELETE => HttpMethod.Delete,
                _ => throw new InvalidEnumArgumentException()
            };

        /// <summary>
        /// Serialized with Newtonsoft.Json and sent as UTF-8 with the application/json media type.
        /// </summary>
        private static StringContent CreateStringContentFromObject(object @object) =>
            new StringContent(JsonConvert.SerializeObject(@object), System.Text.Encoding.UTF8, "application/json");

        /// <summary>
        /// Returns a signed compact JWT, or null when there is no signing key or building it
        /// throws; a null result means the request goes out unauthenticated.
        /// </summary>
        public static string? GenerateToken(HttpServiceJwtConfig config)
        {
            // if we don't have the config, we don't do authentication
            // this is useful in cases where SigningKey is not defined but RequiresClaims is true
            if (config.SigningKey is null)
                return null;

            try
            {
                var jwtHandler = new JsonWebTokenHandler();

                // The token is valid for 7 days from creation and carries the claims built from
                // the config and the current context.
                SecurityTokenDescriptor tokenDescriptor = new()
                {
                    Subject = GetClaimsIdentityForService(config),
                    Expires = DateTime.UtcNow.AddDays(7),
                    SigningCredentials = GetSigningCredentialsForService(config.SigningKey),
                    Issuer = config.Issuer,
                    Audience = config.Audience
                };

                return jwtHandler.CreateToken(tokenDescriptor);
            }
            catch (Exception)
            {
                // swallow exception on empty signing key or any other exception during token creation
                return null;
            }
        }

        /// <summary>
        /// The "ctx" claim is always added; the override value is used when it is non-null,
        /// otherwise the identifier from the current QuadaDorContext.
        /// </summary>
        private static ClaimsIdentity GetClaimsIdentityForService(HttpServiceJwtConfig config)
        {
            var claims = new Claim[]
            {
                new Claim("ctx", config.OverrideContextIdentifier ?? QuadaDorContext.GetCurrent().ContextIdentifier)
            };

            var claimsIdentity = new ClaimsIdentity(claims);

            // These four extra claims read the current principal and system info, so presets with
            // RequiresClaims need an established user context.
            if (config.RequiresClaims)
            {
                claimsIdentity.AddClaims(new[]
                {
                    new Claim("aId", SoContext.CurrentPrincipal.GetAssociateId().ToString()),
                    new Claim("isAdmin", IsAdmin().ToString()),
                    new Claim("comp", SoSystemInfo.GetCurrent().PrivateGetCarrier().CompanyName), // may be temporary, but this is used by many services to identify a CustomerCode in Training.
                    new Claim("isSystemUser", (SoContext.CurrentPrincipal.GetRoleType() == ZenreTix.CRM.Services.RoleType.System).ToString()) // used to identify System users by all Cloud Services and plugins.
                });
            }

            return claimsIdentity;
        }

        /// <summary>
        /// Uses the UTF-8 bytes of the configured string directly as an HMAC-SHA256 key.
        /// </summary>
        private static SigningCredentials GetSigningCredentialsForService(string key)
        {
            // secretKey must be more than 128 bits (16 chars)

            byte[] secretKeyBytes = System.Text.Encoding.UTF8.GetBytes(key);

            // kun Microsoft.IdentityModel.Tokens.SecurityKey blir akseptert av HttpHelper
            var signingCredentials = new SigningCredentials(new SymmetricSecurityKey(secretKeyBytes), "HS256");

            return signingCredentials;
        }

        /// <summary>
        /// Unlike GetConfig, this throws InvalidOperationException instead of only warning when the
        /// value is missing or blank.
        /// </summary>
        private static string GetRequiredAppSetting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];

            if (string.IsNullOrWhiteSpace(value))
                throw new InvalidOperationException("Cannot create JWT without config-value for: " + key);

            return value;
        }

        /// <summary>
        /// Holding any one of these function rights makes IsAdmin return true.
        /// </summary>
        static readonly string[] adminRights =
        [
            "admin-all",
            "admin-import",
            "admin-lists",
            "admin-preferences",
            "admin-products",
            "admin-quote",
            "admin-replication",
            "admin-role",
            "admin-saint-definition",
            "admin-saint-regeneration",
            "admin-script",
            "admin-udef",
            "admin-users",
            "admin-webhooks",
            "admin-workflow",
        ];

        public static bool IsAdmin()
        {
            ClaimsPrincipal principal = SoContext.CurrentPrincipal;

            bool hasAAdminRight = false;
            foreach (var adminRight in adminRights)
            {
                // The || short-circuits, so after the first matching right HasFunctionRight is no
                // longer called.
                hasAAdminRight = hasAAdminRight || principal.HasFunctionRight(adminRight);
            }

            return hasAAdminRight;
        }
    }
}
