/*
 * Sends one string result back in a wrapped reply message. The second constructor hands the
 * time-zone header to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetAccessTokenResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAccessTokenResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body element, at order 0. It is null when the object is built with the
        /// empty constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetAccessTokenResponse()
        {
        }

        public GetAccessTokenResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }

    }
}
