/*
 * Carries one string in a wrapped reply. The second constructor gives the base response the
 * time-zone header.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetValidUserNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetValidUserNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this first within the wrapper element. It is null until it is set, either
        /// directly or through the constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetValidUserNameResponse()
        {
        }

        public GetValidUserNameResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }

    }
}
