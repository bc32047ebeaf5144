/*
 * Response message with no body members: the SignalEventResponse wrapper is empty, and only the
 * time zone is handed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "SignalEventResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SignalEventResponse : SoWcfResponse
    {
        public SignalEventResponse()
        {
        }
        public SignalEventResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }

    }
}
