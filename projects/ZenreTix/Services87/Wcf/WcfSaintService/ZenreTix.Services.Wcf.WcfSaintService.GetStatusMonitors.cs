/*
 * Carries an Id and a Type string inside a GetStatusMonitors wrapper. The Order values fix Id
 * ahead of Type in the body, and the longer constructors pass the headers to the base class.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for GetStatusMonitors.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetStatusMonitors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class GetStatusMonitorsRequest  : SoWcfAuthenticatedRequest
    {
        public GetStatusMonitorsRequest()
        {
        }
        
        public GetStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Both values are stored as given. For example, passing 7 and null sends Id 7 with a null
        /// Type.
        /// </summary>
        public GetStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string type)
            : 
                base(soCredentials, timeZone)
        {
            this.Id = id;
            this.Type = type;
        }

        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;
        
        /// <summary>
        /// Order 1 places Type after Id, so changing either Order value changes the element
        /// sequence on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string Type;
        
    }
}
