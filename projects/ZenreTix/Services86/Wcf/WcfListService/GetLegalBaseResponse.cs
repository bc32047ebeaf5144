namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a single LegalBase, not an array, in a GetLegalBaseResponse
    /// element, with the time zone passed to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLegalBaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLegalBaseResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first body member; it stays null after the parameterless
        /// constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.LegalBase Response;

        public GetLegalBaseResponse()
        {
        }

        public GetLegalBaseResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.LegalBase response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
