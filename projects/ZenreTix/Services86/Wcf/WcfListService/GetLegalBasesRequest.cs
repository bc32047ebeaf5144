/*
 * Defines an authenticated GetLegalBases request whose wrapped body is empty, so it carries only
 * the credentials and time zone headers supplied to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetLegalBases", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLegalBasesRequest : SoWcfAuthenticatedRequest
    {
        public GetLegalBasesRequest()
        {
        }

        public GetLegalBasesRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }
    }

}
