/*
 * WCF message contract for a DeleteDashboardTile request carrying one body element, the tile id,
 * in the Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "DeleteDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteDashboardTileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 unless the three-argument constructor or a direct assignment sets it; the
        /// value is sent as is, with no check.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DashboardTileId;
        public DeleteDashboardTileRequest()
        {
        }
        public DeleteDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Only this constructor fills the tile id from an argument.
        /// </summary>
        public DeleteDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId): base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
        }
    }
}
