/*
 * Reply carrying the descriptions in one section, wrapped in a GetAllFromSectionResponse element.
 * The constructor stores the array as given and forwards the time zone header to the base type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetAllFromSectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetAllFromSectionResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor does not check this array, so a null or empty array is accepted as is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceDescription[] Response;
        
        public GetAllFromSectionResponse()
        {
        }
        
        public GetAllFromSectionResponse(SoTimeZoneHeader timeZone, PreferenceDescription[] response) : 
                base(timeZone)
        {
            // Stores the caller's array reference rather than a copy, so changes the caller makes
            // before sending show up in the message.
            this.Response = response;
        }
    }
}
