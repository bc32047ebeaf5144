/*
 * Sends a request wrapped as CreateDefaultDashTileDefinition with no body members. Only the
 * credentials and time zone given to the base type travel with it.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("CreateDefaultDashTileDefinition"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class CreateDefaultDashTileDefinitionRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultDashTileDefinitionRequest()
        {
        }

        /// <summary>
        /// Passes both headers straight to the base type; there is nothing else to set.
        /// </summary>
        public CreateDefaultDashTileDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }
}
