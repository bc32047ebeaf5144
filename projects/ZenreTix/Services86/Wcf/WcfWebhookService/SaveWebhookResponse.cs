/*
 * Response message wrapping one Webhook in a SaveWebhookResponse element, with the time zone
 * passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "SaveWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body member, placed at Order 0 inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public Webhook Response;

        public SaveWebhookResponse()
        {
        }
        public SaveWebhookResponse(SoTimeZoneHeader timeZone, Webhook response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
