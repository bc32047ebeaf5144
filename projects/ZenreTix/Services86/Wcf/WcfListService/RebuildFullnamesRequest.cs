/*
 * Defines an authenticated RebuildFullnames request with an empty wrapped body; the credentials
 * and time zone headers handed to the base class are all it sends.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    [MessageContract(IsWrapped = true, WrapperName = "RebuildFullnames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class RebuildFullnamesRequest : SoWcfAuthenticatedRequest
    {
        public RebuildFullnamesRequest()
        {
        }


        public RebuildFullnamesRequest(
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
