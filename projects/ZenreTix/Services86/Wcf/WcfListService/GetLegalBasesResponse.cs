namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping a LegalBase array in a GetLegalBasesResponse element, with
    /// the time zone handed to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLegalBasesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLegalBasesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.LegalBase[] Response;

        public GetLegalBasesResponse()
        {
        }

        /// <summary>
        /// Stores the array as given, so empty and null inputs remain distinct in Response.
        /// </summary>
        public GetLegalBasesResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.LegalBase[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
