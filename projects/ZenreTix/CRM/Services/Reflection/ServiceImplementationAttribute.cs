using System;

namespace ZenreTix.CRM.Services.Reflection
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
    /// <summary>
    /// Place this attribute on implementation class files (eg BookingAgent.cs).
    /// </summary>
    [Obsolete("Use AgentLocalAttribute (e.g. [AgentLocal]) instead", error: true)]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ServiceImplementationAttribute : ServiceAttributeBase
    {
        /// <summary>
        /// Both the constructor and the property throw, so any remaining use fails at run time as
        /// well as at compile time.
        /// </summary>
        public ServiceImplementationAttribute(Type serviceType) : base() { throw new Exceptions.SoClassFactoryException("Obsolete. Use AgentLocalAttribute instead"); }

        public Type Type { get { throw new Exceptions.SoClassFactoryException("Obsolete. Use AgentLocalAttribute instead"); } }
    }

    /// <summary>
    /// Place this attribute on implementation class files (eg BookingAgent.cs).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class AgentLocalAttribute : ServiceAttributeBase
    {
        /// <summary>
        /// serviceType is the interface this local class implements; FactoryHelper keys its local
        /// map by it.
        /// </summary>
        public AgentLocalAttribute(Type serviceType) : base()
        {
            _type = serviceType;
        }

        /// <summary>
        /// The same value is returned from every read.
        /// </summary>
        public Type Type { get { return _type; } }

        Type _type;
    }

    /// <summary>
    /// Place this attribute on switch class files (eg TicketAgentSwitch.cs).
    /// </summary>
    [Obsolete("Use AgentSwitchAttribute (e.g. [AgentSwitch]) instead", error: true)]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ServiceSwitchAttribute : ServiceAttributeBase
    {
        public ServiceSwitchAttribute(Type serviceType) : base() { throw new Exceptions.SoClassFactoryException("Obsolete. Use AgentSwitchAttribute instead"); }

        public Type Type { get { throw new Exceptions.SoClassFactoryException("Obsolete. Use AgentSwitchAttribute instead"); } }
    }


    /// <summary>
    /// Place this attribute on switch class files (eg TicketAgentSwitch.cs).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class AgentSwitchAttribute : ServiceAttributeBase
    {
        /// <summary>
        /// serviceType is the interface this switch class serves in web proxy mode.
        /// </summary>
        public AgentSwitchAttribute(Type serviceType) : base()
        {
            _type = serviceType;
        }

        public Type Type { get { return _type; } }

        Type _type;
    }

    /// <summary>
    /// Place this attribute on service class files (eg IBookingAgent.cs).
    /// </summary>
    [Obsolete("Use AgentAttribute (e.g. [Agent]) instead", error: true)]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ServiceAttribute : ServiceAttributeBase
    {
        /// <summary>
        /// Constructor that initializes properties
        /// </summary>
        /// <param name="name">The name of the service</param>
        /// <param name="description">The description to shown inside SoAdmin</param>
        public ServiceAttribute(string name, string description)
            : base()
        {
            // Reading this attribute by reflection throws, so an old marker cannot silently
            // register a service.
            throw new Exceptions.SoException("Obsolete. Use AgentAttribute instead", true);
        }
    }

    /// <summary>
    /// Place this attribute on service class files (eg IBookingAgent.cs).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class AgentAttribute : ServiceAttributeBase
    {
        string _name = "";
        string _description = "";

        /// <summary>
        /// Constructor that initializes properties
        /// </summary>
        /// <param name="name">The name of the service</param>
        /// <param name="description">The description to shown inside SoAdmin</param>
        public AgentAttribute(string name, string description)
        {
            _name = name;
            _description = description;
        }

        /// <summary>
        /// The name of the service. Will be shown in SoAdmin.
        /// </summary>
        public virtual string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// The description of the service. Will be shown in SoAdmin.
        /// </summary>
        public virtual string Description
        {
            get { return _description; }
        }
    }

    /// <summary>
    /// Used for marking implementation classes for ZenreTix.Services 
    /// </summary>
    public class ServiceAttributeBase : Attribute
    {
        public ServiceAttributeBase()
        {
        }
    }

    /// <summary>
    /// Place this attribute on proxy class files (eg BookingAgentProxy.cs).
    /// </summary>
    [Obsolete("Use AgentRemoteAttribute (e.g. [AgentRemote]) instead", error: true)]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ServiceProxyAttribute : ServiceAttributeBase
    {
        public ServiceProxyAttribute(Type serviceType) : base() { throw new Exceptions.SoException("Obsolete. Use AgentRemoteAttribute instead", true); }

        public Type Type { get { throw new Exceptions.SoException("Obsolete. Use AgentRemoteAttribute instead", true); } }
    }


    /// <summary>
    /// Place this attribute on proxy class files (eg BookingAgentProxy.cs).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class AgentRemoteAttribute : ServiceAttributeBase
    {
        /// <summary>
        /// Version defaults to Unknown, and Unknown is also the key used for the class in the proxy
        /// map.
        /// </summary>
        public AgentRemoteAttribute(Type serviceType, ServiceAgentVersion servicesAgentVersion = ServiceAgentVersion.Unknown) : base()
        {
            _type = serviceType;
            _servicesAgentVersion = servicesAgentVersion;
        }

        public Type Type { get { return _type; } }

        /// <summary>
        /// Also raises ProxyEndpointSelector.LatestVersion when it is higher than any version seen
        /// so far.
        /// </summary>
        public ServiceAgentVersion ServiceAgentVersion { get { return _servicesAgentVersion; } }

        Type _type;
        ServiceAgentVersion _servicesAgentVersion;
    }
}
