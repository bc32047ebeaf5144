namespace ZenreTix.Services84
{
    /// <summary>
    /// Common base of the Services84 agent interfaces.
    /// </summary>
    public interface IAgent
    {
    }
}
