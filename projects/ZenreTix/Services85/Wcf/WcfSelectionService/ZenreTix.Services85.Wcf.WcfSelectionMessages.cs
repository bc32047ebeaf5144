/*
 * Defines the wrapped WCF reply messages for the selection operations. Each class names one
 * wrapper element in the Services85 namespace and derives from SoWcfResponse, whose constructor
 * receives the time-zone header. Each class carries at most one body member, Response, at position
 * 0. The service builds a reply through the two-argument constructor, which hands the header to
 * the base class and stores the result. The parameterless constructor leaves Response at its
 * default. The mail-merge and default-entity replies mark Response nullable, while the save, get
 * and contact-selection replies do not.
 */
namespace ZenreTix.Services85.Wcf.WcfSelectionService {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml;
    
    
    /// <summary>
    /// IsWrapped=true puts the body inside one element named by WrapperName in WrapperNamespace.
    /// That element name comes from the attribute, not the class name, so renaming the class leaves
    /// the wire format alone, but editing WrapperName or WrapperNamespace breaks clients built
    /// against the existing contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultMailMergeSettingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultMailMergeSettingsResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 makes this the first and only child of the wrapper. With IsNullable=true, an
        /// XmlSerializer writes a null value as an empty element marked xsi:nil instead of dropping
        /// it, so the element stays present in the reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MailMergeSettings Response;
        
        /// <summary>
        /// Leaves Response null and relies on SoWcfResponse having an accessible parameterless
        /// constructor as well.
        /// </summary>
        public CreateDefaultMailMergeSettingsResponse() {
        }
        
        /// <summary>
        /// Stores the result unchanged. A null response is allowed here and, under the attribute
        /// above, is sent as a nil element.
        /// </summary>
        public CreateDefaultMailMergeSettingsResponse(SoTimeZoneHeader timeZone, MailMergeSettings response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same shape as the mail-merge settings reply, with a MailMergeTask body that is also marked
    /// nullable.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultMailMergeTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultMailMergeTaskResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MailMergeTask Response;
        
        public CreateDefaultMailMergeTaskResponse() {
        }
        
        public CreateDefaultMailMergeTaskResponse(SoTimeZoneHeader timeZone, MailMergeTask response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same shape again for a SelectionEntity. Here too a null entity is kept in the message as a
    /// nil element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSelectionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultSelectionEntityResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SelectionEntity Response;
        
        public CreateDefaultSelectionEntityResponse() {
        }
        
        public CreateDefaultSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSelectionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveSelectionEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// This member has no IsNullable setting, unlike the CreateDefault replies. Under
        /// XmlSerializer a null entity is therefore left out of the wrapper rather than written as
        /// a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectionEntity Response;
        
        public SaveSelectionEntityResponse() {
        }
        
        public SaveSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Declares no body member, so the wrapper carries nothing beyond what SoWcfResponse
    /// contributes and the caller gets no value back.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSelectionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteSelectionEntityResponse : SoWcfResponse {
        
        public DeleteSelectionEntityResponse() {
        }
        
        public DeleteSelectionEntityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetSelectionEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// Same serialization as the save reply: no nullable marking, so a null entity is omitted
        /// from the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectionEntity Response;
        
        public GetSelectionEntityResponse() {
        }
        
        public GetSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns a SelectionEntity like the get reply, under its own wrapper name so the two
    /// operations stay distinguishable on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateContactSelectionFromSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateContactSelectionFromSelectionResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectionEntity Response;
        
        public CreateContactSelectionFromSelectionResponse() {
        }
        
        public CreateContactSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same body and serialization as the other contact-selection reply. Only the wrapper element
    /// name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromContactPersonIdsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateTemporaryContactSelectionFromContactPersonIdsResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectionEntity Response;
        
        public CreateTemporaryContactSelectionFromContactPersonIdsResponse() {
        }
        
        public CreateTemporaryContactSelectionFromContactPersonIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
