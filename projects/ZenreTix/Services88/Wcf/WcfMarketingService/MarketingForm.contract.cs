/*
 * Declares the request message for the CreateDefaultFormEntity operation. It has no body members,
 * so the wrapped message holds an empty wrapper element. Its constructors only pass the
 * credentials and time zone headers to SoWcfAuthenticatedRequest.
 */
namespace ZenreTix.Services88.Wcf.WcfMarketingService
{
    #region CreateDefaultFormEntity

    /// <summary>
    /// Contract for CreateDefaultFormEntityRequest 
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultFormEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultFormEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultFormEntityRequest()
        {
        }

        public CreateDefaultFormEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
    #endregion
}
