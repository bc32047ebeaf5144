namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    using System.ServiceModel;
    
    /// <summary>
    /// The request type for GetDocumentEntity
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Id of the DocumentEntity
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int DocumentEntityId;

        /// <summary>
        /// Initializes a new instance of the GetDocumentEntityRequest class
        /// No args constructor required by the framework
        /// </summary>
        public GetDocumentEntityRequest() { }

        /// <summary>
        /// Initializes a new instance of the GetDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public GetDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Initializes a new instance of the GetDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="documentEntityId">the provided parameter documentEntityId</param>
        public GetDocumentEntityRequest(SoCredentialsHeader soCredentials,SoTimeZoneHeader timeZone, int documentEntityId) : base(soCredentials, timeZone) 
        { 
            // This carries the same member name as DeleteDocumentEntityRequest. It is stored
            // without a range check, and requests built through the shorter constructors send 0
            // here rather than omitting the id.
            this.DocumentEntityId = documentEntityId;
        }
    }
}
