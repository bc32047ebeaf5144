/*
 * Reply carrying every preference description, wrapped in a GetAllResponse element. The
 * constructor keeps the array as given and passes the time zone header to the base type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetAllResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetAllResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceDescription[] Response;
        
        public GetAllResponse()
        {
        }
        
        public GetAllResponse(SoTimeZoneHeader timeZone, PreferenceDescription[] response) : 
                base(timeZone)
        {
            // Keeps the caller's array reference, so edits to that array made before serialization
            // appear in the reply; null is not rejected.
            this.Response = response;
        }
    }
}
