/*
 * Settable holder for one session identifier exposed through ITrackingSessionInfo.
 */
namespace ZenreTix.WebApi
{
    public class TrackingSessionInfo : ITrackingSessionInfo
    {
        public string AmplitudeSessionId { get; set; }
    }
}
