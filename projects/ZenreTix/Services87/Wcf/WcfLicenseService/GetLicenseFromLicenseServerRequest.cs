/*
 * Defines the wrapped GetLicenseFromLicenseServer request, whose single body member names an
 * owner. The three constructors build it empty, with only credentials and time zone, or fully
 * populated.
 */
namespace ZenreTix.Services87.Wcf.WcfLicenseService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "GetLicenseFromLicenseServer",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLicenseFromLicenseServerRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the first element inside the wrapper; it stays null unless the
        /// three-argument constructor or the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = 
            "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string OwnerName;

        public GetLicenseFromLicenseServerRequest()
        {
        }

        public GetLicenseFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetLicenseFromLicenseServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName) : 
                base(soCredentials, timeZone)
        {
            this.OwnerName = ownerName;
        }
    }
}
