/*
 * Carries a single RunAsBatch flag inside a RegenerateCounters wrapper. The two longer
 * constructors hand the credentials and time zone headers to the base class, and the longest also
 * sets the flag.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for RegenerateCounters.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="RegenerateCounters", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class RegenerateCountersRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RunAsBatch is left false here, the same as passing false explicitly.
        /// </summary>
        public RegenerateCountersRequest()
        {
        }
        
        public RegenerateCountersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public RegenerateCountersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool runAsBatch)
            : 
                base(soCredentials, timeZone)
        {
            // Any value is accepted. The flag is stored and then serialized as the only body
            // member.
            this.RunAsBatch = runAsBatch;
        }

        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool RunAsBatch;
        
    }
}
