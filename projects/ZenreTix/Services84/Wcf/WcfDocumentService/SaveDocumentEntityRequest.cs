namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for SaveDocumentEntity
    /// </summary>
    [MessageContract(WrapperName = "SaveDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveDocumentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The DocumentEntity
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public DocumentEntity DocumentEntity;

        /// <summary>
        /// Initializes a new instance of the SaveDocumentEntityRequest class
        /// No args constructor required by the framework
        /// </summary>
        public SaveDocumentEntityRequest(){ }

        /// <summary>
        /// Initializes a new instance of the SaveDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided timeZone</param>
        public SaveDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){ }

        /// <summary>
        /// Initializes a new instance of the SaveDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided timeZone</param>
        /// <param name="documentEntity">the provided parameter DocumentEntity</param>
        public SaveDocumentEntityRequest(SoCredentialsHeader soCredentials,SoTimeZoneHeader timeZone, DocumentEntity documentEntity) : base(soCredentials, timeZone)
        {
            // Stored without any check. A null argument gives the same field state as the shorter
            // constructors. The entity is read when WCF serializes the message, not here, so
            // changes to it made before then are sent.
            this.DocumentEntity = documentEntity;
        }
    }
}
