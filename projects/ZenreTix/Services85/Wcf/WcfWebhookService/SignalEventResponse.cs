/*
 * Represents the SignalEventResponse message, which has no body members. Its constructor only
 * hands the time-zone header to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "SignalEventResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SignalEventResponse : SoWcfResponse
    {
        public SignalEventResponse()
        {
        }

        public SignalEventResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
