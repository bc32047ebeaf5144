/*
 * Defines the wrapped WCF reply for GetUserDefinedFieldFromIds, returning an array of
 * UserDefinedFieldInfo as the Response body element.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetUserDefinedFieldFromIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserDefinedFieldFromIdsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo[] Response;

        /// <summary>
        /// WCF uses this parameterless constructor when it rebuilds the message from incoming XML.
        /// </summary>
        public GetUserDefinedFieldFromIdsResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as passed, without checking its length or whether it is null.
        /// </summary>
        public GetUserDefinedFieldFromIdsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
