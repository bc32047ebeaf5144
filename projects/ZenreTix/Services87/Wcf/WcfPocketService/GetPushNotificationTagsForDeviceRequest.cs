/*
 * Authenticated GetPushNotificationTagsForDevice request whose only body member is a device
 * identifier string. The identifier is passed through as given, so an empty or null value reaches
 * the serializer unchanged. The short constructor leaves it null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPushNotificationTagsForDevice", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPushNotificationTagsForDeviceRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 makes this the first and only element inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string DeviceIdentifier;

        public GetPushNotificationTagsForDeviceRequest()
        {
        }

        public GetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string deviceIdentifier)
            : base(soCredentials, timeZone)
        {
            this.DeviceIdentifier = deviceIdentifier;
        }
    }
}
