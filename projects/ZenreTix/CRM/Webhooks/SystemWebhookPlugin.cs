/*
 * Stores webhook definitions and their delivery statistics in two tables that share one id, and
 * delivers events itself for the plain type. ToWebhook and SaveWebhookAsync convert between rows
 * and Webhook objects: events become a comma-joined string, and headers and properties become JSON
 * strings, which are restored on the way back. A caller sends with NotifyAsync and passes the
 * response to RecordResultAsync, which updates the usage counters. TestWebhookAsync uses the same
 * send path but records nothing. Every send goes through the one HttpClient built in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using ZenreTix.Configuration;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Webhooks
{
    /// <summary>
    /// The system webhooks of the database: each is a WEBHOOK row, and the outcome of its deliveries the WEBHOOK_USAGE row
    /// of the same id. A plain webhook (type "webhook") is told of an event by an HTTP POST of the event as JSON to its
    /// target URL, with its headers, signed with its secret (HMAC-SHA256 of the body, hex, in X-Webhook-Signature); the
    /// webhooks of other types are left to the plugins of their types.
    /// </summary>
    [SystemWebhookPlugin("Webhook")]
    public class SystemWebhookPlugin : ISystemWebhookPlugin
    {
        /// <summary>
        /// Built once per plugin instance and reused for every send. The certificate and timeout
        /// settings are read from the configuration only at construction, so later changes apply
        /// only to a new instance.
        /// </summary>
        readonly HttpClient _client;

        public SystemWebhookPlugin()
        {
            var handler = new HttpClientHandler();
            // With ValidateHttps off, the callback returns true for every certificate, so a TLS
            // connection proceeds whatever certificate the target presents.
            if (!ConfigFile.Webhooks.ValidateHttps)
                handler.ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) => true;
            // The timeout is in seconds. When it elapses, SendAsync throws TaskCanceledException,
            // which NotifyAsync turns into a failed response.
            _client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(ConfigFile.Webhooks.Timeout) };
        }

        public async Task<IEnumerable<Webhook>> GetAllWebhooksAsync(string? name = null, string? eventName = null, string? appToken = null, WebhookState? state = null, CancellationToken cancellationToken = default)
        {
            // Every row is read and then filtered in memory. The name matches as a
            // case-insensitive substring ("ord" finds "New Order"), the event must equal one entry
            // ignoring case, and the token must match exactly, case included. A null argument
            // leaves its filter off.
            WebhookRows rows = await WebhookRows.GetFromCustomSearchAsync(new WebhookRows.CustomSearch(), cancellationToken);
            // An empty name or event and the Unknown state (what the agent sends for "any") filter nothing either.
            return rows.ToArray().Select(ToWebhook).Where(w => (string.IsNullOrEmpty(name) || w.Name.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                && (string.IsNullOrEmpty(eventName) || w.Events.Contains(eventName, StringComparer.OrdinalIgnoreCase))
                && (appToken == null || w.ApplicationToken == appToken)
                && (state == null || state == WebhookState.Unknown || w.State == state)).ToArray();
        }

        public async Task<Webhook?> GetWebhookAsync(int id, CancellationToken cancellationToken = default)
        {
            WebhookRow row = await WebhookRow.GetFromIdxWebhookIdAsync(id, cancellationToken);
            // A missing id comes back from the lookup as a new row, which is reported as null
            // rather than as an empty webhook.
            return row.IsNew ? null : ToWebhook(row);
        }

        public async Task<Webhook> SaveWebhookAsync(Webhook webhook)
        {
            // Id 0 creates a row. Any other id must already exist: the lookup yields a new row
            // when nothing matches, and the next check rejects that case.
            WebhookRow row = webhook.WebhookId == 0 ? WebhookRow.CreateNew() : await WebhookRow.GetFromIdxWebhookIdAsync(webhook.WebhookId);
            if (row.IsNew && webhook.WebhookId != 0)
                throw new ArgumentException("No webhook with id " + webhook.WebhookId);
            row.Name = webhook.Name ?? "";
            // ToWebhook splits this on commas and drops empty entries. So ["a","b"] is stored as
            // "a,b", and a null list is stored as an empty string that reads back as no events.
            row.Events = string.Join(",", webhook.Events ?? new string[0]);
            row.TargetUrl = webhook.TargetUrl ?? "";
            row.Type = webhook.Type ?? "";
            row.ApplicationToken = webhook.ApplicationToken ?? "";
            // Null headers or properties are stored as an empty string, which ToWebhook reads back
            // as an empty dictionary, so a saved webhook never returns null for them.
            row.Headers = webhook.Headers == null ? "" : JsonConvert.SerializeObject(webhook.Headers);
            row.Properties = webhook.Properties == null ? "" : JsonConvert.SerializeObject(webhook.Properties);
            row.Secret = webhook.Secret ?? "";
            row.State = webhook.State;
            await row.SaveAsync();
            // The result is built from the saved row, not from the argument, so it shows the
            // values as stored.
            return ToWebhook(row);
        }

        public async Task DeleteWebhookAsync(int id, CancellationToken cancellationToken = default)
        {
            await (await WebhookUsageRow.GetFromIdxWebhookUsageIdAsync(id, cancellationToken))!.DeleteAsync();
            await (await WebhookRow.GetFromIdxWebhookIdAsync(id, cancellationToken)).DeleteAsync();
        }

        public Task<WebhookResponse> TestWebhookAsync(Webhook webhook, CancellationToken cancellationToken = default)
        {
            // Sends a fixed payload with "test" values and the current principal's associate id.
            // The response is returned but never passed to RecordResultAsync, so the usage
            // counters stay unchanged.
            return NotifyAsync(webhook, new WebhookPayload("test", "test", 0, null, SoContext.CurrentPrincipal.AssociateId), cancellationToken);
        }

        public async Task<string?> GetLastErrorAsync(int webhookId, CancellationToken cancellationToken = default)
        {
            WebhookUsageRow usage = (await WebhookUsageRow.GetFromIdxWebhookUsageIdAsync(webhookId, cancellationToken))!;
            return string.IsNullOrEmpty(usage.LastError) ? null : usage.LastError;
        }

        public async Task RecordResultAsync(Webhook webhook, WebhookResponse result, CancellationToken cancellationToken = default)
        {
            // A new usage row keeps the webhook's id that the index gave it.
            WebhookUsageRow usage = (await WebhookUsageRow.GetFromIdxWebhookUsageIdAsync(webhook.WebhookId, cancellationToken))!;
            // Worked sequence from zero: fail, fail, succeed gives TotalCalls 3, TotalErrors 2 and
            // ConsecutiveErrors 0. LastError still holds the second failure's message, because a
            // success does not clear it.
            usage.TotalCalls++;
            if (result.Succeeded)
            {
                usage.ConsecutiveErrors = 0;
            }
            else
            {
                usage.TotalErrors++;
                usage.ConsecutiveErrors++;
                usage.LastError = result.Message ?? "";
            }
            await usage.SaveAsync();
        }

        /// <summary>
        /// Null for a webhook of another type: its own plugin tells it.
        /// </summary>
        public async Task<WebhookResponse> NotifyAsync(Webhook webhook, WebhookPayload eventInfo, CancellationToken cancellationToken = default)
        {
            // An empty Type counts as the plain type and is sent here too; the comparison ignores
            // case.
            if (!string.IsNullOrEmpty(webhook.Type) && !"webhook".Equals(webhook.Type, StringComparison.InvariantCultureIgnoreCase))
                return null;

            // The body is serialized once, and that same string is both signed and sent, so the
            // signature covers exactly the UTF-8 bytes the target receives.
            string body = JsonConvert.SerializeObject(eventInfo);
            using (var request = new HttpRequestMessage(HttpMethod.Post, webhook.TargetUrl) { Content = new StringContent(body, Encoding.UTF8, "application/json") })
            {
                // The result of TryAddWithoutValidation is ignored. A header the request headers
                // refuse, such as Content-Type, which belongs to the content, is therefore dropped
                // without an error.
                foreach (var header in webhook.Headers ?? new Dictionary<string, string>())
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                if (!string.IsNullOrEmpty(webhook.Secret))
                {
                    // Each hash byte becomes two lowercase hex digits, so the 32-byte HMAC yields
                    // 64 characters; for example, 0x0A becomes "0a".
                    using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(webhook.Secret)))
                        request.Headers.Add("X-Webhook-Signature", string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(body)).Select(b => b.ToString("x2"))));
                }
                try
                {
                    // Example: 404 Not Found gives Succeeded false, PermanentFailure true and
                    // Message "404 Not Found". A 503 gives the same except that PermanentFailure
                    // is false. Any 2xx status succeeds.
                    using (HttpResponseMessage response = await _client.SendAsync(request, cancellationToken))
                    {
                        int status = (int)response.StatusCode;
                        // A refusal of the request itself (4xx) will not pass on a retry; a server error may.
                        return new WebhookResponse { Succeeded = response.IsSuccessStatusCode, PermanentFailure = status >= 400 && status < 500, Message = status + " " + response.ReasonPhrase };
                    }
                }
                catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
                {
                    // Network errors and timeouts, including cancellation through the token,
                    // become a failure with PermanentFailure left false, so they count as
                    // retryable. Any other exception propagates to the caller.
                    return new WebhookResponse { Succeeded = false, Message = e.Message };
                }
            }
        }

        static Webhook ToWebhook(WebhookRow row)
        {
            // Reverses the flattening done by SaveWebhookAsync: events are split on commas with
            // empty entries dropped, and empty header or property strings become empty
            // dictionaries.
            return new Webhook(row.WebhookId, row.Name, row.TargetUrl, row.Events.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), row.Secret)
            {
                State = row.State,
                Type = row.Type,
                ApplicationToken = row.ApplicationToken,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                Headers = string.IsNullOrEmpty(row.Headers) ? new Dictionary<string, string>() : JsonConvert.DeserializeObject<Dictionary<string, string>>(row.Headers),
                Properties = string.IsNullOrEmpty(row.Properties) ? new Dictionary<string, object>() : JsonConvert.DeserializeObject<Dictionary<string, object>>(row.Properties),
            };
        }
    }
}
