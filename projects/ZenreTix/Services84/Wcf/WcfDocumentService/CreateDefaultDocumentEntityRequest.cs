namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    using System.ServiceModel;
    
    /// <summary>
    /// The request type for CreateDefaultDocumentEntity
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultDocumentEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Initializes a new instance of the CreateDefaultDocumentEntityRequest class
        /// No args constructor required by the framework
        /// </summary>
        public CreateDefaultDocumentEntityRequest() { }

        /// <summary>
        /// Initializes a new instance of the CreateDefaultDocumentEntityRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided timeZone</param>
        public CreateDefaultDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
