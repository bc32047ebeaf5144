/*
 * Builds the authenticated DuplicateTile request, a wrapped body with a tile id followed by a
 * name, while the credentials and time zone are handed to the base constructor.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("DuplicateTile"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class DuplicateTileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts the tile id first, and it is 0 unless the four-argument constructor or a
        /// direct assignment sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashTileId;

        /// <summary>
        /// Name comes after DashTileId in the body. Both are stored as given, without checks for
        /// zero, null or empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Name;

        public DuplicateTileRequest()
        {
        }

        public DuplicateTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets both body members after the base constructor has taken the credentials and time
        /// zone.
        /// </summary>
        public DuplicateTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashTileId, string name) :
            base(soCredentials, timeZone)
        {
            DashTileId = dashTileId;
            Name = name;
        }
    }
}
