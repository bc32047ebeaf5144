/*
 * Response message for creating a default preference. It holds one Preference body member inside
 * an element named after the operation, and forwards the time zone header to the base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "CreateDefaultPreferenceResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultPreferenceResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public Preference Response;

        public CreateDefaultPreferenceResponse() { }

        public CreateDefaultPreferenceResponse(SoTimeZoneHeader timeZone, Preference response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
