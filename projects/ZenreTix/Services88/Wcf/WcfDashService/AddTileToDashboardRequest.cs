/*
 * Wraps a request, as an AddTileToDashboard element, that places a tile definition on a dashboard.
 * Unlike AddNewTileToDashboardRequest, it names the definition only by an integer id rather than
 * sending the whole object.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("AddTileToDashboard"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class AddTileToDashboardRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardId;

        /// <summary>
        /// Order 1 puts this after DashboardId in the body. A request built with either shorter
        /// constructor sends 0 here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int DashTileDefinitionId;

        public AddTileToDashboardRequest()
        {
        }

        public AddTileToDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Fills both body members after the base type has taken the two headers.
        /// </summary>
        public AddTileToDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId, int dashTileDefinitionId) :
            base(soCredentials, timeZone)
        {
            DashboardId = dashboardId;
            DashTileDefinitionId = dashTileDefinitionId;
        }
    }
}
