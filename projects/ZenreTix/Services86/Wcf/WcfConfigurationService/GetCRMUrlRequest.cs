/*
 * Builds the wrapped GetCRMUrl request message, with two strings and a flag as body elements in
 * Order 0, 1 and 2 inside the GetCRMUrl wrapper. The credentials and time zone headers are passed
 * to the SoWcfAuthenticatedRequest base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetCRMUrl", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetCRMUrlRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string SoProtocol;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 1)]
        public string Currents;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 2)]
        public bool Frameless;

        public GetCRMUrlRequest()
        {
        }

        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the three arguments in unchecked, so a null string stays null, while the shorter
        /// constructors leave both strings null and Frameless false.
        /// </summary>
        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string soProtocol, string currents, bool frameless) : base(soCredentials, timeZone)
        {
            this.SoProtocol = soProtocol;
            this.Currents = currents;
            this.Frameless = frameless;
        }
    }
}
