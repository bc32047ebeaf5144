/*
 * WCF message contract for a SetTile request with three ordered int body elements: dashboard id,
 * tile id and position.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "SetTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetTileRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DashboardId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int TileId;
        /// <summary>
        /// Order 2 makes this the last element inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int Position;
        public SetTileRequest()
        {
        }
        /// <summary>
        /// Leaves all three ints at 0.
        /// </summary>
        public SetTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Copies the three ints without any range check, so a negative or out-of-range position is
        /// sent as given.
        /// </summary>
        public SetTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId, int tileId, int position): base(soCredentials, timeZone)
        {
            this.DashboardId = dashboardId;
            this.TileId = tileId;
            this.Position = position;
        }
    }
}
