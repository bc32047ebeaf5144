/*
 * Represents the CreateDefaultWebhookResponse message, with a single Webhook named Response and
 * the time-zone header passed to SoWcfResponse.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "CreateDefaultWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// XmlElement(IsNullable = true) makes XmlSerializer write a null Response as an element
        /// marked xsi:nil instead of leaving the element out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        [XmlElement(IsNullable = true)]
        public Webhook Response;

        public CreateDefaultWebhookResponse()
        {
        }

        public CreateDefaultWebhookResponse(SoTimeZoneHeader timeZone, Webhook response) : base(timeZone)
        {
            Response = response;
        }
    }
}
