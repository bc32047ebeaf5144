/*
 * Reply for saving a preference description, wrapped in a SavePreferenceDescriptionResponse
 * element. The single body member holds a description, set together with the base time zone header
 * through the second constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SavePreferenceDescriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SavePreferenceDescriptionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceDescription Response;
        
        public SavePreferenceDescriptionResponse()
        {
        }
        
        public SavePreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : 
                base(timeZone)
        {
            // Keeps the reference passed in without copying or checking it; a null value is
            // allowed.
            this.Response = response;
        }
    }
}
