/*
 * WCF message contract for a GetDashboardTile request whose single body element is the tile id,
 * placed inside the GetDashboardTile wrapper.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDashboardTileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays 0 unless set by the three-argument constructor or a direct assignment; no range
        /// check is made.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DashboardTileId;
        public GetDashboardTileRequest()
        {
        }
        public GetDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Only this constructor takes the tile id as an argument.
        /// </summary>
        public GetDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId): base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
        }
    }
}
