/*
 * Carries a newly created default PreferenceDescription back to the caller as a wrapped WCF
 * message. The constructor passes the time zone header to the base response and keeps the
 * description in the single body member.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "CreateDefaultPreferenceDescriptionResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultPreferenceDescriptionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public PreferenceDescription Response;

        public CreateDefaultPreferenceDescriptionResponse() { }

        public CreateDefaultPreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
