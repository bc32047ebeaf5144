/*
 * Reply message contract whose wrapped body holds a single string under a
 * GetModuleLicenseHistoryFromLicenseServerResponse element, and nothing here parses or checks that
 * string's content.
 */
namespace ZenreTix.Services86.Wcf.WcfLicenseService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetModuleLicenseHistoryFromLicenseServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetModuleLicenseHistoryFromLicenseServerResponse : SoWcfResponse
    {
        /// <summary>
        /// Being a public field with Order 0, this string can be set after construction and is the
        /// first body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;
        public GetModuleLicenseHistoryFromLicenseServerResponse()
        {
        }
        public GetModuleLicenseHistoryFromLicenseServerResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
