/*
 * Defines the wrapped TryConnectActor request, whose body matches ConnectActorRequest field for
 * field: connection id, CRM record id, CRM actor type, ERP key, ERP actor type and an array of
 * field values, in Order 0 to 5. Only the wrapper name differs, so the two messages are told apart
 * by their TryConnectActor and ConnectActor wrapper elements.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TryConnectActor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class TryConnectActorRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int CrmRecordId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public CrmActorType CrmActorType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string ErpKey;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public ErpActorType ErpActorType;

        /// <summary>
        /// FieldValues may be null or empty. Each ErpSyncFieldValue is kept as it stands, and the
        /// array is held by reference rather than copied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 5)]
        public ErpSyncFieldValue[] FieldValues;

        public TryConnectActorRequest() {
        }

        public TryConnectActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Arguments are assigned in body Order, and nothing checks that the CRM and ERP actor
        /// types correspond.
        /// </summary>
        public TryConnectActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, int crmRecordId,
                CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues) :
                base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
            this.CrmRecordId = crmRecordId;
            this.CrmActorType = crmActorType;
            this.ErpKey = erpKey;
            this.ErpActorType = erpActorType;
            this.FieldValues = fieldValues;
        }
    }
}
