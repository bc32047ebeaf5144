/*
 * Response message with no body members: the DeleteWebhookResponse wrapper is empty, and only the
 * time zone is handed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "DeleteWebhookResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteWebhookResponse : SoWcfResponse
    {
        public DeleteWebhookResponse()
        {
        }
        public DeleteWebhookResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }

    }
}
