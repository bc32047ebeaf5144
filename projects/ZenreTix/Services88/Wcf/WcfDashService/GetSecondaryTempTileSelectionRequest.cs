/*
 * Builds the authenticated GetSecondaryTempTileSelection request, carrying one selection id in a
 * wrapped body, with the credentials and time zone passed to the base class.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// Same body as GetTempTileSelectionRequest, so only this wrapper name tells the two operations
    /// apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = ("GetSecondaryTempTileSelection"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class GetSecondaryTempTileSelectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The selection id is 0 unless the three-argument constructor or a direct assignment sets
        /// it, and no range check is made.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int SelectionId;

        public GetSecondaryTempTileSelectionRequest()
        {
        }

        public GetSecondaryTempTileSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base constructor runs before SelectionId is assigned.
        /// </summary>
        public GetSecondaryTempTileSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) :
            base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
        }
    }
}
