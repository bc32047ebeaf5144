/*
 * WCF message contract for a GetData request carrying a tile id and a restrictions string as two
 * ordered body elements.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDataRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DashboardTileId;
        /// <summary>
        /// Order 1 puts this after the tile id; it is passed through as an opaque string and stays
        /// null unless assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Restrictions;
        public GetDataRequest()
        {
        }
        /// <summary>
        /// Leaves the tile id at 0 and the restrictions null.
        /// </summary>
        public GetDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Sets both body fields in one step along with the base credentials and time zone.
        /// </summary>
        public GetDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, string restrictions): base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.Restrictions = restrictions;
        }
    }
}
