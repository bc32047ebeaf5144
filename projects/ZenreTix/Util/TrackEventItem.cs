namespace ZenreTix.Util;

using System;
using System.Collections.Generic;
using System.Threading;
using global::ZenreTix.Factory;
using global::ZenreTix.Security;

/// <summary>
/// Represents a TrackEvent with some metadata.
/// </summary>
public class TrackEventItem
{
    public TrackEventItem(TrackEvent trackEvent)
    {
        this.TrackEvent = trackEvent;
        this.EnqueuedAt = DateTimeOffset.UtcNow;
        this.ShouldSend = true;

        var requestItemsAccessor = ClassFactory.CreateRequired<ISoRequestItemsAccessor>();
        var requestInfo = requestItemsAccessor?.Get<WebApi.IOnlineAppRequestInfo>();

        // Any one of these checks can turn sending off, and none of the later checks turns it back
        // on.
        bool isCustomScript = requestInfo?.PartnerAppRequestInfo?.IsCustomCRMScript == true;
        bool isPerson = SoContext.CurrentPrincipal.GetIsPerson();
        this.PartnerAppName = requestInfo?.PartnerAppRequestInfo?.ClientName ?? "";
        // A principal that is not a person is still counted when the client name is "Customer
        // Service", compared without regard to case.
        bool isCustomerServiceApp = string.Equals(this.PartnerAppName, "Customer Service", StringComparison.OrdinalIgnoreCase);

        // These are cases where we are definitely NOT counting the user are real
        // - Custom Scripts
        // - Principals that are not persons, unless the client is Customer Service
        if (isCustomScript)
        {
            ShouldSend = false;
        }
        else if (!isPerson && !isCustomerServiceApp)
        {
            ShouldSend = false;
        }

        string owner = requestInfo?.PartnerAppRequestInfo?.OwnerName ?? "";
        // Apps whose owner name has two or more characters and does not start with "ZenreTix" are
        // not sent. An empty or one-character owner passes this check.
        if (owner.Length > 1 && !owner.StartsWith("ZenreTix", StringComparison.InvariantCultureIgnoreCase))
        {
            ShouldSend = false;
        }

        this.LanguageIso2 = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName; 

        //Session values
        var trackingSessionInfo = requestItemsAccessor.Get<WebApi.ITrackingSessionInfo>();
        this.AmplitudeSessionId = trackingSessionInfo?.AmplitudeSessionId;

        // The session id "NO-TRACK" marks an opted-out session; the comparison is ordinal and
        // case-sensitive.
        if (ShouldSend && string.Equals(this.AmplitudeSessionId, "NO-TRACK"))
        {
            ShouldSend = false;
        }
    }

    /// <summary>
    /// Gets or sets the TrackEvent for the item.
    /// </summary>
    public TrackEvent TrackEvent { get; set; }

    /// <summary>
    /// Gets the time when the item was inserted into queue.
    /// </summary>
    public DateTimeOffset EnqueuedAt { get; private set; }

    /// <summary>
    /// Gets a value indicating whether or not the event should be sent to the tracker
    /// </summary>
    public bool ShouldSend { get; private set; }

    /// <summary>
    /// Gets or sets the Amplitude SessionId for the item
    /// </summary>
    public string AmplitudeSessionId { get; set; }

    /// <summary>
    /// Gets or sets the Userflow SessionId for the item
    /// </summary>
    public string UserflowSessionId { get; set; }

    public string PartnerAppName { get; set; }
    public string LanguageIso2 { get; set; }

    /// <summary>
    /// Gets or sets the user properties.
    /// </summary>
    public Dictionary<string, object> UserProperties { get; set; } = new Dictionary<string, object>();

    /// <summary>
    /// Gets or sets the group properties.
    /// </summary>
    public Dictionary<string, object> GroupProperties { get; set; } = new Dictionary<string, object>();
}
