/*
 * Describes a wrapped CreateDefaultStatusMonitorPeriods message with no body members. Only the
 * credentials and time zone headers passed to the base class accompany the call.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for CreateDefaultStatusMonitorPeriods.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultStatusMonitorPeriods", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class CreateDefaultStatusMonitorPeriodsRequest  : SoWcfAuthenticatedRequest
    {
        public CreateDefaultStatusMonitorPeriodsRequest()
        {
        }
        
        /// <summary>
        /// The headers are handed to the base class, and no other state exists to set.
        /// </summary>
        public CreateDefaultStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
    }
}
