/*
 * Describes a wrapped GetStatusMonitorPeriods message with no body members. Only the credentials
 * and time zone headers that the base class receives go with the call.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for GetStatusMonitorPeriods.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetStatusMonitorPeriods", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class GetStatusMonitorPeriodsRequest  : SoWcfAuthenticatedRequest
    {
        public GetStatusMonitorPeriodsRequest()
        {
        }
        
        /// <summary>
        /// Forwards both headers to the base class.
        /// </summary>
        public GetStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
    }
}
