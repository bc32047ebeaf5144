/*
 * Defines the wrapped GetFieldValuesFromCrm message, naming a CRM record by its integer RecordId
 * and an actor type. Unlike the other requests in this namespace, the enum field is called
 * ActorTypeCrm, and that member name becomes the body element name.
 */
namespace ZenreTix.Services88.Wcf.WcfErpSyncService {
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFieldValuesFromCrm", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetFieldValuesFromCrmRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int RecordId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public CrmActorType ActorTypeCrm;

        public GetFieldValuesFromCrmRequest() {
        }

        public GetFieldValuesFromCrmRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Parameter order matches the body Order: recordId first, then actorTypeCrm.
        /// </summary>
        public GetFieldValuesFromCrmRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int recordId, CrmActorType actorTypeCrm) :
                base(soCredentials, timeZone) {
            this.RecordId = recordId;
            this.ActorTypeCrm = actorTypeCrm;
        }
    }
}
