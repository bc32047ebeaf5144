/*
 * Request message for GetEMailAccountFromEMailAddress that carries one address string as the only
 * body element, alongside the credentials and time zone kept by the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetEMailAccountFromEMailAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetEMailAccountFromEMailAddressRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this as the sole element in the wrapper; it is null after either shorter
        /// constructor until the caller assigns it, and no format check is done here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string FromAddress;

        public GetEMailAccountFromEMailAddressRequest()
        {
        }

        public GetEMailAccountFromEMailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the address reference as given, so an empty or null string is sent unchanged.
        /// </summary>
        public GetEMailAccountFromEMailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fromAddress)
            : base(soCredentials, timeZone)
        {
            FromAddress = fromAddress;
        }
    }
}
