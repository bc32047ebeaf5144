/*
 * Describes a wrapped CreateDefaultReportEntity message with no body members. Only the credentials
 * and time zone headers that the second constructor hands to the base class go with the call.
 */
namespace ZenreTix.Services87.Wcf.WcfReportService
{
    /// <summary>
    /// Request object for CreateDefaultReportEntity.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultReportEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class CreateDefaultReportEntityRequest  : SoWcfAuthenticatedRequest
    {
        public CreateDefaultReportEntityRequest()
        {
        }
        
        /// <summary>
        /// Passes both headers to the base class and sets nothing else.
        /// </summary>
        public CreateDefaultReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
    }
}
