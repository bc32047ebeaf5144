/*
 * Declares the wrapped WCF request messages for diagnostics operations such as recording web app
 * usage, changing log settings, flushing caches and logging view state. Each partial class becomes
 * one body element named by its WrapperName in the shared Services85 namespace, with its public
 * fields written as child elements in ascending Order. All of them derive from
 * SoWcfAuthenticatedRequest and hold no behavior or shared state.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Wcf.WcfDiagnosticsService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWebAppUsage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class AddWebAppUsageRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member. An array left unassigned stays null, and nothing in this contract
        /// checks for null or empty input before it is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public WebAppUsage[] WebAppUsages;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeLogSettings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class ChangeLogSettingsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Eight plain bools fill Order 0 to 7. A bool has no unset state, so a sender that assigns
        /// only some flags still sends false for every other one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool LogWarning;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public bool LogInformation;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public bool LogSuccessAudit;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public bool LogFailureAudit;

        /// <summary>
        /// Order 4 starts the four flags whose names are destinations rather than message kinds.
        /// Changing any Order value changes the element sequence that existing clients send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public bool LogToEventLog;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public bool LogToZenreTix;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=6)]
        public bool LogToFile;

        /// <summary>
        /// Order 7 is the last element in the wrapper, so a new flag added after it needs Order 8
        /// to leave the current layout intact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=7)]
        public bool LogToTrace;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectDataAdditions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CollectDataAdditionsRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCachesByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FlushCachesByNameRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Names travel as a string array. Duplicates or an empty array pass through unchanged,
        /// because the contract does no validation of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string[] CacheNames;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCaches", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class FlushCachesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCacheNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCacheNamesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LogViewState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class LogViewStateRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single string body member. Null is a legal field value here, and nothing in this
        /// contract limits its length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string ViewState;
    }
}
