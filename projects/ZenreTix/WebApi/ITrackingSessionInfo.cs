namespace ZenreTix.WebApi
{
    /// <summary>
    /// Per request: the usage tracking session the request belongs to.
    /// </summary>
    public interface ITrackingSessionInfo
    {
        string AmplitudeSessionId { get; set; }
    }
}
