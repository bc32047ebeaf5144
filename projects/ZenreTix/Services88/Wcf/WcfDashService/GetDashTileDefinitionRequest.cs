/*
 * Wraps a GetDashTileDefinition request that names one tile definition by id. This id is distinct
 * from the tile id that GetDashTileRequest carries.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("GetDashTileDefinition"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class GetDashTileDefinitionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body member. It defaults to 0 when the request is built through the parameterless
        /// or two-header constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashTileDefinitionId;

        public GetDashTileDefinitionRequest()
        {
        }

        public GetDashTileDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the definition id after handing the headers to the base type.
        /// </summary>
        public GetDashTileDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashTileDefinitionId) :
            base(soCredentials, timeZone)
        {
            DashTileDefinitionId = dashTileDefinitionId;
        }
    }
}
