/*
 * Defines the reply for creating a default preference description, wrapped in a
 * CreateDefaultPreferenceDescriptionResponse element. The single body member carries the new
 * description, and the time zone header is handed to the base response type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "CreateDefaultPreferenceDescriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CreateDefaultPreferenceDescriptionResponse : SoWcfResponse
    {
        /// <summary>
        /// Because of IsNullable, a missing description is sent as an explicit nil element rather
        /// than being omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public PreferenceDescription Response;
        
        /// <summary>
        /// Parameterless form for serializers; Response stays null until it is set or read from the
        /// body.
        /// </summary>
        public CreateDefaultPreferenceDescriptionResponse()
        {
        }
        
        public CreateDefaultPreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
