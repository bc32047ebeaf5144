/*
 * Defines the reply messages of a document service as WCF message contracts, each wrapped in its
 * own named element in one shared namespace. Nine of them carry an array of Document records and
 * one carries a single SuggestedDocumentEntity, in each case as the only body member, at Order 0.
 * Every type derives from SoWcfResponse. Its two-argument constructor hands the time-zone header
 * to the base constructor and stores the payload in the public Response field. The parameterless
 * constructor leaves Response null, so a reply can be built in one step or filled in field by
 * field.
 */
namespace ZenreTix.Services88.Wcf.WcfDocumentService {
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsWrapped=true places the body inside an element named by WrapperName in WrapperNamespace,
    /// so renaming either one changes the XML that clients must match.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProjectDocumentsByTemplateTypesResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <summary>
        /// Order=0 fixes this field's position among the body members. Because it is the only
        /// member, it makes up the whole wrapped body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Document[] Response;
        
        /// <summary>
        /// Chains to the base parameterless constructor, so no time-zone header is set here and
        /// Response stays null until it is assigned.
        /// </summary>
        public GetProjectDocumentsByTemplateTypesResponse() {
        }
        
        /// <summary>
        /// The base constructor runs with timeZone before this body, so the inherited state is in
        /// place before Response is set.
        /// </summary>
        public GetProjectDocumentsByTemplateTypesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.Document[] response) : 
                base(timeZone) {
            // Stores the caller's array reference rather than a copy, so changes made to that
            // array before serialization show up in the reply.
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as the plural template-types reply. Only the wrapper name differs, and that name
    /// is what tells the two replies apart in the XML.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProjectDocumentsByTemplateTypeResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <summary>
        /// A null array is kept as null and is not replaced by an empty array anywhere in this
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Document[] Response;
        
        public GetProjectDocumentsByTemplateTypeResponse() {
        }
        
        /// <summary>
        /// Passing null for response is accepted and simply leaves the body member null.
        /// </summary>
        public GetProjectDocumentsByTemplateTypeResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Only the wrapper name separates this reply from the person and general template-heading
    /// replies below.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProjectDocumentsByTemplateHeadingResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Document[] Response;
        
        public GetProjectDocumentsByTemplateHeadingResponse() {
        }
        
        /// <summary>
        /// Forwards timeZone to the base constructor and keeps the given Document array as the
        /// body.
        /// </summary>
        public GetProjectDocumentsByTemplateHeadingResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Reply for the unfiltered project listing. Its structure matches the filtered variants above.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetProjectDocumentsResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Document[] Response;
        
        /// <summary>
        /// Leaves Response null for later assignment.
        /// </summary>
        public GetProjectDocumentsResponse() {
        }
        
        public GetProjectDocumentsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Person-side counterpart of the project template-types reply, with the same body layout and
    /// namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonDocumentsByTemplateTypesResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Document[] Response;
        
        public GetPersonDocumentsByTemplateTypesResponse() {
        }
        
        /// <summary>
        /// timeZone goes to SoWcfResponse, and response becomes the single body member.
        /// </summary>
        public GetPersonDocumentsByTemplateTypesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Wrapper name is singular TemplateType, which sets it apart from the plural TemplateTypes
    /// reply above.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonDocumentsByTemplateTypeResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Document[] Response;
        
        /// <summary>
        /// No base arguments are passed, so the time-zone header is not set by this constructor.
        /// </summary>
        public GetPersonDocumentsByTemplateTypeResponse() {
        }
        
        public GetPersonDocumentsByTemplateTypeResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries the Document array for the person template-heading operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonDocumentsByTemplateHeadingResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Document[] Response;
        
        public GetPersonDocumentsByTemplateHeadingResponse() {
        }
        
        /// <summary>
        /// Same reference assignment as the other constructors, so the array is not copied.
        /// </summary>
        public GetPersonDocumentsByTemplateHeadingResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Date-based person reply. The dates themselves are not part of this message, only the
    /// resulting Document array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonDocumentsByDateResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Document[] Response;
        
        public GetPersonDocumentsByDateResponse() {
        }
        
        /// <summary>
        /// Forwards timeZone, then stores the array reference in Response.
        /// </summary>
        public GetPersonDocumentsByDateResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Reply for template-heading lookups that are not tied to a project or a person.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDocumentsByTemplateHeadingResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.Document[] Response;
        
        public GetDocumentsByTemplateHeadingResponse() {
        }
        
        /// <summary>
        /// Forwards timeZone, then stores the array reference in Response.
        /// </summary>
        public GetDocumentsByTemplateHeadingResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.Document[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The only reply in this namespace whose body is a single object instead of a Document array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSuggestedDocumentEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <summary>
        /// Holds one SuggestedDocumentEntity, still at Order 0 in the shared namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.SuggestedDocumentEntity Response;
        
        public GetSuggestedDocumentEntityResponse() {
        }
        
        /// <summary>
        /// The second parameter type differs from the other constructors, so an array cannot be
        /// passed here.
        /// </summary>
        public GetSuggestedDocumentEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.SuggestedDocumentEntity response) : 
                base(timeZone) {
            // Keeps the given entity reference as the whole reply body.
            this.Response = response;
        }
    }
}
