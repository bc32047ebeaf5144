namespace ZenreTix.Services86
{
    /// <summary>
    /// Common base of the Services86 agent interfaces.
    /// </summary>
    public interface IAgent
    {
    }
}
