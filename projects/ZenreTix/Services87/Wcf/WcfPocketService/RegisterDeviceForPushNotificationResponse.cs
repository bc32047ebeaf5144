/*
 * Wrapped RegisterDeviceForPushNotificationResponse reply that declares no body member of its own;
 * anything it carries comes from the SoWcfResponse base built from the time zone header.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "RegisterDeviceForPushNotificationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RegisterDeviceForPushNotificationResponse : SoWcfResponse
    {
        public RegisterDeviceForPushNotificationResponse()
        {
        }

        public RegisterDeviceForPushNotificationResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
