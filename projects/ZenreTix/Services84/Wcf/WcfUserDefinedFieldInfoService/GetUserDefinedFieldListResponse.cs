/*
 * Defines the wrapped WCF reply for GetUserDefinedFieldList, carrying an array of
 * UserDefinedFieldInfo as its single declared body member.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetUserDefinedFieldListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserDefinedFieldListResponse : SoWcfResponse
    {
        /// <summary>
        /// Because this is an array, the reply can hold any number of field infos, including none.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo[] Response;

        public GetUserDefinedFieldListResponse()
        {
        }

        /// <summary>
        /// The array is kept by reference, not copied.
        /// </summary>
        public GetUserDefinedFieldListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
