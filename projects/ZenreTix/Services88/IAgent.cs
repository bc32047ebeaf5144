namespace ZenreTix.Services88
{
    /// <summary>
    /// Common base of the Services88 agent interfaces.
    /// </summary>
    public interface IAgent
    {
    }
}
