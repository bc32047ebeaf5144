/*
 * Shapes the wrapped GetConnectionListMappings message, whose only body element is ErpConnectionId
 * at Order 0, on top of the authenticated base request.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConnectionListMappings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetConnectionListMappingsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;

        /// <summary>
        /// Without arguments, ErpConnectionId stays 0 until assigned, and the base is built by its
        /// own parameterless constructor.
        /// </summary>
        public GetConnectionListMappingsRequest() {
        }

        public GetConnectionListMappingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        public GetConnectionListMappingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) :
                base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
