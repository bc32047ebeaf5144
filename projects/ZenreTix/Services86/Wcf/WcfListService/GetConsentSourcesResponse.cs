namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a ConsentSource array in a GetConsentSourcesResponse
    /// element, with the time zone handed on to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConsentSourcesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetConsentSourcesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.ConsentSource[] Response;

        public GetConsentSourcesResponse()
        {
        }

        /// <summary>
        /// Keeps the array exactly as given, so empty and null inputs remain distinct in Response.
        /// </summary>
        public GetConsentSourcesResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.ConsentSource[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
