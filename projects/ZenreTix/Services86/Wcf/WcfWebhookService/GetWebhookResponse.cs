/*
 * Response message wrapping one Webhook in a GetWebhookResponse element, with the time zone passed
 * to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "GetWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetWebhookResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public Webhook Response;

        public GetWebhookResponse()
        {
        }
        /// <summary>
        /// Stores the given Webhook as it is, and a null value is stored unchanged.
        /// </summary>
        public GetWebhookResponse(SoTimeZoneHeader timeZone, Webhook response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
