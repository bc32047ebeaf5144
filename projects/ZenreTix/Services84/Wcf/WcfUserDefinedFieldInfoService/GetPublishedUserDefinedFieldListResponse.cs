/*
 * Defines the wrapped WCF reply for GetPublishedUserDefinedFieldList, whose body is an array of
 * UserDefinedFieldInfo.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetPublishedUserDefinedFieldListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPublishedUserDefinedFieldListResponse : SoWcfResponse
    {
        /// <summary>
        /// This is an array rather than a single item, so the body element holds one entry per
        /// returned field, and it can also be zero-length or null.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo[] Response;

        public GetPublishedUserDefinedFieldListResponse()
        {
        }

        public GetPublishedUserDefinedFieldListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
