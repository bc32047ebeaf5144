namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    using System.ServiceModel;
    
    /// <summary>
    /// The request type for CreateDefaultSuggestedDocumentEntity
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultSuggestedDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultSuggestedDocumentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Initializes a new instance of the CreateDefaultSuggestedDocumentEntityRequest class
        /// No args constructor required by the framework
        /// </summary>
        public CreateDefaultSuggestedDocumentEntityRequest() { }

        /// <summary>
        /// Initializes a new instance of the CreateDefaultSuggestedDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public CreateDefaultSuggestedDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
