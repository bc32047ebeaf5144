/*
 * Returns a ServiceAuth value as the one body member of a wrapped WCF reply; the time zone header
 * goes to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetServiceAuthResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetServiceAuthResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ServiceAuth Response;

        /// <summary>
        /// Leaves Response at its default value until it is set.
        /// </summary>
        public GetServiceAuthResponse() : base() { }

        public GetServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : base(timeZone)
        {
            Response = response;
        }
    }
}
