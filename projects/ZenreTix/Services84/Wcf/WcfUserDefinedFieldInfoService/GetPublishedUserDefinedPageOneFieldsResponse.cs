/*
 * Defines the wrapped WCF reply for GetPublishedUserDefinedPageOneFields, carrying an array of
 * UserDefinedFieldInfo under a Response element.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetPublishedUserDefinedPageOneFieldsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPublishedUserDefinedPageOneFieldsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo[] Response;

        /// <summary>
        /// WCF uses this parameterless constructor when it rebuilds the message from incoming XML.
        /// </summary>
        public GetPublishedUserDefinedPageOneFieldsResponse()
        {
        }

        /// <summary>
        /// Keeps the caller's array reference rather than copying it, so later changes to that
        /// array show up in this message.
        /// </summary>
        public GetPublishedUserDefinedPageOneFieldsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
