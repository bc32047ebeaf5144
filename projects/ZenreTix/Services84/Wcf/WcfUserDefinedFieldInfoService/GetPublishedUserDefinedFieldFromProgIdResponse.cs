/*
 * Defines the wrapped WCF reply for GetPublishedUserDefinedFieldFromProgId, which holds one
 * UserDefinedFieldInfo as the Response body element.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromProgIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPublishedUserDefinedFieldFromProgIdResponse : SoWcfResponse
    {
        /// <summary>
        /// The wrapper name, this namespace and the member name together fix the XML shape that
        /// clients see, so renaming any of them changes the wire contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo Response;

        public GetPublishedUserDefinedFieldFromProgIdResponse()
        {
        }

        public GetPublishedUserDefinedFieldFromProgIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
