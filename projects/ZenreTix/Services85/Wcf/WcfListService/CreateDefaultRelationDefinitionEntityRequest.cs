/*
 * Defines the CreateDefaultRelationDefinitionEntity WCF request, a wrapped message with no fields
 * beyond those of its authenticated base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    [MessageContractAttribute(WrapperName="CreateDefaultRelationDefinitionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultRelationDefinitionEntityRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultRelationDefinitionEntityRequest() {
        }
        
        /// <summary>
        /// Supplies credentials and time zone in one step; both go straight to the base
        /// constructor.
        /// </summary>
        public CreateDefaultRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
