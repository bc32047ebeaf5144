/*
 * Builds the wrapped TestConnectionByConfig request, which pairs an ERP connection id with a
 * StringDictionary of configuration fields, so the settings travel inside the message body.
 * TestConnectionByIdRequest, by contrast, sends the id alone.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TestConnectionByConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class TestConnectionByConfigRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public StringDictionary ConfigFields;

        public TestConnectionByConfigRequest() {
        }

        public TestConnectionByConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The dictionary is stored as passed; a null argument is accepted and left in
        /// ConfigFields.
        /// </summary>
        public TestConnectionByConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId,
                StringDictionary configFields) :
                base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
            this.ConfigFields = configFields;
        }
    }
}
