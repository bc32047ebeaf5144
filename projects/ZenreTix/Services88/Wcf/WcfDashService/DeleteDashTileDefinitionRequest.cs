/*
 * Builds the authenticated DeleteDashTileDefinition request, whose wrapped body names one tile
 * definition id, and only the third constructor sets that id.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// The wrapper element name and namespace select the delete operation, and the body holds
    /// nothing but the id.
    /// </summary>
    [MessageContract(WrapperName = ("DeleteDashTileDefinition"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class DeleteDashTileDefinitionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int is always written, so a request built without an id carries 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashTileDefinitionId;

        public DeleteDashTileDefinitionRequest()
        {
        }

        /// <summary>
        /// DashTileDefinitionId stays 0 with this constructor.
        /// </summary>
        public DeleteDashTileDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the id unchecked, so a negative or zero value is sent as given.
        /// </summary>
        public DeleteDashTileDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashTileDefinitionId) :
            base(soCredentials, timeZone)
        {
            DashTileDefinitionId = dashTileDefinitionId;
        }
    }
}
