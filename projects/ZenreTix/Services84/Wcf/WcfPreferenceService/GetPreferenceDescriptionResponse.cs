/*
 * Reply carrying one preference description, wrapped in a GetPreferenceDescriptionResponse
 * element. The time zone header is passed to the base response, and the description fills the
 * single body member.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetPreferenceDescriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetPreferenceDescriptionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceDescription Response;
        
        public GetPreferenceDescriptionResponse()
        {
        }
        
        public GetPreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : 
                base(timeZone)
        {
            // Stores the reference as given; null is accepted and leads to an empty body member.
            this.Response = response;
        }
    }
}
