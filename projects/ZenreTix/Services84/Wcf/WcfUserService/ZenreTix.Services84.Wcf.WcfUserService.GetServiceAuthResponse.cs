/*
 * Returns a ServiceAuth value as the single body member of a wrapped WCF response. The constructor
 * forwards the time zone header to the SoWcfResponse base and then keeps the value.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetServiceAuthResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetServiceAuthResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Order 0 makes this the only element inside the GetServiceAuthResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ServiceAuth Response;
        
        public GetServiceAuthResponse()
        {
        }
        
        public GetServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
