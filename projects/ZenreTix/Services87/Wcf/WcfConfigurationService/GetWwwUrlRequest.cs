/*
 * Wraps one Client string in a GetWwwUrl message and passes the credentials and time zone headers
 * to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetWwwUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWwwUrlRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body element, at Order 0; it stays null unless it is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Client;
        
        public GetWwwUrlRequest() { }
        
        /// <summary>
        /// Leaves Client null.
        /// </summary>
        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Stores the argument unchanged, with no check for null or empty strings.
        /// </summary>
        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string client) : base(soCredentials, timeZone)
        {
            this.Client = client;
        }
    }
}
