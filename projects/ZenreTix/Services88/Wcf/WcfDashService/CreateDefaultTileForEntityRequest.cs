/*
 * Builds the authenticated CreateDefaultTileForEntity request message, with one entity name in a
 * wrapped body and the credentials and time zone passed to the base class.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// IsWrapped puts EntityName inside a CreateDefaultTileForEntity element in this namespace, and
    /// that element name is the only difference from the definition request.
    /// </summary>
    [MessageContract(WrapperName = ("CreateDefaultTileForEntity"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class CreateDefaultTileForEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// EntityName is passed through unchecked, including null or empty values, and it is null
        /// unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string EntityName;

        public CreateDefaultTileForEntityRequest()
        {
        }

        public CreateDefaultTileForEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Runs the base constructor first, then assigns EntityName.
        /// </summary>
        public CreateDefaultTileForEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string entityName) :
            base(soCredentials, timeZone)
        {
            EntityName = entityName;
        }
    }
}
