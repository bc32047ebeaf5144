/*
 * Defines the wrapped GetSystemEventEntity message, which carries one SystemEventEntity id in its
 * body and passes the credentials and time zone headers to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this integer the first and only element inside the GetSystemEventEntity
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SystemEventEntityId;
        
        public GetSystemEventEntityRequest() { }
        
        /// <summary>
        /// Leaves SystemEventEntityId at its default of 0.
        /// </summary>
        public GetSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int systemEventEntityId) : base(soCredentials, timeZone)
        {
            this.SystemEventEntityId = systemEventEntityId;
        }
    }
}
