/*
 * Defines the GetConsentSources request message, which has no body members of its own and only
 * forwards credentials and time zone to its authenticated base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetConsentSources", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetConsentSourcesRequest : SoWcfAuthenticatedRequest
    {
        public GetConsentSourcesRequest()
            : base()
        {
        }

        /// <summary>
        /// Passes both arguments unchanged to the base constructor and sets nothing else.
        /// </summary>
        public GetConsentSourcesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
