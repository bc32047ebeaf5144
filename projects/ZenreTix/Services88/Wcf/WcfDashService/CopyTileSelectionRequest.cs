/*
 * Builds the authenticated CopyTileSelection request message, whose wrapped body holds one
 * selection id, while the credentials and time zone go only to the base class constructor.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// The wrapper element name and namespace identify the operation, so renaming either changes
    /// what the service receives.
    /// </summary>
    [MessageContract(WrapperName = ("CopyTileSelection"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class CopyTileSelectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The selection to copy. It is sent as 0 when built with the parameterless or two-argument
        /// constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int SelectionId;

        public CopyTileSelectionRequest()
        {
        }

        public CopyTileSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The only overload that sets SelectionId, and it stores the given value unchecked.
        /// </summary>
        public CopyTileSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId) :
            base(soCredentials, timeZone)
        {
            SelectionId = selectionId;
        }
    }
}
