/*
 * Defines the wrapped WCF request messages for ERP sync operations. These operations create a
 * default connector entity, save or delete one, read an actor type mapping, and create or break a
 * link between a CRM record and an ERP key. Each class passes the credentials and time zone
 * headers to SoWcfAuthenticatedRequest and adds its own body members. The Order values on those
 * members fix the sequence in which they appear inside the wrapper element named after the
 * operation. Apart from the first class, which has no body members, each class offers three
 * constructors: an empty one, a headers-only one that leaves body members at their defaults, and a
 * full one that also fills the body.
 */
using System.ServiceModel;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Declares no body members of its own, so the CreateDefaultErpSyncConnectorEntity wrapper
    /// carries only what the base request contributes.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultErpSyncConnectorEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultErpSyncConnectorEntityRequest() { }

        /// <summary>
        /// Both header objects go straight to the base constructor, and nothing is checked here.
        /// </summary>
        public CreateDefaultErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }
    }

    [MessageContract(WrapperName = "SaveErpSyncConnectorEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds the whole entity to save; with the empty or headers-only constructor it stays null
        /// until the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ErpSyncConnectorEntity ErpSyncConnectorEntity;

        public SaveErpSyncConnectorEntityRequest() { }

        public SaveErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Stores the caller's entity reference rather than a copy.
        /// </summary>
        public SaveErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ErpSyncConnectorEntity erpSyncConnectorEntity) :
            base(soCredentials, timeZone)
        {
            this.ErpSyncConnectorEntity = erpSyncConnectorEntity;
        }
    }

    [MessageContract(WrapperName = "DeleteErpSyncConnectorEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Names the connector entity by its integer id. The id is left at 0 when the empty or
        /// headers-only constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ErpSyncConnectorEntityId;

        public DeleteErpSyncConnectorEntityRequest() { }

        public DeleteErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public DeleteErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpSyncConnectorEntityId) :
            base(soCredentials, timeZone)
        {
            this.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
        }
    }

    [MessageContract(WrapperName = "GetActorTypeMapping", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetActorTypeMappingRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 and 1 put the connection id before the actor type. A call for connection 5
        /// therefore writes 5 first and then the enum value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ErpConnectionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public ErpActorType ActorType;

        public GetActorTypeMappingRequest() { }

        public GetActorTypeMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Fills both body members. With the shorter constructors, ActorType keeps the enum's zero
        /// value.
        /// </summary>
        public GetActorTypeMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType actorType) :
            base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.ActorType = actorType;
        }
    }

    [MessageContract(WrapperName = "CreateActorLink", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateActorLinkRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The five body members run from Order 0 to 4: connection id, CRM record id, CRM actor
        /// type, ERP key, ERP actor type. Renumbering any of them changes the element order inside
        /// the CreateActorLink wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ErpConnectionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int CrmRecordId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public CrmActorType CrmActorType;
        /// <summary>
        /// The only reference-typed body member in this class; it stays null unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public string ErpKey;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4)]
        public ErpActorType ErpActorType;

        public CreateActorLinkRequest() { }

        public CreateActorLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Copies each argument into its matching field one to one. ErpKey is taken as given, with
        /// no trimming or null check.
        /// </summary>
        public CreateActorLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType) :
            base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.CrmRecordId = crmRecordId;
            this.CrmActorType = crmActorType;
            this.ErpKey = erpKey;
            this.ErpActorType = erpActorType;
        }
    }

    [MessageContract(WrapperName = "BreakActorLink", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class BreakActorLinkRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Shares the first three members and their Order values with CreateActorLinkRequest. It
        /// carries no ERP key or ERP actor type, so the body names only the connection, the CRM
        /// record and the CRM actor type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ErpConnectionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int CrmRecordId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public CrmActorType CrmActorType;

        public BreakActorLinkRequest() { }

        public BreakActorLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Argument order mirrors the body Order: connection id, record id, actor type.
        /// </summary>
        public BreakActorLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, int crmRecordId, CrmActorType crmActorType) :
            base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.CrmRecordId = crmRecordId;
            this.CrmActorType = crmActorType;
        }
    }
}
