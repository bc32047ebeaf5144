/*
 * Wraps the result of creating a default preference description line in a WCF response message.
 * The constructor hands the time zone header to the base response and stores the line as the only
 * body member.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "CreateDefaultPreferenceDescriptionLineResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultPreferenceDescriptionLineResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public PreferenceDescriptionLine Response;

        public CreateDefaultPreferenceDescriptionLineResponse() { }

        public CreateDefaultPreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
