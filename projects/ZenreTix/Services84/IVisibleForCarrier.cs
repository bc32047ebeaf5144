namespace ZenreTix.Services84
{
    /// <summary>
    /// Carries the visible-for rows of an entity.
    /// </summary>
    public interface IVisibleForCarrier
    {
        VisibleFor[] VisibleFor { get; set; }
    }
}
