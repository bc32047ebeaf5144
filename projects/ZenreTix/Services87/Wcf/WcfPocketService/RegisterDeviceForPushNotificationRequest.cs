/*
 * Authenticated RegisterDeviceForPushNotification request carrying one PocketDeviceInfo object as
 * its body. Its constructors chain to the base on the same line, where the other requests put that
 * call on a separate line. Only the three-argument form sets DeviceInfo, and it keeps the caller's
 * reference rather than a copy.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RegisterDeviceForPushNotification", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RegisterDeviceForPushNotificationRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Stays null unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public PocketDeviceInfo DeviceInfo;

        public RegisterDeviceForPushNotificationRequest()
        {
        }

        public RegisterDeviceForPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public RegisterDeviceForPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PocketDeviceInfo deviceInfo) : base(soCredentials, timeZone)
        {
            this.DeviceInfo = deviceInfo;
        }
    }
}
