/*
 * Defines the wrapped WCF reply for GetUserDefinedFieldFromProgId, carrying a single
 * UserDefinedFieldInfo as its body.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetUserDefinedFieldFromProgIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserDefinedFieldFromProgIdResponse : SoWcfResponse
    {
        /// <summary>
        /// This is a public field rather than a property, and WCF serializes it as the Response
        /// element because the body member attribute names no other element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo Response;

        public GetUserDefinedFieldFromProgIdResponse()
        {
        }

        public GetUserDefinedFieldFromProgIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
