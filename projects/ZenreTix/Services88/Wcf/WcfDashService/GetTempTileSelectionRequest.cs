/*
 * Builds the authenticated GetTempTileSelection request, with one selection id in the wrapped body
 * and the credentials and time zone passed to the base class.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// Its body matches GetSecondaryTempTileSelectionRequest, so this wrapper name alone selects
    /// this operation.
    /// </summary>
    [MessageContract(WrapperName = ("GetTempTileSelection"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class GetTempTileSelectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This selection id is stored unchecked, and it is 0 if no three-argument constructor is
        /// used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int SelectionId;

        public GetTempTileSelectionRequest()
        {
        }

        /// <summary>
        /// Hands the credentials and time zone to the base class but leaves SelectionId at 0.
        /// </summary>
        public GetTempTileSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        public GetTempTileSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) :
            base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
        }
    }
}
