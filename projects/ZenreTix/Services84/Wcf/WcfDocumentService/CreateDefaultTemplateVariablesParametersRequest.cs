namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    using System.ServiceModel;
    
    /// <summary>
    /// The request type for CreateDefaultTemplateVariablesParametersRequest
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultTemplateVariablesParameters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultTemplateVariablesParametersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Initializes a new instance of the CreateDefaultTemplateVariablesParametersRequest class
        /// No args constructor required by the framework
        /// </summary>
        public CreateDefaultTemplateVariablesParametersRequest() { }

        /// <summary>
        /// Initializes a new instance of the CreateDefaultTemplateVariablesParametersRequest class
        /// </summary>
        /// <param name="soCredentials">the provided credentials</param>
        /// <param name="timeZone">the provided time zone</param>
        public CreateDefaultTemplateVariablesParametersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
