/*
 * Carries the body of a wrapped ConnectActor WCF message, placed under the credential and
 * time-zone data that the authenticated base type is built from. The message contract writes the
 * six public fields as elements inside a ConnectActor wrapper, in the sequence set by each Order
 * value. Callers either fill every field through the full constructor or create an empty instance
 * and assign the fields one at a time.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ConnectActor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class ConnectActorRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Order values 0 to 5 fix the element sequence on the wire, so changing or reusing one
        /// alters the message shape that both sides must agree on.
        /// </summary>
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

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 5)]
        public ErpSyncFieldValue[] FieldValues;

        /// <summary>
        /// Leaves every body field at its default: zero for the two ints, the zero value of each
        /// enum, and null for ErpKey and FieldValues.
        /// </summary>
        public ConnectActorRequest() {
        }

        public ConnectActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        public ConnectActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, int crmRecordId,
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
