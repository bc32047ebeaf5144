/*
 * Defines the request message shapes for a set of document and suggested-document operations. Each
 * one is a WCF message contract whose wrapper element is named after its operation and placed in
 * one shared namespace. Every class inherits from SoWcfAuthenticatedRequest and passes the
 * credentials and time-zone headers it receives straight to that base constructor. Classes that
 * carry data add one body member at Order 0. The two CreateDefault requests carry none. Callers
 * either assign fields after the parameterless constructor or use the constructor that takes every
 * value.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService
{
    using System.CodeDom.Compiler;
    using System.Security.Permissions;
    using System.ServiceModel;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using ZenreTix.Services87;
    using ZenreTix.Services87.Wcf;
    
    
    /// <summary>
    /// IsWrapped=true makes WCF enclose body members in an element named by WrapperName. With no
    /// body members here, the body is just that empty wrapper, and the inherited headers carry
    /// everything else.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultDocumentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The parameterless constructor lets WCF create an instance while reading an incoming
        /// message and then assign its members.
        /// </summary>
        public CreateDefaultDocumentEntityRequest() {
        }
        
        public CreateDefaultDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveDocumentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the only element inside the SaveDocumentEntity wrapper. It stays null when the
        /// headers-only constructor is used, and nothing in this class rejects a null entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DocumentEntity DocumentEntity;
        
        public SaveDocumentEntityRequest() {
        }
        
        public SaveDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// This is the only constructor that fills the body member. The other two leave
        /// DocumentEntity at null.
        /// </summary>
        public SaveDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DocumentEntity documentEntity) : 
                base(soCredentials, timeZone) {
            this.DocumentEntity = documentEntity;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteDocumentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Being an int, an unset DocumentEntityId is sent as 0 rather than omitted, for example
        /// when the two-argument constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int DocumentEntityId;
        
        public DeleteDocumentEntityRequest() {
        }
        
        public DeleteDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentEntityId) : 
                base(soCredentials, timeZone) {
            this.DocumentEntityId = documentEntityId;
        }
    }
    
    /// <summary>
    /// Like CreateDefaultDocumentEntityRequest, this class has no body member, so only its wrapper
    /// name tells the two requests apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSuggestedDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultSuggestedDocumentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        public CreateDefaultSuggestedDocumentEntityRequest() {
        }
        
        public CreateDefaultSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSuggestedDocumentEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveSuggestedDocumentEntityRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the single Order 0 body element. It is null unless set by the three-argument
        /// constructor or by direct assignment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SuggestedDocumentEntity SuggestedDocumentEntity;
        
        public SaveSuggestedDocumentEntityRequest() {
        }
        
        public SaveSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SuggestedDocumentEntity suggestedDocumentEntity) : 
                base(soCredentials, timeZone) {
            this.SuggestedDocumentEntity = suggestedDocumentEntity;
        }
    }
}
