/*
 * Defines the wrapped SupportsAdvancedSearch request about one ERP connection and one ERP actor
 * type. The body carries these two values as elements in Order 0 and 1, under the authenticated
 * base data.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SupportsAdvancedSearch", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SupportsAdvancedSearchRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ErpActorType ErpActorType;

        public SupportsAdvancedSearchRequest() {
        }

        public SupportsAdvancedSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Both values go straight into the fields. The constructor does no lookup or check of the
        /// connection id.
        /// </summary>
        public SupportsAdvancedSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType erpActorType) :
                base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
            this.ErpActorType = erpActorType;
        }
    }
}
