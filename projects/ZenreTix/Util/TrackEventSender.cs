/*
 * Forwards queued tracking items to two analytics services, Amplitude and Userflow, over HTTP. The
 * base queue processor passes each item to ProcessItemAsync, which awaits the Amplitude send and
 * then the Userflow send, one after the other. Each sender checks its own feature toggle and API
 * key and returns quietly when it is switched off. Exceptions in a sender are logged and
 * swallowed, so a failure at Amplitude does not stop the Userflow send. Amplitude identify events
 * go to a separate endpoint as form data, and all other Amplitude events are posted as a batch of
 * one.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using static ZenreTix.Configuration.ConfigFile;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using ZenreTix.Threading;
using StringExtensions = global::ZenreTix.StringExtensions;

namespace ZenreTix.Util
{
    public class TrackEventSender : AsyncQueueProcessor<IAsyncQueue<TrackEventItem>, TrackEventItem>
    {
        private readonly string _amplitudeApiKey;
        private readonly string _userflowApiKey;
        /// <summary>
        /// Key prefixes used only in log messages: at most the first five characters of each API
        /// key, so a 32-character key is logged as its first 5.
        /// </summary>
        private readonly string _amplitudeLogKey;
        private readonly string _userflowLogKey;

        private readonly ILogger<TrackEventSender> _logger;

        public TrackEventSender(IOptions<OnlineConfiguration> options, ILogger<TrackEventSender> logger,
            IAsyncQueue<TrackEventItem> queue) : base(queue, logger)
        {
            // A missing setting becomes an empty string so the Length and StartsWith calls below
            // cannot hit null, and the empty-key checks in the senders turn that service off.
            _amplitudeApiKey = options.Value.AmplitudeApiKey ?? "";
            _userflowApiKey = options.Value.UserflowApiKey ?? "";
            _logger = logger;
            _amplitudeLogKey = _amplitudeApiKey;
            // Keys of five characters or fewer are logged whole.
            if (_amplitudeLogKey.Length > 5)
            {
                _amplitudeLogKey = _amplitudeLogKey.Substring(0, 5);
            }

            _userflowLogKey = _userflowApiKey;
            if (_userflowLogKey.Length > 5)
            {
                _userflowLogKey = _userflowLogKey.Substring(0, 5);
            }
        }

        protected override async Task ProcessItemAsync(IAsyncQueueProcessItemContext<TrackEventItem> context, CancellationToken cancellationToken)
        {
            var trackEventItem = context.Item;
            // Items without a TrackEvent are dropped without logging.
            if (trackEventItem != null && trackEventItem.TrackEvent != null) {
                await SendEventToAmplitudeAsync(trackEventItem, cancellationToken);
                await SendEventToUserflowAsync(trackEventItem, cancellationToken);
            }
        }

        private async Task SendEventToUserflowAsync(TrackEventItem trackEvent, CancellationToken cancellationToken)
        {
            // This toggle works the opposite way to the Amplitude one: when UserflowDisable is on,
            // nothing is sent.
            if (FeatureToggle.IsOn<UserflowDisable>())
            {
                return;
            }

            if (StringExtensions.IsNullOrEmpty(_userflowApiKey))
            {
                return;
            }

            // The match is exact and case-sensitive, so only an event named "Start" is held back
            // from Userflow.
            var nonSendableUserflowEvents = new[] { "Start" };
            if (nonSendableUserflowEvents.Contains(trackEvent.TrackEvent.EventName))
            {
                return;
            }

            try
            {
                // Only spaces are replaced in the name, so "Page Viewed" is sent as "page_viewed".
                var userflowUserEvent = new
                {
                    user_id = trackEvent.TrackEvent.UserId,
                    group_id = trackEvent.TrackEvent.ContextIdentifier,
                    name = trackEvent.TrackEvent.EventName.ToLowerInvariant().Replace(' ', '_')
                };
                // Keys that start with "ak_eu" go to the EU host, and any other key goes to the
                // default host.
                var userflowUrl = _userflowApiKey.StartsWith("ak_eu")
                    ? "https://api.eu.userflow.com/events"
                    : "https://api.userflow.com/events";
                HttpResponseMessage userflowResponse = await HttpHelper.GetResponseAsync(userflowUrl, null, HttpHelper.RequestType.POST,
                    userflowUserEvent, bearerToken: _userflowApiKey, cancellationToken: cancellationToken);
                // A non-success status is logged and counted in metrics, with no retry.
                if (!userflowResponse.IsSuccessStatusCode)
                {
                    _logger.LogWarning("Failed to send event {trackEventEventName} to Userflow {userflowApiKey}: {responseReasonPhrase}", trackEvent.TrackEvent.EventName, _userflowLogKey, userflowResponse.ReasonPhrase);
                    ClassFactory.CreateRequired<SoMetrics>()?.Count("TrackEvents", "TrackEventsErrorsUserflow");
                }
                else
                {
                    _logger.LogTrace("Sent event {EventName} to Userflow", trackEvent.TrackEvent.EventName);
                }
            }
            catch (Exception exception)
            {
                // This also catches OperationCanceledException, so cancellation does not propagate
                // out of this method.
                _logger.LogError(exception, "Exception when sending event {trackEventEventName} to Userflow {userflowApiKey}", trackEvent.TrackEvent.EventName, _userflowLogKey);
            }
        }

        private async Task SendEventToAmplitudeAsync(TrackEventItem trackEvent, CancellationToken cancellationToken)
        {
            // Amplitude sends only while the AnalyticsAmp toggle is on and a key is set.
            if (!FeatureToggle.IsOn<AnalyticsAmp>() || StringExtensions.IsNullOrEmpty(_amplitudeApiKey))
            {
                return;
            }

            try
            {
                string platform = "Web";
                // The match is case-sensitive: a partner app name such as "MobileApp" gives
                // "Mobile", and any name without "Mobile" gives "Web".
                if (trackEvent.PartnerAppName.IndexOf("Mobile") >= 0)
                {
                    platform = "Mobile";
                }

                // session_id is null when there is no session id; otherwise it is parsed as a
                // long. A non-numeric id throws, and the catch below logs it. time is the moment
                // the item was enqueued, not the moment it is sent.
                var @event = new Dictionary<string, object>
                {
                    { "user_id", trackEvent.TrackEvent.UserId },
                    { "groups", new { trackEvent.TrackEvent.ContextIdentifier } },
                    { "session_id", StringExtensions.IsNullOrEmpty(trackEvent.AmplitudeSessionId) ? (long?)null : Convert.ToInt64(trackEvent.AmplitudeSessionId) },
                    { "time", trackEvent.EnqueuedAt.ToUnixTimeMilliseconds()},
                    { "event_type", trackEvent.TrackEvent.EventName },
                    { "event_properties", new Dictionary<string, object>() },
                    { "app_version", NetServerVersion.FileVersion },
                    { "platform", platform },
                    { "language", trackEvent.LanguageIso2 }
                };
                var eventProperties = trackEvent.TrackEvent.EventProperties;
                // This mutates the TrackEvent's own EventProperties. Device and app keys are taken
                // out of it and written at the top level, where they override the defaults above:
                // a "platform" of "iOS" replaces "Web".
                MoveProperties(eventProperties, @event);

                if (!StringExtensions.IsNullOrEmpty(trackEvent.PartnerAppName))
                {
                    // These are added after the move, so they stay as event properties. Client
                    // holds the computed Web/Mobile value, not any platform taken from the
                    // properties.
                    eventProperties["PartnerApp"] = trackEvent.PartnerAppName;
                    eventProperties["Client"] = platform;
                }

                if (trackEvent.TrackEvent.EventName == TrackEvent.IdentifyEventName)
                {
                    await SendIdentifyToAmplitudeAsync(trackEvent, @event, cancellationToken);
                }
                else
                {
                    // The properties left after the move, including PartnerApp and Client, are
                    // copied into the event's own event_properties dictionary.
                    eventProperties = (Dictionary<string, object>)@event["event_properties"];
                    foreach (var e in trackEvent.TrackEvent.EventProperties)
                    {
                        eventProperties[e.Key] = e.Value;
                    }
                    await SendEventToAmplitudeAsync(@event, cancellationToken);
                }
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Exception when sending event {trackEventEventName} to Amplitude {amplitudeApiKey}", trackEvent.TrackEvent.EventName, _amplitudeLogKey);
            }
        }

        /// <summary>
        /// Wraps one event in Amplitude's batch shape. The API key travels inside the posted object
        /// rather than as a bearer token.
        /// </summary>
        private async Task SendEventToAmplitudeAsync(Dictionary<string, object> anEvent, CancellationToken cancellationToken)
        {
            var postObject = new
            {
                api_key = _amplitudeApiKey,
                events = new[] { anEvent }
            };
            HttpResponseMessage response = await HttpHelper.GetResponseAsync("https://api.eu.amplitude.com/2/httpapi", null, HttpHelper.RequestType.POST,
                postObject, cancellationToken: cancellationToken);
            if (!response.IsSuccessStatusCode)
            {
                // The caller always sets event_type, so this lookup cannot miss.
                _logger.LogWarning("Failed to send event {trackEventEventName} to Amplitude {amplitudeApiKey}: {responseReasonPhrase}", anEvent["event_type"], _amplitudeLogKey, response.ReasonPhrase);
                ClassFactory.CreateRequired<SoMetrics>()?.Count("TrackEvents", "TrackEventsErrorsAmplitude");
            }
            else
            {
                _logger.LogTrace("Sent event {EventName} to Amplitude", anEvent["event_type"]);
            }
        }

        /// <summary>
        /// Builds a fresh identification record from the item. Here session_id falls back to 0
        /// rather than null. Device keys are moved out of UserProperties to the top level, and the
        /// rest of that dictionary is attached as user_properties. The record is serialized with
        /// System.Text.Json and posted form-url-encoded in the identification field.
        /// </summary>
        private async Task SendIdentifyToAmplitudeAsync(TrackEventItem trackEvent, Dictionary<string, object> anEvent, CancellationToken cancellationToken)
        {
            var @event = new Dictionary<string, object>();
            @event["user_id"] = trackEvent.TrackEvent.UserId;
            @event["groups"] = new { trackEvent.TrackEvent.ContextIdentifier };
            @event["session_id"] = StringExtensions.IsNullOrEmpty(trackEvent.AmplitudeSessionId) ? 0L : Convert.ToInt64(trackEvent.AmplitudeSessionId);
            @event["language"] = trackEvent.LanguageIso2;
            MoveProperties(trackEvent.UserProperties, @event);
            @event["user_properties"] = trackEvent.UserProperties;

            var data = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("api_key", _amplitudeApiKey),
                 new KeyValuePair<string, string>("identification", JsonSerializer.Serialize(@event)),
            });

            HttpResponseMessage response = await HttpHelper.GetResponseAsync("https://api.eu.amplitude.com/identify", null, HttpHelper.RequestType.POST,
                data, cancellationToken: cancellationToken);
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogWarning("Failed to send identify {UserId} to Amplitude {amplitudeApiKey}: {responseReasonPhrase}", trackEvent.TrackEvent.UserId, _amplitudeLogKey, response.ReasonPhrase);
                ClassFactory.CreateRequired<SoMetrics>()?.Count("TrackEvents", "TrackEventsErrorsAmplitude");
            }
            else
            {
                _logger.LogTrace("Sent identify {UserId} to Amplitude", trackEvent.TrackEvent.UserId);
            }
        }

        /// <summary>
        /// Move properties from source to destination
        /// </summary>
        private void MoveProperties(Dictionary<string, object> source, Dictionary<string, object> destination)
        {
            // A fixed list of eight keys. Keys missing from the source leave the destination
            // untouched.
            MoveProperty("app_version", source, destination);
            MoveProperty("platform", source, destination);
            MoveProperty("os_name", source, destination);
            MoveProperty("os_version", source, destination);
            MoveProperty("device_brand", source, destination);
            MoveProperty("device_manufacturer", source, destination);
            MoveProperty("device_model", source, destination);
            MoveProperty("language", source, destination);
        }

        private void MoveProperty(string name, Dictionary<string, object> source, Dictionary<string, object> destination)
        {
            // A present key overwrites the destination even when its value is null. Removing it
            // from the source stops it from being sent twice, both at the top level and as a
            // property.
            if (source.ContainsKey(name))
            {
                destination[name] = source[name];
                source.Remove(name);
            }
        }
    }
}
