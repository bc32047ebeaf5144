/*
 * Returns a single string as the only body member of a wrapped
 * GetPushNotificationTagsForDeviceResponse element in the Services87 namespace, built from a time
 * zone header and that string.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [MessageContract(WrapperName = "GetPushNotificationTagsForDeviceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPushNotificationTagsForDeviceResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        public GetPushNotificationTagsForDeviceResponse()
        {
        }

        /// <summary>
        /// The tag string is stored unchanged, with no parsing or null check here.
        /// </summary>
        public GetPushNotificationTagsForDeviceResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
