/*
 * Declares the request and response pairs for diagnostics and maintenance operations. Most
 * requests and all but one response have no body members, so those messages are only a wrapper
 * element whose name selects the operation. Where parameters exist, they are public fields written
 * in ascending Order inside the wrapper, each as an element named after its field. Only
 * GetCacheNamesResponse returns data, as a string array. Renaming a field, a WrapperName or a
 * namespace changes the XML clients must produce.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfDiagnosticsService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWebAppUsage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddWebAppUsageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// WebAppUsage items travel inside one array element, in array order. The type also allows
        /// a null or zero-length array, and the matching response returns nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public WebAppUsage[] WebAppUsages;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWebAppUsageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddWebAppUsageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeLogSettings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeLogSettingsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The eight flags run from Order 0 to 7 and are all written every time, because a Boolean
        /// cannot be left out. A caller who means to change one flag still sends the other seven,
        /// and any flag it never set goes out as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Boolean LogWarning;

        /// <summary>
        /// Sits between LogWarning and LogSuccessAudit in the element order. Moving its Order
        /// number changes that sequence on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Boolean LogInformation;

        /// <summary>
        /// An independent flag. Nothing here ties it to LogFailureAudit, so any mix of the two can
        /// be sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.Boolean LogSuccessAudit;

        /// <summary>
        /// Last of the first four flags, Order 0 to 3. An unset value is sent as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public System.Boolean LogFailureAudit;

        /// <summary>
        /// First of the four flags at Order 4 to 7. Nothing in this contract rejects a request
        /// where all four are false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public System.Boolean LogToEventLog;

        /// <summary>
        /// Written at Order 5. Like the others it defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public System.Boolean LogToZenreTix;

        /// <summary>
        /// Written at Order 6. Its value is sent exactly as set, with no check against the other
        /// flags.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=6)]
        public System.Boolean LogToFile;

        /// <summary>
        /// Order 7 closes the sequence. A new flag would need Order 8 or higher to keep the
        /// existing element positions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=7)]
        public System.Boolean LogToTrace;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeLogSettingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangeLogSettingsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectDataAdditions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CollectDataAdditionsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectDataAdditionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CollectDataAdditionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectTableSizes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CollectTableSizesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectTableSizesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CollectTableSizesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectWebUsage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CollectWebUsageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectWebUsageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CollectWebUsageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectWinUsage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CollectWinUsageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectWinUsageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CollectWinUsageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCachesByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FlushCachesByNameRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The names are written as given. This contract does not check them against
        /// GetCacheNamesResponse, and a null array, an empty array or duplicate names are
        /// serialized unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String[] CacheNames;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCachesByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FlushCachesByNameResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCaches", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FlushCachesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCachesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FlushCachesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCacheNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCacheNamesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCacheNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCacheNamesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The only diagnostics response that carries data. It has the same string array type as
        /// FlushCachesByNameRequest.CacheNames, so a returned list can be sent back without
        /// conversion.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LogViewState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class LogViewStateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as a single string element. Null and an empty string are different values here, and
        /// a caller that leaves the field unset sends null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String ViewState;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LogViewStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class LogViewStateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ResyncUsers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ResyncUsersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ResyncUsersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ResyncUsersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
