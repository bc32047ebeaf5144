/*
 * Carries a wrapped GetConnectionsAndDisplayFields message that names one CRM actor by type and
 * id, on top of the credential and time-zone headers handled by SoWcfAuthenticatedRequest. The
 * wrapper element and both body members share one namespace, and the Order values put the actor
 * type before the id in the body.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Gets all the display field values for the ErpSyncConnection
    /// </summary>
    [MessageContract(WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true, WrapperName = "GetConnectionsAndDisplayFields")]
    public class GetConnectionsAndDisplayFieldsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// CrmActorType Contact or Company
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CrmActorType CrmActorType;

        /// <summary>
        /// Id of the Contact or Company
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int EntityId;

        public GetConnectionsAndDisplayFieldsRequest() : base() { }
        /// <summary>
        /// Only the headers are set here; EntityId stays zero and CrmActorType keeps its enum's
        /// zero value until the caller assigns them before sending.
        /// </summary>
        public GetConnectionsAndDisplayFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetConnectionsAndDisplayFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CrmActorType crmActorType, int entityId) : base(soCredentials, timeZone)
        {
            this.CrmActorType = crmActorType;
            this.EntityId = entityId;
        }
    }
}
