/*
 * Wraps a single string result in a WCF reply message, with the time zone header passed on to the
 * SoWcfResponse base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "DecryptAndSaveExternalTokensResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DecryptAndSaveExternalTokensResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this string first, and alone, among the body members declared here inside
        /// the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public DecryptAndSaveExternalTokensResponse() : base() { }

        public DecryptAndSaveExternalTokensResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }
}
