/*
 * Defines the wrapped request message for DeleteForeignDevice; the full constructor fills a
 * ForeignDevice and an application name, which are written in that order inside the wrapper, and
 * the base class takes the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "DeleteForeignDevice", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DeleteForeignDeviceRequest : SoWcfAuthenticatedRequest
    {
        public DeleteForeignDeviceRequest()
        {
        }

        /// <summary>
        /// Leaves both body fields null for callers that set them afterwards.
        /// </summary>
        public DeleteForeignDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteForeignDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ForeignDevice foreignDevice, string applicationName) : base(soCredentials, timeZone)
        {
            ForeignDevice = foreignDevice;
            ApplicationName = applicationName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ForeignDevice ForeignDevice;

        /// <summary>
        /// Order 1 places the application name after the device element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ApplicationName;
    }
}
