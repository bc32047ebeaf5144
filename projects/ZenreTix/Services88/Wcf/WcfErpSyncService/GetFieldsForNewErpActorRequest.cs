/*
 * Defines the wrapped GetFieldsForNewErpActor request. Its body carries only the ERP connection id
 * and the ERP actor type, with no record id or key, alongside the authenticated base data.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFieldsForNewErpActor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetFieldsForNewErpActorRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ErpActorType ErpActorType;

        public GetFieldsForNewErpActorRequest() {
        }

        public GetFieldsForNewErpActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores both arguments without validation. A connection id of 0 or below, or an enum
        /// value outside its declared members, is kept as given.
        /// </summary>
        public GetFieldsForNewErpActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType erpActorType) :
                base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
            this.ErpActorType = erpActorType;
        }
    }
}
