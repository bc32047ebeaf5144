/*
 * Wraps a TokenManagementInfo value in a WCF reply message, passing the time zone header up to the
 * SoWcfResponse base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetExternalTokensResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetExternalTokensResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first body member inside the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public TokenManagementInfo Response;

        public GetExternalTokensResponse() : base() { }

        public GetExternalTokensResponse(SoTimeZoneHeader timeZone, TokenManagementInfo response) : base(timeZone)
        {
            Response = response;
        }
    }
}
