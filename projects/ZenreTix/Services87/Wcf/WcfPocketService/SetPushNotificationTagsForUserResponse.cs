/*
 * Wrapped SetPushNotificationTagsForUserResponse reply that declares no body member; its content
 * comes only from the SoWcfResponse base set from the time zone header.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "SetPushNotificationTagsForUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPushNotificationTagsForUserResponse : SoWcfResponse
    {
        public SetPushNotificationTagsForUserResponse()
        {
        }

        public SetPushNotificationTagsForUserResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
