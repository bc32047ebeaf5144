/*
 * Reply for saving an entry by section and key, wrapped in a SaveFromSectionAndKeyResponse
 * element. It returns a PreferenceDescription as its single body member, and the time zone header
 * goes to the base type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SaveFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SaveFromSectionAndKeyResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceDescription Response;
        
        public SaveFromSectionAndKeyResponse()
        {
        }
        
        public SaveFromSectionAndKeyResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : 
                base(timeZone)
        {
            // The description passed in is stored as is, so the reply carries whatever object the
            // caller hands over after the save.
            this.Response = response;
        }
    }
}
