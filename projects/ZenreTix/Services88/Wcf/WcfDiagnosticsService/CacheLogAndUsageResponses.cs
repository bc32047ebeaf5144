/*
 * Defines the WCF message contracts for the replies from the cache, logging, usage-collection and
 * upgrade operations, all wrapped in operation-named elements in one shared XML namespace. Every
 * class derives from SoWcfResponse and forwards the time zone header through its second
 * constructor. Most of these replies carry no body member and mark only the completion of an
 * action. The rest add a single Response member at Order=0, which is a string, a string array, a
 * bool or a WebAppUsage array.
 */
namespace ZenreTix.Services88.Wcf.WcfDiagnosticsService {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using ZenreTix.Services88.Wcf;
    using System.ServiceModel;
    using System.CodeDom;
    
    
    /// <summary>
    /// The cache names come back as a string array, and an empty array or null passes through
    /// unchanged.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCacheNamesResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCacheNamesResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public string[] Response;

        public GetCacheNamesResponse() {
        }

        /// <summary>
        /// The base constructor receives the time zone before Response is set, which is the same
        /// order every two-argument constructor here follows.
        /// </summary>
        public GetCacheNamesResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The flush reply has no body member, so the wrapper element holds nothing from this class and
    /// the call's outcome is not described in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCachesByNameResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class FlushCachesByNameResponse : SoWcfResponse {
        public FlushCachesByNameResponse() {
        }

        public FlushCachesByNameResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCacheStateResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetCacheStateResponse : SoWcfResponse {
        /// <summary>
        /// The cache state is a single string, so any structure inside it has to be parsed by the
        /// caller, because this contract does not describe it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public string Response;

        public GetCacheStateResponse() {
        }

        public GetCacheStateResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This class and the following classes up to ResyncUsersResponse share one shape: a wrapper
    /// name, no body member, and a constructor that only forwards the time zone.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogViewStateResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class LogViewStateResponse : SoWcfResponse {
        public LogViewStateResponse() {
        }

        public LogViewStateResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeLogSettingsResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ChangeLogSettingsResponse : SoWcfResponse {
        public ChangeLogSettingsResponse() {
        }

        public ChangeLogSettingsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// The wrapper name here differs from the class names around it only in the collected subject,
    /// so each name must stay matched to its own operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectDataAdditionsResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CollectDataAdditionsResponse : SoWcfResponse {
        public CollectDataAdditionsResponse() {
        }

        public CollectDataAdditionsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectWinUsageResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CollectWinUsageResponse : SoWcfResponse {
        public CollectWinUsageResponse() {
        }

        public CollectWinUsageResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectWebUsageResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CollectWebUsageResponse : SoWcfResponse {
        public CollectWebUsageResponse() {
        }

        public CollectWebUsageResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Like the other collection replies, this one carries no sizes in the body, because no body
    /// member is declared.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CollectTableSizesResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CollectTableSizesResponse : SoWcfResponse {
        public CollectTableSizesResponse() {
        }

        public CollectTableSizesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Declares no body member, so any user result is not part of this reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResyncUsersResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ResyncUsersResponse : SoWcfResponse {
        public ResyncUsersResponse() {
        }

        public ResyncUsersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="PerformTasksAfterUpgradeResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class PerformTasksAfterUpgradeResponse : SoWcfResponse {
        /// <summary>
        /// The upgrade reply returns a single string, stored exactly as passed, including null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public string Response;

        public PerformTasksAfterUpgradeResponse() {
        }

        public PerformTasksAfterUpgradeResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries no body member, so adding a usage record reports nothing back beyond the base class
    /// contents.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWebAppUsageResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class AddWebAppUsageResponse : SoWcfResponse {
        public AddWebAppUsageResponse() {
        }

        public AddWebAppUsageResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="WebAppUsageExistsInPeriodResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class WebAppUsageExistsInPeriodResponse : SoWcfResponse {
        /// <summary>
        /// A bool member always has a value, so a reply made with the parameterless constructor
        /// reads false, which cannot be told apart from a real false answer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public WebAppUsageExistsInPeriodResponse() {
        }

        public WebAppUsageExistsInPeriodResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWebAppUsagesForPeriodResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetWebAppUsagesForPeriodResponse : SoWcfResponse {
        /// <summary>
        /// Usages for a period come back as a WebAppUsage array, where an empty array and null mean
        /// different things to the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public WebAppUsage[] Response;

        public GetWebAppUsagesForPeriodResponse() {
        }

        /// <summary>
        /// The array reference is stored directly, without a copy, so later changes to the caller's
        /// array before serialization appear in the reply.
        /// </summary>
        public GetWebAppUsagesForPeriodResponse(SoTimeZoneHeader timeZone, WebAppUsage[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
