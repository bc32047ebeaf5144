/*
 * Request message for CreateDefaultEMailAddress, sent as an empty wrapper element plus the
 * credentials and time zone held by the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "CreateDefaultEMailAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultEMailAddressRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultEMailAddressRequest()
        {
        }

        /// <summary>
        /// Only forwards the credentials and time zone to the base constructor.
        /// </summary>
        public CreateDefaultEMailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
