namespace ZenreTix.Services87
{
    /// <summary>
    /// Common base of the Services87 agent interfaces.
    /// </summary>
    public interface IAgent
    {
    }
}
