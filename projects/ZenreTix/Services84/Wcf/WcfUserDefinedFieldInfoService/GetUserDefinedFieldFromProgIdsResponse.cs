/*
 * Defines the wrapped WCF reply for GetUserDefinedFieldFromProgIds, whose body is an array of
 * UserDefinedFieldInfo named Response.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetUserDefinedFieldFromProgIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserDefinedFieldFromProgIdsResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds one entry per returned field, enclosed by the
        /// GetUserDefinedFieldFromProgIdsResponse element because IsWrapped is true.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldFromProgIdsResponse()
        {
        }

        /// <summary>
        /// Passes the time zone header to the base class before storing the array.
        /// </summary>
        public GetUserDefinedFieldFromProgIdsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
