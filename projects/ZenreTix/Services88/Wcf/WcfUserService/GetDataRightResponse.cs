/*
 * Returns one string as the body of a wrapped WCF reply; the time zone header goes to the
 * SoWcfResponse base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetDataRightResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDataRightResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetDataRightResponse() : base() { }

        /// <summary>
        /// Assigns the string as given, so a null or empty value passes through unchanged.
        /// </summary>
        public GetDataRightResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }
}
