/*
 * Builds the wrapped GetFieldValuesFromErp message, which addresses a record on the ERP side by
 * connection id, ERP actor type and a string key, written as three body elements in Order 0 to 2.
 * The enum member is named ActorTypeErp, so its element name differs from the ErpActorType that
 * the other requests here use.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFieldValuesFromErp", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetFieldValuesFromErpRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ErpActorType ActorTypeErp;

        /// <summary>
        /// ErpKey is a string rather than a numeric id, and it stays null unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string ErpKey;

        public GetFieldValuesFromErpRequest() {
        }

        public GetFieldValuesFromErpRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        public GetFieldValuesFromErpRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType actorTypeErp,
                string erpKey) :
                base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
            this.ActorTypeErp = actorTypeErp;
            this.ErpKey = erpKey;
        }
    }
}
