/*
 * Defines the wrapped request message for SaveForeignDevice; it has the same two body members as
 * DeleteForeignDeviceRequest, a ForeignDevice at Order 0 and an application name at Order 1, and
 * differs in wrapper name. The base class receives the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "SaveForeignDevice", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SaveForeignDeviceRequest : SoWcfAuthenticatedRequest
    {
        public SaveForeignDeviceRequest()
        {
        }

        /// <summary>
        /// Leaves ForeignDevice and ApplicationName null.
        /// </summary>
        public SaveForeignDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveForeignDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ForeignDevice foreignDevice, string applicationName) : base(soCredentials, timeZone)
        {
            ForeignDevice = foreignDevice;
            ApplicationName = applicationName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ForeignDevice ForeignDevice;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ApplicationName;
    }
}
