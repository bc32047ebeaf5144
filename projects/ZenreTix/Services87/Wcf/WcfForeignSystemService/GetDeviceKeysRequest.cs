/*
 * Defines the wrapped request message for GetDeviceKeys, which sends only an application name and
 * a device name as body members, in that order; the credentials and time zone go to the base
 * class.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetDeviceKeys", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetDeviceKeysRequest : SoWcfAuthenticatedRequest
    {
        public GetDeviceKeysRequest()
        {
        }

        /// <summary>
        /// Both names stay null until assigned.
        /// </summary>
        public GetDeviceKeysRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetDeviceKeysRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName) : base(soCredentials, timeZone)
        {
            ApplicationName = applicationName;
            DeviceName = deviceName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ApplicationName;

        /// <summary>
        /// Order 1 keeps the device name after the application name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string DeviceName;
    }
}
