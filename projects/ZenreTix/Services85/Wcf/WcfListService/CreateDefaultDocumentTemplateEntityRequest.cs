/*
 * Defines the CreateDefaultDocumentTemplateEntity WCF request; it declares no body members, so all
 * it adds is the wrapper element the attribute names.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="CreateDefaultDocumentTemplateEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultDocumentTemplateEntityRequest : SoWcfAuthenticatedRequest {
        
        public CreateDefaultDocumentTemplateEntityRequest() {
        }
        
        /// <summary>
        /// Passes the credentials and time zone headers to the base request unchanged.
        /// </summary>
        public CreateDefaultDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
