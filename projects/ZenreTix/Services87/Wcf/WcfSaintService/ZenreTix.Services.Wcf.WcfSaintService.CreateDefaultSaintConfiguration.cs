/*
 * Describes a wrapped CreateDefaultSaintConfiguration message with no body members. Only the
 * credentials and time zone headers handed to the base class travel with it.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for CreateDefaultSaintConfiguration.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultSaintConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class CreateDefaultSaintConfigurationRequest  : SoWcfAuthenticatedRequest
    {
        public CreateDefaultSaintConfigurationRequest()
        {
        }
        
        /// <summary>
        /// Forwards both headers to the base class and does nothing else.
        /// </summary>
        public CreateDefaultSaintConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
    }
}
