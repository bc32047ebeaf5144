/*
 * Defines the wrapped GetErpConnectionConfigFields request, carrying a single ErpConnectionId body
 * element next to the credential and time-zone data held by the authenticated base type.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetErpConnectionConfigFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetErpConnectionConfigFieldsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;

        public GetErpConnectionConfigFieldsRequest() {
        }

        public GetErpConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The id is assigned after the base constructor has received both headers. No range check
        /// is applied, so 0 or negative ids pass through.
        /// </summary>
        public GetErpConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) :
                base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
