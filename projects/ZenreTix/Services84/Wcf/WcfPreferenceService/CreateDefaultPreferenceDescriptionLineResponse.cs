/*
 * Defines the reply for creating a default preference description line. WCF wraps the body in a
 * CreateDefaultPreferenceDescriptionLineResponse element in the Services84 namespace. The body
 * holds one line object, and the time zone header goes to the base response type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "CreateDefaultPreferenceDescriptionLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CreateDefaultPreferenceDescriptionLineResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable means a null line is written as an explicit nil element instead of being left
        /// out of the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public PreferenceDescriptionLine Response;
        
        /// <summary>
        /// Leaves Response null so a serializer can build the instance first and fill it
        /// afterwards.
        /// </summary>
        public CreateDefaultPreferenceDescriptionLineResponse()
        {
        }
        
        public CreateDefaultPreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
