/*
 * Declares wrapped WCF message contracts for the replies of six diagnostics operations. Each one
 * derives from SoWcfResponse and names its SOAP wrapper element after the class, in one shared
 * namespace. Five of them add no body member of their own, so their reply holds just the wrapper
 * plus whatever SoWcfResponse contributes. GetCacheNamesResponse alone adds a string array. Each
 * type pairs an empty constructor with one that forwards a time-zone header to the base.
 */
namespace ZenreTix.Services85.Wcf.WcfDiagnosticsService
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// IsWrapped=true puts the body members inside a FlushCachesResponse element in the given
    /// namespace, so renaming the wrapper or the namespace changes the wire format that clients
    /// match on.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCachesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class FlushCachesResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Runs the parameterless SoWcfResponse constructor, so no time-zone header is supplied.
        /// </summary>
        public FlushCachesResponse()
        {
        }
        
        public FlushCachesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCacheNamesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCacheNamesResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Sole body member, and Order=0 fixes its position inside the wrapper if more members are
        /// ever added.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string[] Response;
        
        public GetCacheNamesResponse()
        {
        }
        
        public GetCacheNamesResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone)
        {
            // Stores the array reference as passed, with no copy and no null check.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FlushCachesByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class FlushCachesByNameResponse : SoWcfResponse
    {
        
        public FlushCachesByNameResponse()
        {
        }
        
        public FlushCachesByNameResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LogViewStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class LogViewStateResponse : SoWcfResponse
    {
        
        public LogViewStateResponse()
        {
        }
        
        public LogViewStateResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeLogSettingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ChangeLogSettingsResponse : SoWcfResponse
    {
        
        public ChangeLogSettingsResponse()
        {
        }
        
        public ChangeLogSettingsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddWebAppUsageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AddWebAppUsageResponse : SoWcfResponse
    {
        
        public AddWebAppUsageResponse()
        {
        }
        
        public AddWebAppUsageResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
