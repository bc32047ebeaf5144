/*
 * Declares wrapped WCF message contracts for the replies of document lookups. Each one derives
 * from SoWcfResponse and wraps its payload in an element named after the class, within one shared
 * namespace. Nine of the ten types carry a single Document array body member and differ only in
 * wrapper name. GetSuggestedDocumentEntityResponse instead carries one SuggestedDocumentEntity.
 * Every type has an empty constructor and one that forwards a time-zone header to the base and
 * stores the payload in Response.
 */
namespace ZenreTix.Services85.Wcf.WcfDocumentService
{
    using System.ServiceModel;

    /// <summary>
    /// With IsWrapped=true the body is enclosed in an element of this name and namespace. It
    /// differs from the next type's wrapper only by the plural Types, so the two must stay distinct
    /// when contracts are copied or renamed.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectDocumentsByTemplateTypesResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Serialized in the shared namespace at Order=0 as the only body member, and the element
        /// takes the field name Response because no Name is given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        
        /// <summary>
        /// Leaves Response null and calls the parameterless SoWcfResponse constructor.
        /// </summary>
        public GetProjectDocumentsByTemplateTypesResponse()
        {
        }
        
        /// <summary>
        /// Forwards timeZone to the SoWcfResponse constructor before this body runs, so the base
        /// state is set before Response is assigned.
        /// </summary>
        public GetProjectDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone)
        {
            // Keeps the caller's array reference with no copy and no null or empty check, so an
            // empty or null array reaches the serializer unchanged.
            this.Response = response;
        }
    }

    /// <summary>
    /// Identical in shape to GetProjectDocumentsByTemplateTypesResponse; only this singular wrapper
    /// name sets the two replies apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectDocumentsByTemplateTypeResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        
        public GetProjectDocumentsByTemplateTypeResponse()
        {
        }
        
        public GetProjectDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectDocumentsByTemplateHeadingResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        
        public GetProjectDocumentsByTemplateHeadingResponse()
        {
        }
        
        public GetProjectDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same single Document array body as the by-template project replies, under its own wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetProjectDocumentsResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        
        public GetProjectDocumentsResponse()
        {
        }
        
        public GetProjectDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The person-side types that follow reuse the project layout exactly, each swapping only the
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPersonDocumentsByTemplateTypesResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        
        public GetPersonDocumentsByTemplateTypesResponse()
        {
        }
        
        public GetPersonDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPersonDocumentsByTemplateTypeResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        
        public GetPersonDocumentsByTemplateTypeResponse()
        {
        }
        
        public GetPersonDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPersonDocumentsByTemplateHeadingResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        
        public GetPersonDocumentsByTemplateHeadingResponse()
        {
        }
        
        public GetPersonDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPersonDocumentsByDateResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        
        public GetPersonDocumentsByDateResponse()
        {
        }
        
        /// <summary>
        /// As in the other types, a Document array passed here is stored by reference, so changes
        /// the caller makes before serialization appear in the reply.
        /// </summary>
        public GetPersonDocumentsByDateResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The wrapper name carries no Project or Person prefix, but the body is the same Document
    /// array as theirs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentsByTemplateHeadingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDocumentsByTemplateHeadingResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public Document[] Response;
        
        public GetDocumentsByTemplateHeadingResponse()
        {
        }
        
        public GetDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, Document[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The one type here whose body is a single SuggestedDocumentEntity rather than an array of
    /// Document.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSuggestedDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetSuggestedDocumentEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Lone body member at Order=0, and a null value is stored without checks, like the arrays
        /// above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SuggestedDocumentEntity Response;
        
        public GetSuggestedDocumentEntityResponse()
        {
        }
        
        public GetSuggestedDocumentEntityResponse(SoTimeZoneHeader timeZone, SuggestedDocumentEntity response) : 
                base(timeZone)
        {
            // Assigned after the base constructor has taken timeZone, matching every other reply
            // in this namespace.
            this.Response = response;
        }
    }
}
