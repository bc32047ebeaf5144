/*
 * Wraps a GetDashTiles request keyed by a dashboard id rather than by a tile id.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("GetDashTiles"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class GetDashTilesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body member. The parameterless and two-header constructors leave it at 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardId;

        public GetDashTilesRequest()
        {
        }

        public GetDashTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the dashboard id after passing the headers to the base type.
        /// </summary>
        public GetDashTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId) :
            base(soCredentials, timeZone)
        {
            DashboardId = dashboardId;
        }
    }
}
