/*
 * Defines the wrapped TestConnectionById request, whose body holds only ErpConnectionId at Order
 * 0, while credentials and time zone go through the authenticated base type.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "TestConnectionById", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class TestConnectionByIdRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ErpConnectionId;

        public TestConnectionByIdRequest() {
        }

        public TestConnectionByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The base constructor runs with both headers before the id is assigned, and 0 is accepted
        /// like any other int.
        /// </summary>
        public TestConnectionByIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId) :
                base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
