/*
 * Reply carrying a status URL as a plain string, wrapped in a GetNetServicesStatusUrlResponse
 * element. The second constructor sets the string and passes the time zone header on to the base
 * response type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetNetServicesStatusUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetNetServicesStatusUrlResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        
        public GetNetServicesStatusUrlResponse()
        {
        }
        
        public GetNetServicesStatusUrlResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            // The string is stored unchecked, so null or empty values reach the body exactly as
            // given.
            this.Response = response;
        }
    }
}
