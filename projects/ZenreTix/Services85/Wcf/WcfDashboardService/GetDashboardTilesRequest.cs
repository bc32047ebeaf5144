/*
 * WCF message contract for a GetDashboardTiles request whose one body element is an array of tile
 * ids.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDashboardTiles", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDashboardTilesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless assigned; the constructor stores the caller's array reference rather than a
        /// copy, so later edits to that array change the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] DashboardTileIds;
        public GetDashboardTilesRequest()
        {
        }
        public GetDashboardTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Sets the id array and passes both headers to the base constructor.
        /// </summary>
        public GetDashboardTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] dashboardTileIds): base(soCredentials, timeZone)
        {
            this.DashboardTileIds = dashboardTileIds;
        }
    }
}
