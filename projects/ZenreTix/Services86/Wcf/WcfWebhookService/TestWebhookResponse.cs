/*
 * Response message wrapping one WebhookResult in a TestWebhookResponse element, with the time zone
 * passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "TestWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class TestWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// Typed WebhookResult rather than the Webhook type that the other webhook responses carry.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public WebhookResult Response;

        public TestWebhookResponse()
        {
        }
        public TestWebhookResponse(SoTimeZoneHeader timeZone, WebhookResult response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
