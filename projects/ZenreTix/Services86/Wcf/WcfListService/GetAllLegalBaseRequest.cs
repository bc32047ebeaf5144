/*
 * Defines an authenticated GetAllLegalBase request whose wrapped body has no members, so the
 * credentials and time zone passed to the base class are all it carries.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetAllLegalBase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetAllLegalBaseRequest : SoWcfAuthenticatedRequest
    {
        public GetAllLegalBaseRequest()
        {
        }

        public GetAllLegalBaseRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            ) : base (
            soCredentials
            , timeZone
            )
        {
        }
    }
}
