/*
 * Defines the GetCompetitor request message, which carries one integer id inside a GetCompetitor
 * wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCompetitor", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCompetitorRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays 0 unless the three-argument
        /// constructor or a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public int CompetitorId;

        public GetCompetitorRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves CompetitorId at its default of 0.
        /// </summary>
        public GetCompetitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetCompetitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int competitorId)
            : base(soCredentials, timeZone)
        {
            this.CompetitorId = competitorId;
        }
    }
}
