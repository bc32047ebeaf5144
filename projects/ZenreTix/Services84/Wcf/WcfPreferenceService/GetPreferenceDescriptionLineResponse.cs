/*
 * Reply carrying one preference description line, wrapped in a
 * GetPreferenceDescriptionLineResponse element. The second constructor sets the line and forwards
 * the time zone header to the base type; the parameterless one leaves the line null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetPreferenceDescriptionLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetPreferenceDescriptionLineResponse : SoWcfResponse
    {
        /// <summary>
        /// Body member at Order 0, the only position since this contract has no other body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceDescriptionLine Response;
        
        public GetPreferenceDescriptionLineResponse()
        {
        }
        
        public GetPreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
