/*
 * Defines the GetConsentPurposes request message, which has no body members of its own and only
 * forwards credentials and time zone to its authenticated base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetConsentPurposes", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConsentPurposesRequest : SoWcfAuthenticatedRequest
    {
        public GetConsentPurposesRequest()
            : base()
        {
        }

        /// <summary>
        /// Passes both arguments unchanged to the base constructor and sets nothing else.
        /// </summary>
        public GetConsentPurposesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
