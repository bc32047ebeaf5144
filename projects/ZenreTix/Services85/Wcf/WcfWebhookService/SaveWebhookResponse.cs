/*
 * Carries one Webhook named Response inside a SaveWebhookResponse wrapper in the Services85
 * namespace. The parameterless constructor leaves Response null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "SaveWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveWebhookResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Webhook Response;

        public SaveWebhookResponse()
        {
        }

        public SaveWebhookResponse(SoTimeZoneHeader timeZone, Webhook response) : base(timeZone)
        {
            Response = response;
        }
    }
}
