/*
 * Carries a single RunAsBatch flag in a RegenerateStatusMonitors wrapper. The two longer
 * constructors forward the credentials and time zone headers to the base class before any flag is
 * set.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for RegenerateStatusMonitors.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="RegenerateStatusMonitors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class RegenerateStatusMonitorsRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves RunAsBatch false, so a message built this way is indistinguishable from one built
        /// with false.
        /// </summary>
        public RegenerateStatusMonitorsRequest()
        {
        }
        
        public RegenerateStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public RegenerateStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool runAsBatch)
            : 
                base(soCredentials, timeZone)
        {
            // The flag is stored as given and serialized as the only body member.
            this.RunAsBatch = runAsBatch;
        }

        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool RunAsBatch;
        
    }
}
