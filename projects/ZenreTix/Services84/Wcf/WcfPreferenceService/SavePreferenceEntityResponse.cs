/*
 * Reply for saving a preference entity, wrapped in a SavePreferenceEntityResponse element. One
 * Preference body member is set by the second constructor, which also forwards the time zone
 * header to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SavePreferenceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SavePreferenceEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Preference Response;
        
        public SavePreferenceEntityResponse()
        {
        }
        
        public SavePreferenceEntityResponse(SoTimeZoneHeader timeZone, Preference response) : 
                base(timeZone)
        {
            // Stores the given Preference reference unchanged, so null passes through to the body.
            this.Response = response;
        }
    }
}
