/*
 * Defines the wrapped SaveRelationDefinitionEntity WCF request, which carries a single
 * RelationDefinitionEntity as its body member; the constructors pass credentials and time zone to
 * the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    [MessageContractAttribute(WrapperName="SaveRelationDefinitionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveRelationDefinitionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 makes this the first and only element inside the SaveRelationDefinitionEntity
        /// wrapper, in the same namespace as the wrapper; it is null until assigned.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public RelationDefinitionEntity RelationDefinitionEntity;
        
        public SaveRelationDefinitionEntityRequest() {
        }
        
        public SaveRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RelationDefinitionEntity relationDefinitionEntity) : 
                base(soCredentials, timeZone) {
            // Stores the reference the caller passed, not a copy.
            this.RelationDefinitionEntity = relationDefinitionEntity;
        }
    }
}
