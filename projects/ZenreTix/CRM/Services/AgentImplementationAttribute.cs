using System;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Marks a facade class as the public implementation of an agent interface under an agent
    /// name (for example "Selection"). The class factory does not read it; the local and remote
    /// implementations are found through AgentLocal and AgentRemote.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AgentImplementationAttribute : Attribute
    {
        public AgentImplementationAttribute(Type agentType, Type innerAgentType, string agentName)
        {
            AgentType = agentType;
            InnerAgentType = innerAgentType;
            AgentName = agentName;
        }

        public Type AgentType { get; private set; }

        /// <summary>
        /// Null when the inner agent is found through the class factory by AgentType.
        /// </summary>
        public Type InnerAgentType { get; private set; }

        public string AgentName { get; private set; }
    }
}
