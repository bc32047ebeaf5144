
/*
 * Declares the wrapped WCF message contracts for the Saint configuration and status-monitor
 * operations, each pairing a request deriving from SoWcfAuthenticatedRequest with a response
 * deriving from SoWcfResponse. Several requests, such as the CreateDefault and parameterless Get
 * calls, declare no body members, so their wrapper element carries no children. Every response
 * that returns data carries it in a single Response member at Order 0. The Save operations send a
 * SaintConfiguration, StatusMonitorPeriods or StatusMonitor and receive the same type back. The
 * two Regenerate calls that take RunAsBatch return BatchTaskInfo, while RegenerateStatusMonitor
 * returns an empty response.
 */
namespace ZenreTix.Services86.Wcf.WcfSaintService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaintConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSaintConfigurationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSaintConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSaintConfigurationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a single SaintConfiguration. The matching request declares no body members of
        /// its own, and SaveSaintConfigurationRequest accepts this same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaintConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultStatusMonitorPeriods", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultStatusMonitorPeriodsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultStatusMonitorPeriodsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultStatusMonitorPeriodsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Uses the same StatusMonitorPeriods type that GetStatusMonitorPeriods returns, so this
        /// value can be passed straight into SaveStatusMonitorPeriodsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatusMonitorPeriods Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultStatusMonitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultStatusMonitorRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultStatusMonitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultStatusMonitorResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one StatusMonitor, the type also used by GetStatusMonitor, SaveStatusMonitor and
        /// the StatusMonitor field of SaveStatusMonitorRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatusMonitor Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaintConfigurations", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaintConfigurationsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSaintConfigurationsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSaintConfigurationsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array rather than a single object. The request declares no filter fields, and the
        /// type allows null or an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaintConfiguration[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusMonitorPeriods", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStatusMonitorPeriodsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusMonitorPeriodsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStatusMonitorPeriodsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one StatusMonitorPeriods object, not an array, for a request that declares no
        /// body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatusMonitorPeriods Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusMonitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStatusMonitorRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only request member. It is an int, so a field left unassigned is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Id;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusMonitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStatusMonitorResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A single StatusMonitor for the requested Id. Response is a reference field, and the
        /// contract does not rule out null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatusMonitor Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusMonitors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStatusMonitorsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written first, before Type. It has the same name as the Id in GetStatusMonitorRequest
        /// but belongs to a different wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Id;

        /// <summary>
        /// A free-form string with no enumeration in the contract. The same Type field name appears
        /// in SetRankOnStatusMonitorsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Type;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusMonitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStatusMonitorsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array response for the Id and Type pair in the request, unlike the single
        /// StatusMonitor returned by GetStatusMonitor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatusMonitor[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateCounters", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RegenerateCountersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of the request. False is written when it is left unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool RunAsBatch;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateCountersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RegenerateCountersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Response is the only member, so a BatchTaskInfo is the whole reply whatever RunAsBatch
        /// holds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateStatusMonitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RegenerateStatusMonitorRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Named StatusMonitorId here, while GetStatusMonitorRequest uses Id for its int key.
        /// Element names follow field names, so the two differ on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int StatusMonitorId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateStatusMonitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RegenerateStatusMonitorResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateStatusMonitors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RegenerateStatusMonitorsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as RegenerateCountersRequest: one bool at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public bool RunAsBatch;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegenerateStatusMonitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RegenerateStatusMonitorsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns BatchTaskInfo like RegenerateCountersResponse, whereas
        /// RegenerateStatusMonitorResponse declares no members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public BatchTaskInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaintConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSaintConfigurationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Field and type share the name SaintConfiguration. The wire element is named after the
        /// field, so renaming either changes something different.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaintConfiguration SaintConfiguration;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSaintConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSaintConfigurationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a SaintConfiguration, the same type that was sent, in the Response member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SaintConfiguration Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveStatusMonitorPeriods", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveStatusMonitorPeriodsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A whole StatusMonitorPeriods object at Order 0, the type produced by
        /// CreateDefaultStatusMonitorPeriods and GetStatusMonitorPeriods.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatusMonitorPeriods StatusMonitorPeriods;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveStatusMonitorPeriodsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveStatusMonitorPeriodsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns the StatusMonitorPeriods type to the caller in Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatusMonitorPeriods Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveStatusMonitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveStatusMonitorRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// One StatusMonitor, the same type that CreateDefaultStatusMonitor and GetStatusMonitor
        /// return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatusMonitor StatusMonitor;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveStatusMonitorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveStatusMonitorResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The reply carries a StatusMonitor in Response, an object of the type that was sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatusMonitor Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnStatusMonitors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetRankOnStatusMonitorsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A string written before ItemsIds. It matches the Type field of GetStatusMonitorsRequest
        /// in name and type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Type;

        /// <summary>
        /// An int array at Order 1. Its element order is kept on the wire, but the contract does
        /// not exclude duplicates, an empty array or null. The response declares no members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int[] ItemsIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRankOnStatusMonitorsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetRankOnStatusMonitorsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
