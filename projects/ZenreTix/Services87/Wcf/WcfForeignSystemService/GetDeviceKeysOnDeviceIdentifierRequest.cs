/*
 * Defines the wrapped request message for GetDeviceKeysOnDeviceIdentifier, which adds a device
 * identifier to the application and device names that GetDeviceKeysRequest sends. The full
 * constructor copies the three strings into body fields ordered 0 to 2, and the credentials and
 * time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetDeviceKeysOnDeviceIdentifier", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetDeviceKeysOnDeviceIdentifierRequest : SoWcfAuthenticatedRequest
    {
        public GetDeviceKeysOnDeviceIdentifierRequest()
        {
        }

        /// <summary>
        /// Leaves all three strings null.
        /// </summary>
        public GetDeviceKeysOnDeviceIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetDeviceKeysOnDeviceIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier) : base(soCredentials, timeZone)
        {
            ApplicationName = applicationName;
            DeviceName = deviceName;
            DeviceIdentifier = deviceIdentifier;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ApplicationName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string DeviceName;

        /// <summary>
        /// Order 2 puts the identifier after both names in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string DeviceIdentifier;
    }
}
