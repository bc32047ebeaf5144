/*
 * Defines an authenticated GetConsentSources request with an empty wrapped body; the only data it
 * holds are the credentials and time zone headers given to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetConsentSources", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetConsentSourcesRequest : SoWcfAuthenticatedRequest
    {
        public GetConsentSourcesRequest()
        { }

        public GetConsentSourcesRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base (
            soCredentials
            , timeZone
            )
        { }
    }
}
