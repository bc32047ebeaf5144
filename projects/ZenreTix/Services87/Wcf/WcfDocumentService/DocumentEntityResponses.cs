/*
 * Declares the reply message contracts for document entity operations. Each class names the
 * wrapper element and namespace its body is written under. The classes that return data expose one
 * Response body member. A reply is built with the constructor that takes the time-zone header,
 * which is handed to the SoWcfResponse base, and the returned entity, which is stored in Response.
 * The delete reply declares no body member of its own.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services87.Wcf;
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultDocumentEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// With IsNullable set, when the XmlSerializer formats this body a null Response is written
        /// as an element marked xsi:nil instead of being left out; SaveDocumentEntityResponse below
        /// has no such setting.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DocumentEntity Response;
        
        /// <summary>
        /// Leaves Response null until a value is assigned.
        /// </summary>
        public CreateDefaultDocumentEntityResponse() {
        }
        
        public CreateDefaultDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The wrapper name and namespace decide which element a client reads, so changing either
    /// string changes the wire contract for this operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveDocumentEntityResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DocumentEntity Response;
        
        public SaveDocumentEntityResponse() {
        }
        
        public SaveDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Declares no body member, so the only body content defined here is the empty wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteDocumentEntityResponse : SoWcfResponse {
        
        public DeleteDocumentEntityResponse() {
        }
        
        public DeleteDocumentEntityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSuggestedDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultSuggestedDocumentEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// Same nil handling as CreateDefaultDocumentEntityResponse, but the payload is a
        /// SuggestedDocumentEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SuggestedDocumentEntity Response;
        
        public CreateDefaultSuggestedDocumentEntityResponse() {
        }
        
        public CreateDefaultSuggestedDocumentEntityResponse(SoTimeZoneHeader timeZone, SuggestedDocumentEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
