using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using core = ZenreTix.CRM.Webhooks;
using WebServices = ZenreTix.CRM.Services;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Implementation of the Services API web services interface methods related to Webhook.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WebhookImplementation
    {
        /// <summary>
        /// Create an instance of a Webhook with default values.
        /// </summary>
        /// <returns>A Webhook</returns>
        public static WebServices.Webhook CreateDefault()
        {
            // Default carrier returned to clients; it is not saved here.
            return new WebServices.Webhook
            {
                Events = new[] { "contact.created", "contact.deleted" },
                Type = "webhook",
                State = WebhookState.Active,
            };
        }

        /// <summary>
        /// Saves a webhook.
        /// </summary>
        /// <param name="webhook"></param>
        /// <returns>A Webhook</returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static WebServices.Webhook Save(WebServices.Webhook webhook)
        {
            if (webhook == null)
                throw new ArgumentNullException("Save Webhook: webhook can't be NULL.");

            // Sanitize fills in the type and state before the Active check below, so a webhook
            // with an Unknown state is tested as an Active one.
            webhook = Sanitize(webhook);

            var manager = core.WebhookManager.GetCurrent();
            var wh = FromCarrier(webhook);
            // Newly added web hooks are tested if they are Active.  Web hooks saved with Enabled state are not tested.
            // A web hook that was active from the start - but fails the test - will not be saved to the database.
            if (webhook.State == WebhookState.Active)
            {
                // An Active webhook must pass a live test call before it is saved. A null result
                // counts as a failure, and the webhook is not stored.
                var result = manager.TestWebhook(wh);
                if (result == null || !result.Succeeded)
                {
                    var e = new ArgumentException($"Webhook TargetUrl did not respond with Success\r\nTargetUrl={webhook.TargetUrl}\r\n{result?.Message}");
                    SoLogger.LogError<WebhookImplementation>(e);
                    throw e;
                }
            }

            SoLogger.LogDebug<WebhookImplementation>(
                "Saving webhook {url}", webhook.TargetUrl);

            // The saved core object is converted back, so the caller gets the values that were
            // stored rather than the values it sent.
            return ToCarrier(manager.SaveWebhook(wh));
        }

        /// <summary>
        /// Deletes a webhook.
        /// </summary>
        /// <param name="webhookId"></param>
        /// <exception cref="WebhookException"></exception>
        public static void Delete(int webhookId)
        {
            var manager = core.WebhookManager.GetCurrent();

            SoLogger.LogDebug<WebhookImplementation>(
                "Deleting webhook {webhookid}", webhookId);

            manager.DeleteWebhook(webhookId);
        }

        /// <summary>
        /// Gets a webhook based on its id.
        /// </summary>
        /// <param name="webhookId"></param>
        /// <returns>A Webhook</returns>
        /// <exception cref="WebhookException"></exception>
        public static WebServices.Webhook GetFromId(int webhookId)
        {
            var manager = core.WebhookManager.GetCurrent();
            return ToCarrier(manager.GetWebhook(webhookId));
        }

        /// <summary>
        /// Gets a list of webhooks based on the supplied filter.
        /// </summary>
        /// <param name="nameFilter">The name of the webhook.</param>
        /// <param name="eventFilter">The event which can invoke the webhook.</param>
        /// <param name="statusFilter">The status of the webhook</param>
        /// <returns>A webhooks</returns>
        /// <exception cref="WebhookException"></exception>
        public static WebServices.Webhook[] GetAllWebhooks(string nameFilter, string eventFilter, WebhookState statusFilter)
        {
            var manager = core.WebhookManager.GetCurrent();
            var token = SoOperationContext.GetClosestApplicationToken();

            IEnumerable<core.Webhook> result = manager.GetAllWebhooks(nameFilter, eventFilter, token, statusFilter);
            // A null result from the manager becomes an empty array.
            return (result ?? new core.Webhook[0]).Select(h => ToCarrier(h)).ToArray();
        }

        /// <summary>
        /// Sends a web request to the given URL and returns the http status if any.
        /// </summary>
        /// <param name="webhook"></param>
        /// <returns>Web hook result.</returns>
        /// <exception cref="ArgumentException"></exception>
        public static WebServices.WebhookResult TestWebhook(WebServices.Webhook webhook)
        {
            // This throws ArgumentException, while Save throws ArgumentNullException for the same
            // null case.
            if (webhook == null)
                throw new ArgumentException("TestWebhook: webhook can't be NULL.");
            if (String.IsNullOrEmpty(webhook.TargetUrl))
                throw new ArgumentException("TestWebhook: TargetUrl can't be empty.");

            webhook = Sanitize(webhook);

            var manager = core.WebhookManager.GetCurrent();
            var wh = FromCarrier(webhook);
            // A null response from the manager is turned into a failed result, so callers never
            // receive a null.
            core.WebhookResponse result = manager.TestWebhook(wh) ?? new core.WebhookResponse
            {
                Succeeded = false,
                Message = "Webhook not called",
            };

            return new WebServices.WebhookResult
            {
                Success = result.Succeeded,
                Message = result.Message,
            };
        }

        /// <summary>
        /// Sends a message to all the registered webhooks.
        /// </summary>
        /// <param name="eventName"></param>
        /// <param name="primaryKey"></param>
        /// <param name="data"></param>
        /// <exception cref="ArgumentException"></exception>
        public static void SignalEvent(string eventName, int primaryKey, WebServices.StringObjectDictionary data)
        {
            if (string.IsNullOrEmpty(eventName))
                throw new ArgumentException("SignalEvent: Event name can't be empty.");
            data = data ?? new WebServices.StringObjectDictionary();

            var manager = core.WebhookManager.GetCurrent();

            // The entity name is the text before the first dot, for example "contact.created"
            // gives "contact". A name without a dot gives an empty entity name.
            string entityName = eventName.Contains(".") ? eventName.Split('.').First() : "";

            // The event is recorded against the associate of the current principal.
            manager.SignalEvent(eventName, primaryKey, entityName, data, SoContext.CurrentPrincipal.AssociateId);
        }

        /// <summary>
        /// Gets the latest error for a webhook if any.
        /// </summary>
        /// <param name="webhookId"></param>
        /// <returns>The last error message</returns>
        public static string GetLastError(int webhookId)
        {
            var manager = core.WebhookManager.GetCurrent();
            // A missing error comes back as an empty string, never null.
            return manager.GetLastError(webhookId) ?? "";
        }

        private static WebServices.Webhook Sanitize(WebServices.Webhook webhook)
        {
            if (webhook.Type.IsNullOrEmpty())
                webhook.Type = "webhook";

            if (webhook.State == WebhookState.Unknown)
                webhook.State = WebhookState.Active;

            // The HTTPS rule only applies to the "webhook" type, compared without regard to case.
            // Other types may use any scheme.
            if (ConfigFile.Webhooks.RequireHttps
                && "webhook".Equals(webhook.Type, StringComparison.InvariantCultureIgnoreCase)
                && !webhook.TargetUrl.StartsWith("https:", StringComparison.InvariantCultureIgnoreCase))
            {
                var e = new ArgumentException($"Webhook TargetUrl must be secure: 'HTTPS:' not found in {webhook.TargetUrl}");
                SoLogger.LogError<WebhookImplementation>(e);
                throw e;
            }

            return webhook;
        }

        // transforms from core object to the Webservices carrier object
        private static WebServices.Webhook ToCarrier(core.Webhook h)
        {
            return new WebServices.Webhook
            {
                WebhookId = h.WebhookId,
                Name = h.Name,
                TargetUrl = h.TargetUrl,
                Secret = h.Secret,
                Events = h.Events,
                State = (WebhookState)(Int16)h.State,
                Type = h.Type,
                Registered = h.Registered,
                RegisteredAssociate = AssociateImplementation.GetAssociate(h.RegisteredAssociateId),
                Updated = h.Updated,
                UpdatedAssociate = AssociateImplementation.GetAssociate(h.UpdatedAssociateId),
                Headers = WebServices.StringDictionary.FromDictionary(h.Headers),
                Properties = WebServices.StringObjectDictionary.FromDictionary((Dictionary<string, object>)h.Properties),
            };
        }

        // converts back to core object from carrier
        private static core.Webhook FromCarrier(WebServices.Webhook h)
        {
            return new core.Webhook(
                h.WebhookId, h.Name, h.TargetUrl, h.Events, h.Secret)
            {
                State = h.State,
                Type = h.Type,
                Registered = h.Registered,
                RegisteredAssociateId = (h.RegisteredAssociate == null ? 0 : h.RegisteredAssociate.AssociateId),
                Updated = h.Updated,
                UpdatedAssociateId = (h.UpdatedAssociate == null ? 0 : h.UpdatedAssociate.AssociateId),
                Headers = h.Headers,
                Properties = h.Properties,
            };
        }
    }
}
