/*
 * Builds the wrapped GetConnectionsAndDisplayFields message, which names an entity by pairing a
 * CrmActorType with an integer EntityId. The two body elements are written in Order 0 and then 1
 * inside the wrapper.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConnectionsAndDisplayFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetConnectionsAndDisplayFieldsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CrmActorType CrmActorType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int EntityId;

        public GetConnectionsAndDisplayFieldsRequest() {
        }

        public GetConnectionsAndDisplayFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Both values are stored as given. The constructor does not check that EntityId is
        /// positive or that the enum value is a declared member.
        /// </summary>
        public GetConnectionsAndDisplayFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CrmActorType crmActorType, int entityId) :
                base(soCredentials, timeZone) {
            this.CrmActorType = crmActorType;
            this.EntityId = entityId;
        }
    }
}
