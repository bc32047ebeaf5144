/*
 * Wraps a single Id in a GetStatusMonitor element. The longer constructors pass the credentials
 * and time zone headers to the base class, and the longest also sets the id.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for GetStatusMonitor.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetStatusMonitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class GetStatusMonitorRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id defaults to 0 here.
        /// </summary>
        public GetStatusMonitorRequest()
        {
        }
        
        public GetStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id)
            : 
                base(soCredentials, timeZone)
        {
            // The value is stored unchecked, so 0 or a negative id is sent as given.
            this.Id = id;
        }

        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;
        
    }
}
