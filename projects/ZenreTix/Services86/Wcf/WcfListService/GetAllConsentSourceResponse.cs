namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a ConsentSource array in a GetAllConsentSourceResponse
    /// element; its shape matches the other ConsentSource array replies here, and only the wrapper
    /// name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllConsentSourceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAllConsentSourceResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.ConsentSource[] Response;

        public GetAllConsentSourceResponse()
        {
        }

        /// <summary>
        /// Stores whatever array it receives, so an empty array and null stay distinct in Response.
        /// </summary>
        public GetAllConsentSourceResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.ConsentSource[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
