/*
 * Builds the wrapped SaveErpConnectionSyncPriorities request, which carries an array of ERP
 * connection ids as its single body element.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveErpConnectionSyncPriorities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveErpConnectionSyncPrioritiesRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The ids keep the order the caller gave. This class neither sorts them nor removes
        /// duplicates, and the array is held by reference, not copied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] ErpConnectionIds;

        public SaveErpConnectionSyncPrioritiesRequest() {
        }

        public SaveErpConnectionSyncPrioritiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        public SaveErpConnectionSyncPrioritiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] erpConnectionIds) :
                base(soCredentials, timeZone) {
            this.ErpConnectionIds = erpConnectionIds;
        }
    }
}
