/*
 * Returns one string in a wrapped WCF reply; its time zone header is passed to the SoWcfResponse
 * base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SaveExternalTokensResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveExternalTokensResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes the string the first body member in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public SaveExternalTokensResponse() : base() { }

        public SaveExternalTokensResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }
}
