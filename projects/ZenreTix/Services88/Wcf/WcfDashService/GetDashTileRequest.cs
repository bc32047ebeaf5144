/*
 * Wraps a GetDashTile request for a single tile, named by its integer id.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("GetDashTile"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class GetDashTileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body member, at Order 0. It is 0 unless the three-argument constructor or the
        /// caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashTileId;

        public GetDashTileRequest()
        {
        }

        public GetDashTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the tile id after the base type takes both headers.
        /// </summary>
        public GetDashTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashTileId) :
            base(soCredentials, timeZone)
        {
            DashTileId = dashTileId;
        }
    }
}
