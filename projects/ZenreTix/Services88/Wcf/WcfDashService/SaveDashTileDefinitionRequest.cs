/*
 * Wraps a SaveDashTileDefinition request whose only body member is a whole DashTileDefinition
 * object.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = ("SaveDashTileDefinition"), WrapperNamespace = ("http://www.zenretix.net/ws/crm/NetServer/Services88"), IsWrapped = true)]
    public class SaveDashTileDefinitionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless the three-argument constructor or the caller assigns it. The reference is
        /// stored as passed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DashTileDefinition DashTileDefinition;

        public SaveDashTileDefinitionRequest()
        {
        }

        public SaveDashTileDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the definition after the base type takes the credentials and time zone.
        /// </summary>
        public SaveDashTileDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DashTileDefinition dashTileDefinition) :
            base(soCredentials, timeZone)
        {
            DashTileDefinition = dashTileDefinition;
        }
    }
}
