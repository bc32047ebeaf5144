namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Marker for every agent interface. The class factory and AgentBase use it to tell agents
    /// apart from other types; it declares no members of its own.
    /// </summary>
    public interface IAgent
    {
    }
}
