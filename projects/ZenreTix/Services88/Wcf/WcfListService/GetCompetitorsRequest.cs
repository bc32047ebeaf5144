/*
 * Defines the GetCompetitors request message, which has no body members of its own and only
 * forwards credentials and time zone to its base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCompetitors", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCompetitorsRequest : SoWcfAuthenticatedRequest
    {
        public GetCompetitorsRequest()
            : base()
        {
        }

        /// <summary>
        /// Passes both arguments unchanged to the base constructor and sets nothing else.
        /// </summary>
        public GetCompetitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
