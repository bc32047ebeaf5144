using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Creates a connection to link an CRM contact or customer with an external ERP Contact or customer.
    /// </summary>
    [MessageContract(WrapperName = "CreateActorLink", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateActorLinkRequest : SoWcfAuthenticatedRequest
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
        /// Type of record to link with. Contact, customer or both
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public CrmActorType CrmActorType;

        /// <summary>
        /// Erp key to link 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string ErpKey;

        /// <summary>
        /// Type of record to link with. Contact, customer or both
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public ErpActorType ErpActorType;

        /// <summary>
        /// Leaves every body member at its default: both ids 0, ErpKey null and both actor types at
        /// enum value 0, so a caller must set them before sending.
        /// </summary>
        public CreateActorLinkRequest() : base() { }
        public CreateActorLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Stores the arguments as given, without checks; a null or empty erpKey or a zero id
        /// reaches the service unchanged. The link carries one actor type for the CRM side and one
        /// for the ERP side.
        /// </summary>
        public CreateActorLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType)
            : base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.CrmRecordId = crmRecordId;
            this.CrmActorType = crmActorType;
            this.ErpKey = erpKey;
            this.ErpActorType = erpActorType;
        }
    }
}
