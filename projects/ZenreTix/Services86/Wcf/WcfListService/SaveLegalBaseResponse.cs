namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <summary>
    /// Reply message contract wrapping one LegalBase in a SaveLegalBaseResponse element, with the
    /// time zone handed to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveLegalBaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveLegalBaseResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.LegalBase Response;

        public SaveLegalBaseResponse()
        {
        }

        /// <summary>
        /// Stores the given LegalBase without checks, so passing null leaves Response null in the
        /// reply.
        /// </summary>
        public SaveLegalBaseResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.LegalBase response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
