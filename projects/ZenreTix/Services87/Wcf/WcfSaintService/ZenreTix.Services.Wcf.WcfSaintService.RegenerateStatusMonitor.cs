/*
 * Wraps one status monitor id in a RegenerateStatusMonitor element. The headers go to the base
 * class, and the id is the single body member.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for RegenerateStatusMonitor.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="RegenerateStatusMonitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class RegenerateStatusMonitorRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// StatusMonitorId stays 0 and no headers are set.
        /// </summary>
        public RegenerateStatusMonitorRequest()
        {
        }
        
        public RegenerateStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public RegenerateStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int statusMonitorId)
            : 
                base(soCredentials, timeZone)
        {
            // The id is stored without a range check, so 0 or a negative value passes through.
            this.StatusMonitorId = statusMonitorId;
        }

        /// <summary>
        /// With Order 0 and no other body members, this id is the only element inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int StatusMonitorId;
        
    }
}
