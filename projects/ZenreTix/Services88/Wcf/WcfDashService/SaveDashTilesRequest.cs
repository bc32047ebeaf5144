/*
 * Wraps a SaveDashTiles request that pairs a dashboard id with an array of DashTile objects, in
 * that body order.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("SaveDashTiles"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class SaveDashTilesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardId;

        /// <summary>
        /// Serialized after DashboardId because of Order 1. It is null unless set, and it holds the
        /// caller's array reference rather than a copy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public DashTile[] DashTiles;

        public SaveDashTilesRequest()
        {
        }

        public SaveDashTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets both body members after the base type receives the two headers.
        /// </summary>
        public SaveDashTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId, DashTile[] dashTiles) :
            base(soCredentials, timeZone)
        {
            DashboardId = dashboardId;
            DashTiles = dashTiles;
        }
    }
}
