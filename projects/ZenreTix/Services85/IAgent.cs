namespace ZenreTix.Services85
{
    /// <summary>
    /// Common base of the Services85 agent interfaces.
    /// </summary>
    public interface IAgent
    {
    }
}
