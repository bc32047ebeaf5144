namespace ZenreTix.Services84
{
    /// <summary>
    /// Carries extra fields as string key/value pairs.
    /// </summary>
    public interface IExtraFieldCarrier
    {
        StringDictionary ExtraFields { get; set; }
    }
}
