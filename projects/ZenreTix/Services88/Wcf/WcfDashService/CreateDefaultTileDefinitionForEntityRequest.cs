/*
 * Builds the authenticated CreateDefaultTileDefinitionForEntity request, whose wrapped body holds
 * only an entity name, while the credentials and time zone go to the base constructor.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// Same body as CreateDefaultTileForEntityRequest. Only the wrapper name selects which
    /// operation the service runs.
    /// </summary>
    [MessageContract(WrapperName = ("CreateDefaultTileDefinitionForEntity"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class CreateDefaultTileDefinitionForEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places EntityName first in the wrapper element, and with no other body members
        /// it is the whole body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string EntityName;

        public CreateDefaultTileDefinitionForEntityRequest()
        {
        }

        public CreateDefaultTileDefinitionForEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores entityName as given, so a null or empty value reaches the message unchanged.
        /// </summary>
        public CreateDefaultTileDefinitionForEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string entityName) :
            base(soCredentials, timeZone)
        {
            EntityName = entityName;
        }
    }
}
