/*
 * Defines the SOAP response messages of a WCF document service, with one message contract per
 * operation. Each class wraps its result in an element named by its WrapperName, in a namespace
 * that all of them share. The body holds either one Document or an array of them in a single
 * member called Response. The two-argument constructor passes the time-zone header to
 * SoWcfResponse and then stores the result, while the parameterless constructor leaves Response
 * null until it is assigned. The classes share no state, so each call can build its own instance.
 */
namespace ZenreTix.Services85.Wcf.WcfDocumentService {
    /// <summary>
    /// Because IsWrapped is true, Response is written inside a GetPublishedDocumentResponse
    /// element. The wire name comes from WrapperName, not from the class name, so renaming the
    /// class alone does not change the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPublishedDocumentResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document Response;
        /// <summary>
        /// The base parameterless constructor runs implicitly here, so no time-zone header is
        /// supplied and Response stays null.
        /// </summary>
        public GetPublishedDocumentResponse() {
        }
        /// <summary>
        /// The base constructor receives timeZone before the body runs, so whatever SoWcfResponse
        /// sets up from it is already in place when Response is assigned.
        /// </summary>
        public GetPublishedDocumentResponse(SoTimeZoneHeader timeZone, Document response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// The wrapper name is the only thing that tells this message apart from the single-document
    /// message above, which differs by one letter.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPublishedDocumentsResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetPublishedDocumentsResponse() {
        }
        /// <summary>
        /// An empty array and null are both accepted here, and neither case is checked before the
        /// value is stored.
        /// </summary>
        public GetPublishedDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// This contract has the same shape as the published-documents response, and only its wrapper
    /// element name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPublishedDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetMyPublishedDocumentsResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        /// <summary>
        /// As in the other contracts, this form bypasses the time-zone constructor of the base
        /// class.
        /// </summary>
        public GetMyPublishedDocumentsResponse() {
        }
        public GetMyPublishedDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// The wrapper and body namespaces are separate attribute values, so changing one without the
    /// other places the element and its content in different namespaces.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPublishedDocumentsByDateResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetPublishedDocumentsByDateResponse() {
        }
        public GetPublishedDocumentsByDateResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// The plural TemplateTypes sets this wrapper apart from the singular one that follows, so the
    /// two names must stay distinct.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetContactDocumentsByTemplateTypesResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetContactDocumentsByTemplateTypesResponse() {
        }
        public GetContactDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// This contract is identical in structure to its plural sibling, and only WrapperName tells
    /// them apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetContactDocumentsByTemplateTypeResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetContactDocumentsByTemplateTypeResponse() {
        }
        public GetContactDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// The heading-based variant for contacts uses the same single-member body layout.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetContactDocumentsByTemplateHeadingResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetContactDocumentsByTemplateHeadingResponse() {
        }
        public GetContactDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// This is the unfiltered contact variant, but its body layout is the same as the filtered
    /// ones, so all of them deserialize into the same Document array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetContactDocumentsResponse : SoWcfResponse {
        /// <summary>
        /// Order=0 puts this member first among the ordered body members, and it is the only one
        /// this class declares.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetContactDocumentsResponse() {
        }
        public GetContactDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// The person-and-date variant keeps the shared namespace, so a change to the namespace string
    /// would have to be made in both attributes of every contract for them to stay consistent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedPersonDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPublishedPersonDocumentsByDateResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetPublishedPersonDocumentsByDateResponse() {
        }
        public GetPublishedPersonDocumentsByDateResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// This is the project counterpart of the contact contracts above, and from here on the
    /// project-member variants repeat the template-type and heading split.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublishedProjectDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPublishedProjectDocumentsResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetPublishedProjectDocumentsResponse() {
        }
        /// <summary>
        /// Response is assigned after the base call, so it is already set by the time the object is
        /// returned to the caller.
        /// </summary>
        public GetPublishedProjectDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// The plural and singular template-type project-member contracts differ only in their wrapper
    /// names.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectMemberDocumentsByTemplateTypesResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetProjectMemberDocumentsByTemplateTypesResponse() {
        }
        public GetProjectMemberDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// The singular template-type variant for project members has the same body as every other
    /// array response here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectMemberDocumentsByTemplateTypeResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetProjectMemberDocumentsByTemplateTypeResponse() {
        }
        public GetProjectMemberDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// The heading-based variant for project members mirrors the contact heading contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectMemberDocumentsByTemplateHeadingResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetProjectMemberDocumentsByTemplateHeadingResponse() {
        }
        public GetProjectMemberDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// This is the unfiltered project-member variant and the last contract in the namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectMemberDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectMemberDocumentsResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        public GetProjectMemberDocumentsResponse() {
        }
        public GetProjectMemberDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone) {
            // Without this assignment the instance would serialize the same as one built with the
            // parameterless constructor, with a null Response.
            this.Response = response;
        }
    }
}
