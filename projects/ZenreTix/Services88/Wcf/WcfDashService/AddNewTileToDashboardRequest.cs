/*
 * Builds the wrapped SOAP request that carries a whole tile definition to be added to a dashboard.
 * The body members sit inside an AddNewTileToDashboard element. The constructors hand the
 * credentials and time zone headers to the base request type.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("AddNewTileToDashboard"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class AddNewTileToDashboardRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized first inside the wrapper because of Order 0. It stays 0 when one of the two
        /// shorter constructors is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardId;

        /// <summary>
        /// Comes second in the body. It is null unless the four-argument constructor or the caller
        /// sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public DashTileDefinition DashTileDefinition;

        public AddNewTileToDashboardRequest()
        {
        }

        public AddNewTileToDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public AddNewTileToDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId, DashTileDefinition dashTileDefinition) :
            base(soCredentials, timeZone)
        {
            DashboardId = dashboardId;
            DashTileDefinition = dashTileDefinition;
        }
    }
}
