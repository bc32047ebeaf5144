/*
 * Request message for GetCurrentAccountId; it carries no body fields, so the wrapper element is
 * empty apart from what the base class supplies.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "GetCurrentAccountId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCurrentAccountIdRequest : SoWcfAuthenticatedRequest
    {
        public GetCurrentAccountIdRequest()
        {
        }

        /// <summary>
        /// Forwards the credentials and time zone to the base constructor unchanged.
        /// </summary>
        public GetCurrentAccountIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
