/*
 * Represents the GetAllWebhooksResponse message, whose single body member is a Webhook array named
 * Response. The constructor stores the given array reference, and a null array stays null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "GetAllWebhooksResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllWebhooksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Webhook[] Response;

        public GetAllWebhooksResponse()
        {
        }

        public GetAllWebhooksResponse(SoTimeZoneHeader timeZone, Webhook[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
