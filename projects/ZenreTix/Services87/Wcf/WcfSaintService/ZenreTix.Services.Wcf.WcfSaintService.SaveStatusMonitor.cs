/*
 * Carries a StatusMonitor value as the single body member of a SaveStatusMonitor wrapper. The
 * credentials and time zone headers go to the base class, and only the longest constructor sets
 * the monitor.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for SaveStatusMonitor.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SaveStatusMonitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class SaveStatusMonitorRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Nothing is set here.
        /// </summary>
        public SaveStatusMonitorRequest()
        {
        }
        
        public SaveStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services87.StatusMonitor statusMonitor)
            : 
                base(soCredentials, timeZone)
        {
            // The argument is stored as given, without a null check.
            this.StatusMonitor = statusMonitor;
        }

        /// <summary>
        /// This member is left unassigned by the first two constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public StatusMonitor StatusMonitor;
        
    }
}
