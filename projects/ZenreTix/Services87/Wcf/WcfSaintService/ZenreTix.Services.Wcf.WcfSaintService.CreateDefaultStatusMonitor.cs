/*
 * Describes a wrapped CreateDefaultStatusMonitor message with no body members. The call carries
 * just the headers that the second constructor gives to the base class.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for CreateDefaultStatusMonitor.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CreateDefaultStatusMonitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class CreateDefaultStatusMonitorRequest  : SoWcfAuthenticatedRequest
    {
        public CreateDefaultStatusMonitorRequest()
        {
        }
        
        /// <summary>
        /// Forwards both headers to the base class and sets nothing else.
        /// </summary>
        public CreateDefaultStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
    }
}
