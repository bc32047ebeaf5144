/*
 * Describes a wrapped GetSaintConfigurations message with no body members. The call is identified
 * by its wrapper name and the headers given to the base class.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for GetSaintConfigurations.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetSaintConfigurations", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class GetSaintConfigurationsRequest  : SoWcfAuthenticatedRequest
    {
        public GetSaintConfigurationsRequest()
        {
        }
        
        /// <summary>
        /// Forwards both headers to the base class.
        /// </summary>
        public GetSaintConfigurationsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
    }
}
