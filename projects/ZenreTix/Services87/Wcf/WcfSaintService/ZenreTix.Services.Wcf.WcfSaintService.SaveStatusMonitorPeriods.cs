/*
 * Carries a StatusMonitorPeriods value as the one body member of a SaveStatusMonitorPeriods
 * wrapper. The two longer constructors forward the headers to the base class, and the longest also
 * sets the periods value.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for SaveStatusMonitorPeriods.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveStatusMonitorPeriods", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class SaveStatusMonitorPeriodsRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No headers and no periods value are set here.
        /// </summary>
        public SaveStatusMonitorPeriodsRequest()
        {
        }
        
        public SaveStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services87.StatusMonitorPeriods statusMonitorPeriods)
            : 
                base(soCredentials, timeZone)
        {
            // The value is stored as given. A null argument passes through unchecked.
            this.StatusMonitorPeriods = statusMonitorPeriods;
        }

        /// <summary>
        /// This member stays unassigned unless the three-argument constructor is called.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public StatusMonitorPeriods StatusMonitorPeriods;
        
    }
}
