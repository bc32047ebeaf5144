namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    using System.ServiceModel;
    
    /// <summary>
    /// The request type for GetDocument
    /// </summary>
    [MessageContract(WrapperName = "GetDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id of the document
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int DocumentId;

        /// <summary>
        /// Initializes a new instance of the GetDocumentRequest class
        /// No args constructor required by the framework
        /// </summary>
        public GetDocumentRequest() { }

        /// <summary>
        /// Initializes a new instance of the GetDocumentRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public GetDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Initializes a new instance of the GetDocumentRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="documentId">the provided parameter DocumentId</param>
        public GetDocumentRequest(SoCredentialsHeader soCredentials,SoTimeZoneHeader timeZone, int documentId) : base(soCredentials, timeZone) 
        { 
            // The element is named DocumentId after this field, unlike the DocumentEntityId member
            // of the entity requests. The id is stored unchecked, and the shorter constructors
            // send 0.
            this.DocumentId = documentId;
        }
    }
}
