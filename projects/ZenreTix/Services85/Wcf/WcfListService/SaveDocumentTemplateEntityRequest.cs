/*
 * Defines the wrapped SaveDocumentTemplateEntity WCF request, which carries a single
 * DocumentTemplateEntity as its body member; the constructors pass credentials and time zone to
 * the authenticated base.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfListService {

    
    
    [MessageContractAttribute(WrapperName="SaveDocumentTemplateEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveDocumentTemplateEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 makes this the first and only element inside the SaveDocumentTemplateEntity
        /// wrapper, in the same namespace as the wrapper; it is null until assigned.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public DocumentTemplateEntity DocumentTemplateEntity;
        
        public SaveDocumentTemplateEntityRequest() {
        }
        
        public SaveDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentTemplateEntity documentTemplateEntity) : 
                base(soCredentials, timeZone) {
            // Stores the reference the caller passed, not a copy.
            this.DocumentTemplateEntity = documentTemplateEntity;
        }
    }
}
