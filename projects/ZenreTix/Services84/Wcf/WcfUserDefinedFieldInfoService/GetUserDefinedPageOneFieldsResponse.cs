/*
 * Defines the wrapped WCF reply for GetUserDefinedPageOneFields, holding an array of
 * UserDefinedFieldInfo under a Response element.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserDefinedPageOneFieldsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this first in the body, and its namespace matches the wrapper namespace, so
        /// both share one XML namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo[] Response;

        public GetUserDefinedPageOneFieldsResponse()
        {
        }

        public GetUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
