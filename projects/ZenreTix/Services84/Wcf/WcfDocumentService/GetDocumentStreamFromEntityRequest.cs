namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for GetDocumentStreamFromEntity
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentStreamFromEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentStreamFromEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The DocumentEntity
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public DocumentEntity DocumentEntity;

        /// <summary>
        /// Initializes a new instance of the GetDocumentStreamFromEntityRequest class
        /// No args constructor required by the framework
        /// </summary>
        public GetDocumentStreamFromEntityRequest() { }

        /// <summary>
        /// Initializes a new instance of the GetDocumentStreamFromEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public GetDocumentStreamFromEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Initializes a new instance of the GetDocumentStreamFromEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="documentEntity">the provided parameter DocumentEntity</param>
        public GetDocumentStreamFromEntityRequest(SoCredentialsHeader soCredentials,SoTimeZoneHeader timeZone, DocumentEntity documentEntity) : base(soCredentials, timeZone)
        {
            // This uses the same member type and name as SaveDocumentEntityRequest. A null
            // argument is stored as null, like the shorter constructors leave it. The entity is
            // read when WCF serializes the message, so later changes before sending are included.
            this.DocumentEntity = documentEntity;
        }
    }
}
