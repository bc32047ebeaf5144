/*
 * Represents the TestWebhookResponse message, whose single body member is a WebhookResult named
 * Response, wrapped in a TestWebhookResponse element. Response is set by the constructor that also
 * takes the time-zone header.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "TestWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class TestWebhookResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public WebhookResult Response;

        public TestWebhookResponse()
        {
        }

        public TestWebhookResponse(SoTimeZoneHeader timeZone, WebhookResult response) : base(timeZone)
        {
            Response = response;
        }
    }
}
