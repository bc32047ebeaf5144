namespace ZenreTix.Util;

using System;
using System.Threading;
using System.Threading.Tasks;
using global::ZenreTix.Diagnostics;
using global::ZenreTix.Factory;
using global::ZenreTix.Threading;
using global::ZenreTix.WebApi;
using Microsoft.Extensions.Logging;

/// <summary>
/// Prepares TrackEvents to be queued for later handling.
/// Events will be handled by the TrackingManager.
/// </summary>
public class TrackEventDispatcher : ITrackEventDispatcher
{
    private readonly IAsyncQueue<TrackEventItem> _queue;
    private readonly ILogger<TrackEventDispatcher> _logger;

    public TrackEventDispatcher(IAsyncQueue<TrackEventItem> queue, ILogger<TrackEventDispatcher> logger)
    {
        _queue = queue;
        _logger = logger;
    }

    public static ITrackEventDispatcher GetInstance()
    {
        return ClassFactory.Create<ITrackEventDispatcher>();
    }

    public async Task WaitForTrackersToCompleteAsync(CancellationToken cancellationToken = default)
    {
        // For testing purposes only. Blocks caller until all background tasks have completed.
        await _queue.WaitForItemsInQueueToBeProcessedAsync(cancellationToken);
    }

    /// <summary>
    /// Adds an event to the global tracking queue
    /// </summary>
    /// <param name="trackEventName">The event to be added to the queue.</param>
    /// <returns>The Amplitude SessionID that the event is tracked in (epoch timestamp)</returns>
    public long TrackEvent(string trackEventName, params (string, object)[] args)
    {

        // A null or empty name enqueues nothing and returns the current epoch time in
        // milliseconds.
        if (!trackEventName.IsNullOrEmpty())
        {
            var trackEvent = new TrackEvent(trackEventName, args);
            var item = new TrackEventItem(trackEvent);

            if (item.ShouldSend == true)
            {
                // If there's no amplitude session id, create one
                if (item.AmplitudeSessionId.IsNullOrEmpty())
                {
                    // A missing session id is replaced with the current Unix time in milliseconds,
                    // so the parse below normally succeeds for events that are sent.
                    item.AmplitudeSessionId = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
                }

                //Add to Queue --> TrackingHelper, sending it of via TrackerProviders;
                _queue.Enqueue(item);
                _logger.LogTrace("TrackEvent {TrackEvent}", trackEvent);
                ClassFactory.CreateRequired<SoMetrics>()?.Count("TrackEvents", "TrackEventsCount", $"TrackEvent-{trackEvent}");
            }

            // A session id that is not numeric, or an event that was not sent, falls through to
            // the current time.
            if (long.TryParse(item.AmplitudeSessionId, out var amplitudeSessionId))
                return amplitudeSessionId;
        }

        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }


    /// <summary>
    /// Adds an IDENTIFY event to the global tracking queue
    /// Calling user properties for more information: https://www.docs.developers.amplitude.com/analytics/apis/identify-api/#user_properties
    /// </summary>
    /// <param name="userId">The associate ID of the user that is being tracked</param>
    /// <param name="args">List of user properties</param>
    /// <returns>The Amplitude SessionID that the event is tracked in (epoch timestamp)</returns>
    public long TrackUser(string userId, params (string, object)[] args)
    {
        long amplitudeSessionId;

        if (!userId.IsNullOrEmpty())
        {
            // userId is checked only for null or empty. The event itself takes its user from the
            // current principal.
            var trackEvent = new TrackEvent(global::ZenreTix.Util.TrackEvent.IdentifyEventName, args);
            var item = new TrackEventItem(trackEvent);

            if (item.ShouldSend == true)
            {
                // If there's no amplitude session id, create one
                if (item.AmplitudeSessionId.IsNullOrEmpty())
                {
                    item.AmplitudeSessionId = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
                }

                // Keys that start with "cust." become group properties with the five-character
                // prefix removed, so "cust.size" becomes "size". All other keys become user
                // properties.
                foreach (var pair in trackEvent.EventProperties)
                {
                    if (pair.Key.StartsWith("cust.", StringComparison.OrdinalIgnoreCase))
                        item.GroupProperties[pair.Key.Substring(5)] = pair.Value; // group property
                    else
                        item.UserProperties[pair.Key] = pair.Value; // user property
                }
                // The properties are cleared so the identify event carries them only through
                // UserProperties and GroupProperties, not twice.
                trackEvent.EventProperties = new System.Collections.Generic.Dictionary<string, object>();

                //Add to Queue --> TrackingHelper, sending it of via TrackerProviders;
                _queue.Enqueue(item);
                _logger.LogTrace("TrackEvent {TrackEvent}", trackEvent);
                ClassFactory.CreateRequired<SoMetrics>()?.Count("TrackEvents", "TrackEventsCount", $"TrackEvent-{trackEvent}");
            }

            if (long.TryParse(item.AmplitudeSessionId, out amplitudeSessionId))
                return amplitudeSessionId;
        }

        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}
