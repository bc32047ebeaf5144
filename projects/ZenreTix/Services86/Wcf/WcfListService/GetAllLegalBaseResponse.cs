namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a LegalBase array in a GetAllLegalBaseResponse element, with
    /// the time zone going to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllLegalBaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAllLegalBaseResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.LegalBase[] Response;

        /// <summary>
        /// Leaves Response null, so it must be assigned before the reply carries any LegalBase
        /// items.
        /// </summary>
        public GetAllLegalBaseResponse()
        {
        }

        public GetAllLegalBaseResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.LegalBase[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
