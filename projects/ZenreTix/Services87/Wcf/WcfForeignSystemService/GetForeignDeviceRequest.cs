/*
 * Defines the wrapped request message for GetForeignDevice, whose only own body member is an
 * integer device id; the base class receives the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetForeignDevice", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetForeignDeviceRequest : SoWcfAuthenticatedRequest
    {
        public GetForeignDeviceRequest()
        {
        }

        /// <summary>
        /// ForeignDeviceId stays 0 until it is assigned.
        /// </summary>
        public GetForeignDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetForeignDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int foreignDeviceId) : base(soCredentials, timeZone)
        {
            ForeignDeviceId = foreignDeviceId;
        }

        /// <summary>
        /// Int field, so it is never null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ForeignDeviceId;
    }
}
