/*
 * Carries a Type string followed by an array of item ids inside a SetRankOnStatusMonitors wrapper.
 * Order 0 and 1 fix that sequence in the body, and the longer constructors hand the credentials
 * and time zone headers to the base class.
 */
namespace ZenreTix.Services87.Wcf.WcfSaintService
{
    /// <summary>
    /// Request object for SetRankOnStatusMonitors.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="SetRankOnStatusMonitors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public  class SetRankOnStatusMonitorsRequest  : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Type and ItemsIds both stay null here.
        /// </summary>
        public SetRankOnStatusMonitorsRequest()
        {
        }
        
        public SetRankOnStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Both arguments are stored as given. For example, passing a type and a new array of 4 and
        /// 2 sends that array exactly as supplied.
        /// </summary>
        public SetRankOnStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, int[] itemsIds)
            : 
                base(soCredentials, timeZone)
        {
            this.Type = type;
            // This stores the caller's array reference rather than a copy, so later edits to the
            // array change what is sent.
            this.ItemsIds = itemsIds;
        }

        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Type;
        
        /// <summary>
        /// Order 1 places ItemsIds after Type, so changing either Order value reorders the body
        /// elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public int[] ItemsIds;
        
    }
}
