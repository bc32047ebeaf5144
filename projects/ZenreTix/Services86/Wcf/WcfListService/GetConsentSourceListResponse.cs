namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a ConsentSource array in a GetConsentSourceListResponse
    /// element; this wrapper name is what tells it apart from the other ConsentSource array
    /// replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConsentSourceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetConsentSourceListResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places the array first in the wrapper, in the same namespace as the wrapper
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.ConsentSource[] Response;

        public GetConsentSourceListResponse()
        {
        }

        public GetConsentSourceListResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.ConsentSource[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
