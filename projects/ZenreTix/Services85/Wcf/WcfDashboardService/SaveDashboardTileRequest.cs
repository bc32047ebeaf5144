/*
 * WCF message contract for a SaveDashboardTile request carrying one DashboardTile object as its
 * only body element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "SaveDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveDashboardTileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless assigned; the constructor stores the caller's reference, so later changes to
        /// that object affect the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DashboardTile DashboardTile;
        public SaveDashboardTileRequest()
        {
        }
        public SaveDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Only this constructor sets the tile from an argument.
        /// </summary>
        public SaveDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DashboardTile dashboardTile): base(soCredentials, timeZone)
        {
            this.DashboardTile = dashboardTile;
        }
    }
}
