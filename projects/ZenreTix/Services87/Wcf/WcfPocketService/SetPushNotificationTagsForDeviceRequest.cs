/*
 * Authenticated SetPushNotificationTagsForDevice request that pairs a device identifier with a tag
 * value, both strings, in body order 0 then 1. Tags is a single string, so more than one tag can
 * only travel inside that one string; nothing here splits, joins or checks it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetPushNotificationTagsForDevice", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPushNotificationTagsForDeviceRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string DeviceIdentifier;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Tags;

        public SetPushNotificationTagsForDeviceRequest()
        {
        }

        public SetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns both strings as given, so either may be null.
        /// </summary>
        public SetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string deviceIdentifier, string tags)
            : base(soCredentials, timeZone)
        {
            this.DeviceIdentifier = deviceIdentifier;
            this.Tags = tags;
        }
    }
}
