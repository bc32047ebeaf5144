using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Parameters;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util.Data;

namespace ZenreTix.Util;

/// <summary>
/// Width of a date search window; None means no date restriction and Exact means a single point in
/// time.
/// </summary>
public enum DateTimeSearchType
{
    /// <summary>
    /// Members are ordered from no restriction up to the widest span, a year.
    /// </summary>
    None,
    /// <summary>
    /// Exact matches one moment, while Day through Year cover a whole calendar span.
    /// </summary>
    Exact,
    Day,
    Week,
    Month,
    Quarter,
    HalfYear,
    Year
}

/// <summary>
/// Event dispatching component. The dispatcher forwards tracking events to all the running Plugins that implement
/// the <see cref="ZenreTix.Diagnostics.ITracker" /> interface.
/// 
/// The dispatcher is thread-safe and can be called from multiple threads.
/// There is built in support for multi-user applications like WCE and automation, where the results from all
/// concurrent users are combined into the same trackers.
/// </summary>
public interface ITrackEventDispatcher
{
    /// <summary>
    /// Track a event on the current user.
    /// </summary>
    /// <param name="trackEvent">Name of the event</param>
    /// <param name="args">Additional information as name/value pairs</param>
    long TrackEvent(string trackEvent, params (string, object)[] args);

    /// <summary>
    /// Track an event for a specific user id.
    /// </summary>
    /// <param name="userId">The user tha triggered the event</param>
    long TrackUser(string userId, params (string, object)[] args);

    /// <summary>
    /// Block until all trackers has completed sending their events.
    ///
    /// This is usefull in test to check that all events has been sent.
    /// </summary>
    Task WaitForTrackersToCompleteAsync(CancellationToken cancellationToken = default);
}
