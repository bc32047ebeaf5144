using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Breaks the connection between Crm and Erp for a single entity
    /// </summary>
    [MessageContract(WrapperName = "BreakActorLink", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class BreakActorLinkRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the ERP connection to use.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        /// <summary>
        /// ContactID or CustomerID - entity being linked
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int CrmRecordId;

        /// <summary>
        /// Type of actor being linked (contact promsopct or customer). Both are deleted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public CrmActorType CrmActorType;

        /// <summary>
        /// Leaves ErpConnectionId and CrmRecordId at 0 and CrmActorType at enum value 0.
        /// </summary>
        public BreakActorLinkRequest() : base() { }
        public BreakActorLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Unlike CreateActorLinkRequest, no ERP key or ERP actor type is sent. The link is named
        /// only by connection, CRM record id and CRM actor type. Values are stored without checks.
        /// </summary>
        public BreakActorLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, int crmRecordId, CrmActorType crmActorType) : base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.CrmRecordId = crmRecordId;
            this.CrmActorType = crmActorType;
        }
    }
}
