/*
 * Wrapped SendPushNotificationResponse reply that declares no body member; its content comes only
 * from the SoWcfResponse base built from the time zone header.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "SendPushNotificationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SendPushNotificationResponse : SoWcfResponse
    {
        public SendPushNotificationResponse()
        {
        }

        public SendPushNotificationResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
