/*
 * Response message wrapping an array of Webhook objects in a GetAllWebhooksResponse element, with
 * the time zone passed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "GetAllWebhooksResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAllWebhooksResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public Webhook[] Response;

        public GetAllWebhooksResponse()
        {
        }
        /// <summary>
        /// Stores the array reference as given, without copying it, so changes made to that array
        /// after construction are visible here.
        /// </summary>
        public GetAllWebhooksResponse(SoTimeZoneHeader timeZone, Webhook[] response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
