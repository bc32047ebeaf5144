namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a LegalBase array in a GetLegalBaseListResponse element,
    /// with the time zone going to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLegalBaseListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLegalBaseListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.LegalBase[] Response;

        public GetLegalBaseListResponse()
        {
        }

        /// <summary>
        /// Stores the given array without checks, so passing null leaves Response null.
        /// </summary>
        public GetLegalBaseListResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.LegalBase[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
