/*
 * Response message wrapping one Webhook in a CreateDefaultWebhookResponse element, with the time
 * zone passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "CreateDefaultWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XmlSerializer, a null Webhook is sent as a nil-marked element instead of being
        /// left out; the other webhook responses here lack this attribute.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        [XmlElement(IsNullable = true)]
        public Webhook Response;

        public CreateDefaultWebhookResponse()
        {
        }
        public CreateDefaultWebhookResponse(SoTimeZoneHeader timeZone, Webhook response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
