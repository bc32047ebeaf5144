/*
 * Reply for looking up a preference by name, wrapped in a GetPreferenceByNameResponse element. It
 * holds one Preference body member, and the time zone header goes to the base type through the
 * second constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetPreferenceByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetPreferenceByNameResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Preference Response;
        
        public GetPreferenceByNameResponse()
        {
        }
        
        public GetPreferenceByNameResponse(SoTimeZoneHeader timeZone, Preference response) : 
                base(timeZone)
        {
            // No lookup happens here; whatever Preference the caller passes, including null,
            // becomes the body.
            this.Response = response;
        }
    }
}
