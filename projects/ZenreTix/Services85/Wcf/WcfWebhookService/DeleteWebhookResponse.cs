/*
 * Represents the DeleteWebhookResponse message, which has no body members. Its only constructor
 * input is the time-zone header, which is passed to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "DeleteWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteWebhookResponse : SoWcfResponse
    {
        public DeleteWebhookResponse()
        {
        }

        public DeleteWebhookResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
