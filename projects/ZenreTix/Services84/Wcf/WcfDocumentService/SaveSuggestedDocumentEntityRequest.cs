namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    using System.ServiceModel;

    /// <summary>
    /// The request type for SaveSuggestedDocumentEntity
    /// </summary>
    [MessageContract(WrapperName = "SaveSuggestedDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveSuggestedDocumentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The SuggestedDocumentEntity
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
        public SuggestedDocumentEntity SuggestedDocumentEntity;

        /// <summary>
        /// Initializes a new instance of the SaveSuggestedDocumentEntityRequest class
        /// No args constructor required by the framework
        /// </summary>
        public SaveSuggestedDocumentEntityRequest(){ }

        /// <summary>
        /// Initializes a new instance of the SaveSuggestedDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public SaveSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){ }

        /// <summary>
        /// Initializes a new instance of the SaveSuggestedDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        /// <param name="suggestedDocumentEntity">the provided parameter SuggestedDocumentEntity</param>
        public SaveSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials,SoTimeZoneHeader timeZone, SuggestedDocumentEntity suggestedDocumentEntity) : base(soCredentials, timeZone)
        {
            // Passing null leaves the field as the shorter constructors do. Serialization happens
            // later when WCF writes the message, so the field's value at that moment is what is
            // sent. The element is named after the field, so renaming SuggestedDocumentEntity
            // changes the wire format.
            this.SuggestedDocumentEntity = suggestedDocumentEntity;
        }
    }
}
