namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    using System.ServiceModel;
    
    /// <summary>
    /// The request type for DeleteDocumentEntity
    /// </summary>
    [MessageContract(WrapperName = "DeleteDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteDocumentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Id of the document entity
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public int DocumentEntityId;

        /// <summary>
        /// Initializes a new instance of the DeleteDocumentEntityRequest class
        /// No args constructor required by the framework
        /// </summary>
        public DeleteDocumentEntityRequest() { }

        /// <summary>
        /// Initializes a new instance of the DeleteDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public DeleteDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Initializes a new instance of the DeleteDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="documentEntityId">the provided parameter DocumentEntityId</param>
        public DeleteDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentEntityId) : base(soCredentials, timeZone) 
        { 
            // The shorter constructors leave this at 0, so such a request still names entity 0
            // rather than no entity. The value is not checked before it is placed in the
            // DeleteDocumentEntity wrapper.
            this.DocumentEntityId = documentEntityId;
        }
    }
}
