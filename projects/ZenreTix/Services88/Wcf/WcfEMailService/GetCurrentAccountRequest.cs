/*
 * Request message for GetCurrentAccount, an empty wrapper element that depends on the base class
 * for credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetCurrentAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCurrentAccountRequest : SoWcfAuthenticatedRequest
    {
        public GetCurrentAccountRequest()
        {
        }

        /// <summary>
        /// Passes both arguments straight to the base class.
        /// </summary>
        public GetCurrentAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
