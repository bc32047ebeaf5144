/*
 * Defines the wrapped SaveConnectionListMappings request, whose entire body is one
 * ErpConnectionListMappingContainer object sent in the ListMapping element.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveConnectionListMappings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveConnectionListMappingsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpConnectionListMappingContainer ListMapping;

        /// <summary>
        /// The parameterless form leaves ListMapping null.
        /// </summary>
        public SaveConnectionListMappingsRequest() {
        }

        public SaveConnectionListMappingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The container is stored as passed, so a null argument is accepted and leaves ListMapping
        /// null.
        /// </summary>
        public SaveConnectionListMappingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ErpConnectionListMappingContainer listMapping) :
                base(soCredentials, timeZone) {
            this.ListMapping = listMapping;
        }
    }
}
