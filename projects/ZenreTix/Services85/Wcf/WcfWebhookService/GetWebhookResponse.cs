/*
 * Holds one Webhook as the Order 0 body member Response. The second constructor passes the
 * time-zone header to the base and then stores the Webhook.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "GetWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetWebhookResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Webhook Response;

        public GetWebhookResponse()
        {
        }

        public GetWebhookResponse(SoTimeZoneHeader timeZone, Webhook response) : base(timeZone)
        {
            Response = response;
        }
    }
}
