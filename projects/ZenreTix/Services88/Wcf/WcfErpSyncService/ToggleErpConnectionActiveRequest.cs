/*
 * Shapes the wrapped ToggleErpConnectionActive request, carrying a single ErpConnectionId body
 * element. The message names only the connection and no target state.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ToggleErpConnectionActive", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class ToggleErpConnectionActiveRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;

        public ToggleErpConnectionActiveRequest() {
        }

        public ToggleErpConnectionActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Two requests built with the same arguments carry identical bodies, because nothing else
        /// in the body tells one call from the next.
        /// </summary>
        public ToggleErpConnectionActiveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) :
                base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
