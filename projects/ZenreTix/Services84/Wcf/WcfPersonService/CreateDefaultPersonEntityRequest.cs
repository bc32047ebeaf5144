namespace ZenreTix.Services84.Wcf.WcfPersonService
{
    #region Request-classes

    /// <summary>
    /// Attribute is fully qualified because this file has no using directive. With no body members,
    /// only the base-class header data travels with this call.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultPersonEntity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultPersonEntityRequest : SoWcfAuthenticatedRequest
    {

        public CreateDefaultPersonEntityRequest()
        {
        }
        
        /// <param name="soCredentials">
        /// The soCredentials is used by WCF to implement authentication and authorization between client and server.
        /// </param> 
        /// <param name="timeZone">
        /// A serialized .NET value type/struct class representing client time-zone. 
        /// </param> 
        public CreateDefaultPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
    #endregion
}
